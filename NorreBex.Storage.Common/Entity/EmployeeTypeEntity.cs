/*
 * Holds one employee type as a serializable object with an ID, code, name, remark, disabled flag
 * and audit fields. Each property reads or overwrites its own private field with no checks, so
 * values arrive and leave exactly as set. Unset members keep their defaults: 0 for the ID, null
 * for strings, false for Disable and DateTime.MinValue for the timestamps.
 */
namespace NorreBex.Storage.Common.Entity
{
    using System;

    /// <remarks />
    [Serializable]
    public partial class EmployeeTypeEntity : ICloneable
    {
        /// <remarks />
        private int _EmployeeTypeID;

        /// <remarks />
        private string _EmployeeTypeCode;

        /// <remarks />
        private string _EmployeeTypeName;

        /// <remarks />
        private string _Remark;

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
        public bool Disable
        {
            // Reads false on a new instance, so a type is not disabled until the flag is set.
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
        public string EmployeeTypeCode
        {
            // Stored as given. Uniqueness among employee types is not enforced here.
            get
            {
                return this._EmployeeTypeCode;
            }
            set
            {
                this._EmployeeTypeCode = value;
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
            // Stays DateTime.MinValue until assigned, and the setter does not convert its Kind.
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
        public DateTime Updated
        {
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
        public int EmployeeTypeID
        {
            // Reads 0 until assigned, so an unset ID and an assigned 0 look the same.
            get
            {
                return this._EmployeeTypeID;
            }
            set
            {
                this._EmployeeTypeID = value;
            }
        }

        /// <remarks />
        public string EmployeeTypeName
        {
            get
            {
                return this._EmployeeTypeName;
            }
            set
            {
                this._EmployeeTypeName = value;
            }
        }
    }
}
