/*
 * Holds the header of an allot bill: number, date, the AllotIn and AllotOut warehouses, a handler,
 * a status, a summary, audit fields and a list of AllotBillDetailEntity rows. Each property just
 * stores or returns its field, so no rule between fields is enforced here. Because the class is
 * [Serializable], binary serialization records the private m_ fields, so renaming or retyping them
 * changes what stored data must match.
 */
using System;
using System.Collections.Generic;

namespace NorreBex.Storage.Common.Entity
{
    [Serializable]
    public partial class AllotBillEntity : ICloneable
    {
        private int m_AllotBillID;
        private string m_AllotBillNo;
        private DateTime m_AllotBillDate;
        private WarehouseEntity m_AllotIn;
        private WarehouseEntity m_AllotOut;
        private EmployeeEntity m_Handler;
        /// <summary>
        /// BillStatus is a plain int with no values defined or checked here, and it starts at 0.
        /// </summary>
        private int m_BillStatus;
        private string m_Summary;
        /// <summary>
        /// Detail starts as null, not as an empty list, so a caller must assign a list before
        /// adding rows. The getter returns that same list, so changes made through it change this
        /// bill.
        /// </summary>
        private IList<AllotBillDetailEntity> m_Detail;

        private UserEntity m_Creator;
        private UserEntity m_Updater;
        /// <summary>
        /// Updated and Created read as DateTime.MinValue until they are set.
        /// </summary>
        private DateTime m_Updated;
        private DateTime m_Created;


        #region 属性定义区开始

        public EmployeeEntity Handler
        {
            get { return m_Handler; }
            set { m_Handler = value; }
        }


        public int BillStatus
        {
            get { return m_BillStatus; }
            set { m_BillStatus = value; }
        }

        public int AllotBillID
        {
            get { return m_AllotBillID; }
            set { m_AllotBillID = value;}
        }

        public string AllotBillNo
        {
            get { return m_AllotBillNo; }
            set { m_AllotBillNo = value;}
        }

        public DateTime AllotBillDate
        {
            get { return m_AllotBillDate; }
            set { m_AllotBillDate = value;}
        }

        public WarehouseEntity AllotIn
        {
            get { return m_AllotIn; }
            set { m_AllotIn = value; }
        }

        public WarehouseEntity AllotOut
        {
            get { return m_AllotOut; }
            set { m_AllotOut = value; }
        }

       public IList<AllotBillDetailEntity> Detail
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

        public string Summary
        {
            get { return m_Summary; }
            set { m_Summary = value; }
        }
        #endregion


    }

}
