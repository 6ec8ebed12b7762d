/*
 * Holds one area record as a plain serializable data object in which every public property reads
 * and writes its own private field directly, with no validation, conversion or change tracking. It
 * links to a parent area only through the integer ParentID and to users through Creator and
 * Updater, and nothing here follows or checks those links. Because the class is marked
 * [Serializable], all of its fields are serialized with it, including the UserEntity values.
 */
namespace NorreBex.Storage.Common.Entity
{
    using System;

    /// <remarks />
    [Serializable]
    public partial class AreaEntity : ICloneable
    {
        /// <remarks />
        private int _AreaID;

        /// <remarks />
        private string _AreaCode;

        /// <remarks />
        private string _AreaName;

        /// <remarks />
        private string _Remark;

        /// <remarks />
        private int _ParentID;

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
        public int AreaID
        {
            // Reads 0 until a value is assigned, because an int field starts at its default, so an
            // unset ID and an assigned 0 look the same.
            get
            {
                return this._AreaID;
            }
            set
            {
                this._AreaID = value;
            }
        }

        /// <remarks />
        public string AreaCode
        {
            get
            {
                return this._AreaCode;
            }
            set
            {
                this._AreaCode = value;
            }
        }

        /// <remarks />
        public string AreaName
        {
            get
            {
                return this._AreaName;
            }
            set
            {
                this._AreaName = value;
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
        public int ParentID
        {
            // Holds the parent area's ID as a bare number, 0 when unset. Nothing checks that the
            // ID exists, differs from AreaID, or avoids a cycle such as area 1 pointing to 2 while
            // 2 points back to 1.
            get
            {
                return this._ParentID;
            }
            set
            {
                this._ParentID = value;
            }
        }

        /// <remarks />
        public bool Disable
        {
            get
            {
                // Reads false on a new instance, so an area counts as not disabled until the flag
                // is set.
                return this._Disable;
            }
            set
            {
                this._Disable = value;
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
                // Stays DateTime.MinValue until assigned. The setter keeps the value exactly as
                // given, including its Kind, and nothing compares Created with Updated.
                return this._Created;
            }
            set
            {
                this._Created = value;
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
    }
}
