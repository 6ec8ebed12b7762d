/*
 * Models a stocktaking bill as a header (number, date, warehouse, handler, integer status and
 * summary) plus a list of detail rows and audit fields. Properties store and return their values
 * directly, so the caller keeps the header and the Detail list consistent. Nothing here ties
 * detail rows to StocktakingBillID or checks the status value. Warehouse and Handler hold
 * WarehouseEntity and EmployeeEntity instances that may be shared with other objects, and they are
 * serialized along with the bill.
 */
namespace NorreBex.Storage.Common.Entity
{
    using System;
    using System.Collections.Generic;

    /// <remarks />
    [Serializable]
    public partial class StocktakingBillEntity : ICloneable
    {
        /// <remarks />
        private int _StocktakingBillID;

        /// <remarks />
        private string _StocktakingBillNo;

        /// <remarks />
        private DateTime _StocktakingBillDate;

        /// <remarks />
        private WarehouseEntity _Warehouse;

        /// <remarks />
        private EmployeeEntity _Handler;

        /// <remarks />
        private int _BillStatus;

        /// <remarks />
        private string _Summary;

        /// <remarks />
        private IList<StocktakingBillDetailEntity> _Detail;

        /// <remarks />
        private UserEntity _Creator;

        /// <remarks />
        private UserEntity _Updater;

        /// <remarks />
        private DateTime _Updated;

        /// <remarks />
        private DateTime _Created;

        /// <remarks />
        public EmployeeEntity Handler
        {
            get
            {
                return this._Handler;
            }
            set
            {
                this._Handler = value;
            }
        }

        /// <remarks />
        public int BillStatus
        {
            // Any int is accepted, and it reads 0 until set. No status codes are defined or
            // checked in this class.
            get
            {
                return this._BillStatus;
            }
            set
            {
                this._BillStatus = value;
            }
        }

        /// <remarks />
        public int StocktakingBillID
        {
            get
            {
                return this._StocktakingBillID;
            }
            set
            {
                this._StocktakingBillID = value;
            }
        }

        /// <remarks />
        public string StocktakingBillNo
        {
            get
            {
                return this._StocktakingBillNo;
            }
            set
            {
                this._StocktakingBillNo = value;
            }
        }

        /// <remarks />
        public DateTime StocktakingBillDate
        {
            // Reads DateTime.MinValue until assigned, and is stored exactly as given.
            get
            {
                return this._StocktakingBillDate;
            }
            set
            {
                this._StocktakingBillDate = value;
            }
        }

        /// <remarks />
        public WarehouseEntity Warehouse
        {
            // Returns the assigned WarehouseEntity instance itself, so its edits are shared with
            // any other holder. It may be null.
            get
            {
                return this._Warehouse;
            }
            set
            {
                this._Warehouse = value;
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

        /// <summary>
        /// Null until assigned, so a list must be set before rows can be added. The getter hands
        /// out the stored list itself, so Add or Remove on it changes this bill directly, while the
        /// setter replaces the whole list reference.
        /// </summary>
        public IList<StocktakingBillDetailEntity> Detail
        {
            get
            {
                return this._Detail;
            }
            set
            {
                this._Detail = value;
            }
        }

        /// <remarks />
        public string Summary
        {
            // Free text stored as given, with no length check.
            get
            {
                return this._Summary;
            }
            set
            {
                this._Summary = value;
            }
        }
    }
}
