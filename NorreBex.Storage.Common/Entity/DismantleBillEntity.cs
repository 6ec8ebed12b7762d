/*
 * Holds a dismantle bill. It has one header Goods item with its CostPrice, Price, Quantity and
 * Amount, the DismantleIn and DismantleOut warehouses, a handler, a status, a summary, audit
 * fields and a list of DismantleBillDetailEntity rows. Unlike the allot bill header, it carries a
 * goods item and money values on the header itself, not only in its rows. Each property only
 * stores or returns its field.
 */
using System;
using System.Collections.Generic;

namespace NorreBex.Storage.Common.Entity
{
    [Serializable]
    public partial class DismantleBillEntity : ICloneable
    {
        private int m_DismantleBillID;
        private string m_DismantleBillNo;
        private DateTime m_DismantleBillDate;
        private GoodsEntity m_Goods;
        private WarehouseEntity m_DismantleIn;
        private WarehouseEntity m_DismantleOut;
        private EmployeeEntity m_Handler;
        private decimal m_CostPrice;
        private decimal m_Price;
        private decimal m_Quantity;
        /// <summary>
        /// Amount is stored on its own and is not computed from Price and Quantity, so setting one
        /// does not update the others. For example, if a caller changes Quantity from 5 to 6 at
        /// Price 2, the caller must also change Amount from 10 to 12.
        /// </summary>
        private decimal m_Amount;
        /// <summary>
        /// BillStatus is an int that starts at 0, with no values defined or checked here.
        /// </summary>
        private int m_BillStatus;
        private string m_Summary;
        /// <summary>
        /// Detail is null until assigned. The getter returns the stored list itself, so rows added
        /// through it belong to this bill.
        /// </summary>
        private IList<DismantleBillDetailEntity> m_Detail;

        private UserEntity m_Creator;
        private UserEntity m_Updater;
        /// <summary>
        /// The audit dates default to DateTime.MinValue, and Creator and Updater default to null,
        /// until they are set.
        /// </summary>
        private DateTime m_Updated;
        private DateTime m_Created;

        public int DismantleBillID
        {
            get { return m_DismantleBillID; }
            set { m_DismantleBillID = value; }
        }

        public string DismantleBillNo
        {
            get { return m_DismantleBillNo; }
            set { m_DismantleBillNo = value; }
        }

        public DateTime DismantleBillDate
        {
            get { return m_DismantleBillDate; }
            set { m_DismantleBillDate = value; }
        }

        public GoodsEntity Goods
        {
            get { return m_Goods; }
            set { m_Goods = value; }
        }

        public WarehouseEntity DismantleIn
        {
            get { return m_DismantleIn; }
            set { m_DismantleIn = value; }
        }

        public WarehouseEntity DismantleOut
        {
            get { return m_DismantleOut; }
            set { m_DismantleOut = value; }
        }

        public EmployeeEntity Handler
        {
            get { return m_Handler; }
            set { m_Handler = value; }
        }

        public decimal CostPrice
        {
            get { return m_CostPrice; }
            set { m_CostPrice = value; }
        }

        public decimal Price
        {
            get { return m_Price; }
            set { m_Price = value; }
        }

        public decimal Quantity
        {
            get { return m_Quantity; }
            set { m_Quantity = value; }
        }

        public decimal Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }

        public int BillStatus
        {
            get { return m_BillStatus; }
            set { m_BillStatus = value; }
        }

        public string Summary
        {
            get { return m_Summary; }
            set { m_Summary = value; }
        }

        public IList<DismantleBillDetailEntity> Detail
        {
            get { return m_Detail; }
            set { m_Detail = value; }
        }

        public UserEntity Creator
        {
            get { return m_Creator; }
            set { m_Creator = value; }
        }

        public UserEntity Updater
        {
            get { return m_Updater; }
            set { m_Updater = value; }
        }

        public DateTime Updated
        {
            get { return m_Updated; }
            set { m_Updated = value; }
        }

        public DateTime Created
        {
            get { return m_Created; }
            set { m_Created = value; }
        }
    }
}
