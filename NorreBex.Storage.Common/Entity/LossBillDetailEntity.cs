/*
 * Holds one line of a loss bill: goods, price, quantity and remark, tied to its header by the
 * LossBillID number. It has the same layout as the excess bill detail.
 */
using System;

namespace NorreBex.Storage.Common.Entity
{
     [Serializable]
     public class LossBillDetailEntity
    {

        private int m_LossBillDetailID;
        /// <summary>
        /// LossBillID is kept only as a number, and nothing here checks it against a header.
        /// </summary>
        private int m_LossBillID;
        private int m_RowNum;
        /// <summary>
        /// Goods is null until set. The setter stores the reference, not a copy, so changes to that
        /// GoodsEntity show through every row that holds it.
        /// </summary>
        private GoodsEntity m_Goods;
        private decimal m_Price;
        private decimal m_Quantity;
        private string m_Remark;


        #region 属性定义区开始

        public int RowNum
        {
            get { return m_RowNum; }
            set { m_RowNum = value; }
        }

        public int LossBillDetailID
        {
            get { return m_LossBillDetailID; }
            set { m_LossBillDetailID = value;}
        }

        public int LossBillID
        {
            get { return m_LossBillID; }
            set { m_LossBillID = value;}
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
