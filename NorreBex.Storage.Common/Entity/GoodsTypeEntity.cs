/*
 * Holds one goods type as a serializable object with an ID, code, name, remark, parent ID,
 * disabled flag and audit fields. Every property is a direct pass-through to a private field, with
 * no validation or conversion. The only structure between goods types is the integer ParentID, and
 * nothing here checks or walks it, so any tree built from these records depends entirely on the
 * values the caller stores.
 */
namespace NorreBex.Storage.Common.Entity
{
    using System;

    /// <remarks />
    [Serializable]
    public partial class GoodsTypeEntity : ICloneable
    {
        /// <remarks />
        private int _GoodsTypeID;

        /// <remarks />
        private string _GoodsTypeCode;

        /// <remarks />
        private string _GoodsTypeName;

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
        public bool Disable
        {
            // Reads false on a new instance, so a goods type is not disabled until the flag is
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
        public string GoodsTypeCode
        {
            get
            {
                return this._GoodsTypeCode;
            }
            set
            {
                this._GoodsTypeCode = value;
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
            // A bare int, 0 when unset. Nothing rejects a ParentID equal to GoodsTypeID, or two
            // types naming each other as parent, such as 3 → 4 → 3.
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
        public int GoodsTypeID
        {
            // Reads 0 until assigned, so an unset ID and an assigned 0 look the same.
            get
            {
                return this._GoodsTypeID;
            }
            set
            {
                this._GoodsTypeID = value;
            }
        }

        /// <remarks />
        public string GoodsTypeName
        {
            get
            {
                return this._GoodsTypeName;
            }
            set
            {
                this._GoodsTypeName = value;
            }
        }

        /// <remarks />
        public DateTime Updated
        {
            // Stays DateTime.MinValue until assigned, and nothing checks that it is not earlier
            // than Created.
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
    }
}
