/*
 * Holds one unit record as a serializable object with an ID, code, name, remark, disabled flag and
 * audit fields. Each property simply reads or overwrites its private field, with no validation.
 * Unset members keep their defaults: 0 for UnitID, null for strings, false for Disable and
 * DateTime.MinValue for Created and Updated.
 */
namespace NorreBex.Storage.Common.Entity
{
    using System;

    /// <remarks />
    [Serializable]
    public partial class UnitEntity : ICloneable
    {
        /// <remarks />
        private int _UnitID;

        /// <remarks />
        private string _UnitCode;

        /// <remarks />
        private string _UnitName;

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
            // Reads false on a new instance, so a unit is not disabled until the flag is set.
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
        public string UnitCode
        {
            // Stored as given. Nothing here keeps unit codes unique or non-empty.
            get
            {
                return this._UnitCode;
            }
            set
            {
                this._UnitCode = value;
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
            // Stays DateTime.MinValue until assigned, and nothing compares it with Updated.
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
        public int UnitID
        {
            // Reads 0 until assigned, so an unset ID and an assigned 0 cannot be told apart.
            get
            {
                return this._UnitID;
            }
            set
            {
                this._UnitID = value;
            }
        }

        /// <remarks />
        public string UnitName
        {
            get
            {
                return this._UnitName;
            }
            set
            {
                this._UnitName = value;
            }
        }
    }
}
