/*
 * Holds one line of a warehousing bill (row number, goods, price, quantity and remark), linked to
 * its bill only by the integer WarehousingBillID. It is serializable but neither partial nor
 * declared ICloneable. Price and Quantity are kept separately, and no amount is derived from them
 * here.
 */
namespace NorreBex.Storage.Common.Entity
{
    using System;

    /// <remarks />
    [Serializable]
    public class WarehousingBillDetailEntity
    {
        /// <remarks />
        private int _WarehousingBillDetailID;

        /// <remarks />
        private int _WarehousingBillID;

        /// <remarks />
        private int _RowNum;

        /// <remarks />
        private GoodsEntity _Goods;

        /// <remarks />
        private decimal _Price;

        /// <remarks />
        private decimal _Quantity;

        /// <remarks />
        private string _Remark;

        /// <remarks />
        public int RowNum
        {
            // Nothing keeps row numbers unique or consecutive, so two lines may both hold RowNum
            // 1.
            get
            {
                return this._RowNum;
            }
            set
            {
                this._RowNum = value;
            }
        }

        /// <remarks />
        public int WarehousingBillDetailID
        {
            get
            {
                return this._WarehousingBillDetailID;
            }
            set
            {
                this._WarehousingBillDetailID = value;
            }
        }

        /// <remarks />
        public int WarehousingBillID
        {
            // Only the bill's ID is kept, and nothing checks that it matches an existing bill.
            get
            {
                return this._WarehousingBillID;
            }
            set
            {
                this._WarehousingBillID = value;
            }
        }

        /// <remarks />
        public GoodsEntity Goods
        {
            // May be null. The getter returns whatever was assigned, unchanged.
            get
            {
                return this._Goods;
            }
            set
            {
                this._Goods = value;
            }
        }

        /// <remarks />
        public decimal Price
        {
            // Decimal holds base-10 fractions exactly, so 0.1 plus 0.2 gives exactly 0.3, unlike
            // double. Zero and negative prices are accepted.
            get
            {
                return this._Price;
            }
            set
            {
                this._Price = value;
            }
        }

        /// <remarks />
        public decimal Quantity
        {
            // Decimal allows fractional amounts such as 2.5. Zero and negative quantities are
            // accepted, with no range check.
            get
            {
                return this._Quantity;
            }
            set
            {
                this._Quantity = value;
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
