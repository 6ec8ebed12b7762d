/*
 * Represents one employee as a serializable set of fields. These are personal and contact data as
 * strings, BirthDate and HirdDate as DateTime values, a disabled flag, audit fields, and object
 * references to a DepartmentEntity and an EmployeeTypeEntity. Every getter returns its backing
 * field and every setter overwrites it, with no validation, formatting or change notification.
 * Because Department and EmployeeType hold the shared objects rather than their IDs, an edit made
 * through one employee's Department is seen by every holder of that same instance. Serializing an
 * employee also serializes the objects it references.
 */
namespace NorreBex.Storage.Common.Entity
{
    using System;

    /// <remarks />
    [Serializable]
    public partial class EmployeeEntity : ICloneable
    {
        /// <remarks />
        private int _EmployeeID;

        /// <remarks />
        private DepartmentEntity _Department;

        /// <remarks />
        private EmployeeTypeEntity _EmployeeType;

        /// <remarks />
        private string _EmployeeNo;

        /// <remarks />
        private string _EmployeeName;

        /// <remarks />
        private string _Gender;

        /// <remarks />
        private DateTime _BirthDate;

        /// <remarks />
        private DateTime _HirdDate;

        /// <remarks />
        private string _Duty;

        /// <remarks />
        private string _Nation;

        /// <remarks />
        private string _Address;

        /// <remarks />
        private string _Telephone;

        /// <remarks />
        private string _IdentityCard;

        /// <remarks />
        private string _Cellphone;

        /// <remarks />
        private string _Email;

        /// <remarks />
        private string _Postalcode;

        /// <remarks />
        private string _Remark;

        /// <remarks />
        private string _Education;

        /// <remarks />
        private string _School;

        /// <remarks />
        private string _Speciality;

        /// <remarks />
        private string _Health;

        /// <remarks />
        private string _Marriage;

        /// <remarks />
        private bool _Disable;

        /// <remarks />
        private UserEntity _Creator;

        /// <remarks />
        private UserEntity _Updater;

        /// <remarks />
        private DateTime _Updated;

        /// <remarks />
        private DateTime _Created;

        /// <remarks />
        public string Nation
        {
            // Free text, and no fixed list of values is enforced here.
            get
            {
                return this._Nation;
            }
            set
            {
                this._Nation = value;
            }
        }

        /// <remarks />
        public bool Disable
        {
            // Reads false on a new instance, so an employee is not disabled until the flag is set.
            get
            {
                return this._Disable;
            }
            set
            {
                this._Disable = value;
            }
        }

        /// <remarks />
        public string Postalcode
        {
            // Kept as a string, so leading zeros survive; for example, "01234" stays five
            // characters. No format check is made.
            get
            {
                return this._Postalcode;
            }
            set
            {
                this._Postalcode = value;
            }
        }

        /// <remarks />
        public string Cellphone
        {
            // Any string is accepted, including null or empty, with no check on length or digits.
            get
            {
                return this._Cellphone;
            }
            set
            {
                this._Cellphone = value;
            }
        }

        /// <remarks />
        public DateTime Updated
        {
            // Stays DateTime.MinValue until assigned, and nothing compares it with Created.
            get
            {
                return this._Updated;
            }
            set
            {
                this._Updated = value;
            }
        }

        /// <remarks />
        public UserEntity Updater
        {
            get
            {
                return this._Updater;
            }
            set
            {
                this._Updater = value;
            }
        }

        /// <remarks />
        public string Education
        {
            get
            {
                return this._Education;
            }
            set
            {
                this._Education = value;
            }
        }

        /// <remarks />
        public string School
        {
            get
            {
                return this._School;
            }
            set
            {
                this._School = value;
            }
        }

        /// <remarks />
        public string Speciality
        {
            get
            {
                return this._Speciality;
            }
            set
            {
                this._Speciality = value;
            }
        }

        /// <remarks />
        public string Health
        {
            get
            {
                return this._Health;
            }
            set
            {
                this._Health = value;
            }
        }

        /// <remarks />
        public string Marriage
        {
            // Free text, and no fixed set of values is enforced by the setter.
            get
            {
                return this._Marriage;
            }
            set
            {
                this._Marriage = value;
            }
        }

        /// <remarks />
        public UserEntity Creator
        {
            get
            {
                return this._Creator;
            }
            set
            {
                this._Creator = value;
            }
        }

        /// <remarks />
        public DateTime Created
        {
            get
            {
                return this._Created;
            }
            set
            {
                this._Created = value;
            }
        }

        /// <remarks />
        public string Email
        {
            // Stored without any format check, and null and empty are both accepted.
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
            }
        }

        /// <remarks />
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }

        /// <remarks />
        public string Telephone
        {
            get
            {
                return this._Telephone;
            }
            set
            {
                this._Telephone = value;
            }
        }

        /// <remarks />
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this._Address = value;
            }
        }

        /// <remarks />
        public string Duty
        {
            get
            {
                return this._Duty;
            }
            set
            {
                this._Duty = value;
            }
        }

        /// <remarks />
        public string IdentityCard
        {
            // Kept as a string so that letters and leading zeros survive. Nothing here checks its
            // length or makes it unique across employees.
            get
            {
                return this._IdentityCard;
            }
            set
            {
                this._IdentityCard = value;
            }
        }

        /// <remarks />
        public DateTime BirthDate
        {
            // Reads DateTime.MinValue until set, and nothing checks that it falls before HirdDate.
            get
            {
                return this._BirthDate;
            }
            set
            {
                this._BirthDate = value;
            }
        }

        /// <remarks />
        public DateTime HirdDate
        {
            // Reads DateTime.MinValue until set. The value is stored as given, with no range
            // check.
            get
            {
                return this._HirdDate;
            }
            set
            {
                this._HirdDate = value;
            }
        }

        /// <remarks />
        public DepartmentEntity Department
        {
            // Returns the same DepartmentEntity instance that was assigned, not a copy, so changes
            // to its properties show up for every employee sharing it. Null is accepted.
            get
            {
                return this._Department;
            }
            set
            {
                this._Department = value;
            }
        }

        /// <remarks />
        public EmployeeTypeEntity EmployeeType
        {
            // Returns the assigned EmployeeTypeEntity instance itself, so edits to it are shared
            // by every holder. It may be null.
            get
            {
                return this._EmployeeType;
            }
            set
            {
                this._EmployeeType = value;
            }
        }

        /// <remarks />
        public int EmployeeID
        {
            // Reads 0 until assigned, so an unset ID and an assigned 0 cannot be told apart.
            get
            {
                return this._EmployeeID;
            }
            set
            {
                this._EmployeeID = value;
            }
        }

        /// <remarks />
        public string EmployeeNo
        {
            // Stored as a string. Nothing here enforces that employee numbers are unique or
            // non-empty.
            get
            {
                return this._EmployeeNo;
            }
            set
            {
                this._EmployeeNo = value;
            }
        }

        /// <remarks />
        public string EmployeeName
        {
            get
            {
                return this._EmployeeName;
            }
            set
            {
                this._EmployeeName = value;
            }
        }

        /// <remarks />
        public string Gender
        {
            // Free text. The setter accepts any value, including null.
            get
            {
                return this._Gender;
            }
            set
            {
                this._Gender = value;
            }
        }
    }
}
