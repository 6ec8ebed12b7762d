/*
 * Holds one line of an excess bill: goods, price, quantity and remark, tied to its header only by
 * the ExcessBillID number. It follows the allot detail layout but has no CostPrice field.
 */
using System;

namespace NorreBex.Storage.Common.Entity
{
     [Serializable]
     public class ExcessBillDetailEntity
    {

        private int m_ExcessBillDetailID;
        /// <summary>
        /// Nothing here checks this number against a real header; it is kept only as set.
        /// </summary>
        private int m_ExcessBillID;
        private int m_RowNum;
        private GoodsEntity m_Goods;
        /// <summary>
        /// No line total is kept, so callers work out any amount themselves, for example Price 2.5
        /// times Quantity 4 gives 10.
        /// </summary>
        private decimal m_Price;
        private decimal m_Quantity;
        private string m_Remark;


        #region 属性定义区开始

        public int RowNum
        {
            get { return m_RowNum; }
            set { m_RowNum = value; }
        }

        public int ExcessBillDetailID
        {
            get { return m_ExcessBillDetailID; }
            set { m_ExcessBillDetailID = value;}
        }

        public int ExcessBillID
        {
            get { return m_ExcessBillID; }
            set { m_ExcessBillID = value;}
        }

       public GoodsEntity Goods
        {
            get { return m_Goods; }
            set { m_Goods = value; }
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
