/*
 * Holds one line of a production template: a GoodsEntity in Accessorie with its Quantity, a Remark
 * and a RowNum. The line is linked to its template by the ProductionTemplateID number.
 */
using System;

namespace NorreBex.Storage.Common.Entity
{
    [Serializable]
    public class ProductionTemplateDetailEntity
    {
        private int m_ProductionTemplateDetailID;
        private int m_ProductionTemplateID;
        private int m_RowNum;
        private decimal m_Quantity;
        /// <summary>
        /// The field and the property both keep the spelling Accessorie. The field holds a
        /// reference to the goods and is null until set.
        /// </summary>
        private GoodsEntity m_Accessorie;
        private string m_Remark;

        public int ProductionTemplateDetailID
        {
            get { return m_ProductionTemplateDetailID; }
            set { m_ProductionTemplateDetailID = value; }
        }

        public int ProductionTemplateID
        {
            get { return m_ProductionTemplateID; }
            set { m_ProductionTemplateID = value; }
        }

        /// <summary>
        /// RowNum is stored as given, and this class does not keep row numbers unique or in
        /// sequence.
        /// </summary>
        public int RowNum
        {
            get { return m_RowNum; }
            set { m_RowNum = value; }
        }

        public GoodsEntity Accessorie
        {
            get { return m_Accessorie; }
            set { m_Accessorie = value; }
        }

        public decimal Quantity
        {
            get { return m_Quantity; }
            set { m_Quantity = value; }
        }

        public string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }
    }
}
