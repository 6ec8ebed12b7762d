/*
 * Carries one department's data as a serializable object whose properties pass straight through to
 * private fields: codes, name, contact details, principal name, disabled flag, parent ID and audit
 * fields. No setter validates or trims input, so null, empty or very long strings are stored as
 * given, and any limit must be enforced by whatever fills or saves the object. The parent link is
 * an int ID rather than an object reference. The audit fields use UserEntity values and DateTime
 * timestamps, and these start at their defaults until set.
 */
namespace NorreBex.Storage.Common.Entity
{
    using System;

    /// <remarks />
    [Serializable]
    public partial class DepartmentEntity : ICloneable
    {
        /// <remarks />
        private int _DepartmentID;

        /// <remarks />
        private string _DepartmentCode;

        /// <remarks />
        private string _DepartmentName;

        /// <remarks />
        private string _Telephone;

        /// <remarks />
        private string _Address;

        /// <remarks />
        private string _Remark;

        /// <remarks />
        private string _PrincipalName;

        /// <remarks />
        private bool _Disable;

        /// <remarks />
        private int _ParentID;

        /// <remarks />
        private UserEntity _Creator;

        /// <remarks />
        private UserEntity _Updater;

        /// <remarks />
        private DateTime _Updated;

        /// <remarks />
        private DateTime _Created;

        /// <remarks />
        public bool Disable
        {
            // Reads false on a new instance, so a department is not disabled until the flag is
            // set.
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
        public int ParentID
        {
            get
            {
                // Holds the parent department's ID, 0 when unset. Nothing rejects a self-reference
                // such as DepartmentID 5 with ParentID 5, or a cycle between departments.
                return this._ParentID;
            }
            set
            {
                this._ParentID = value;
            }
        }

        /// <remarks />
        public DateTime Updated
        {
            get
            {
                // Stays DateTime.MinValue until assigned, and nothing checks that it is not
                // earlier than Created.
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
        public string PrincipalName
        {
            get
            {
                // Stored as free text, not as a link to an EmployeeEntity, so changing an
                // employee's name elsewhere leaves this string as it was.
                return this._PrincipalName;
            }
            set
            {
                this._PrincipalName = value;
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
        public int DepartmentID
        {
            get
            {
                // Reads 0 until assigned, so an unsaved or unset department and one with ID 0 look
                // the same.
                return this._DepartmentID;
            }
            set
            {
                this._DepartmentID = value;
            }
        }

        /// <remarks />
        public string DepartmentCode
        {
            get
            {
                return this._DepartmentCode;
            }
            set
            {
                this._DepartmentCode = value;
            }
        }

        /// <remarks />
        public string DepartmentName
        {
            get
            {
                return this._DepartmentName;
            }
            set
            {
                this._DepartmentName = value;
            }
        }

        /// <remarks />
        public string Telephone
        {
            get
            {
                // Any string is accepted, with no format or length check.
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
    }
}
