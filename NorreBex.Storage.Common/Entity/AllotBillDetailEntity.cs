/*
 * Holds one line of an allot bill as a plain serializable data object. Each property reads and
 * writes its own private field with no checks, so a detail row carries whatever the caller sets.
 */
using System;

namespace NorreBex.Storage.Common.Entity
{
    [Serializable]
     public class AllotBillDetailEntity
    {

        private int m_AllotBillDetailID;
        /// <summary>
        /// Links this row to its header only by number. Nothing here checks it against any header's
        /// AllotBillID, so the caller keeps the two in step.
        /// </summary>
        private int m_AllotBillID;
        private int m_RowNum;
        /// <summary>
        /// Goods is null until set, so code that reads Goods must allow for that.
        /// </summary>
        private GoodsEntity m_Goods;
        private decimal m_CostPrice;
        private decimal m_Price;
        private decimal m_Quantity;
        private string m_Remark;


        #region 属性定义区开始

        public int RowNum
        {
            get { return m_RowNum; }
            set { m_RowNum = value; }
        }

        public int AllotBillDetailID
        {
            get { return m_AllotBillDetailID; }
            set { m_AllotBillDetailID = value;}
        }

        public int AllotBillID
        {
            get { return m_AllotBillID; }
            set { m_AllotBillID = value;}
        }

       public GoodsEntity Goods
        {
            get { return m_Goods; }
            set { m_Goods = value; }
        }

        public decimal CostPrice
        {
            get { return m_CostPrice; }
            set { m_CostPrice = value;}
        }

        public decimal Price
        {
            get { return m_Price; }
            set { m_Price = value;}
        }

        public decimal Quantity
        {
            get { return m_Quantity; }
            set { m_Quantity = value;}
        }

        public string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value;}
        }
        #endregion

    }
}
