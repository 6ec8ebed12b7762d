/*
 * Holds a production template: a code and a name, the Product it describes, a list of
 * ProductionTemplateDetailEntity lines, a Disable flag, a remark and creator and updater audit
 * data. Properties are plain get/set pairs over private fields, so no field is checked or kept in
 * step with another. The class is [Serializable], is declared partial and implements ICloneable.
 */
using System;
using System.Collections.Generic;

namespace NorreBex.Storage.Common.Entity
{
    [Serializable]
    public partial class ProductionTemplateEntity : ICloneable
    {
        private int m_ProductionTemplateID;
        private string m_ProductionTemplateCode;
        private string m_ProductionTemplateName;
        /// <summary>
        /// Detail is null until assigned. Each of its lines carries its own ProductionTemplateID,
        /// and nothing here compares that with this template's id.
        /// </summary>
        private IList<ProductionTemplateDetailEntity> m_Detail;
        private GoodsEntity m_Product;
        private string m_Remark;
        /// <summary>
        /// Disable is a bool here that defaults to false, so a new template is not disabled until
        /// it is set.
        /// </summary>
        private bool m_Disable;
        private UserEntity m_Creator;
        private UserEntity m_Updater;
        private DateTime m_Updated;
        /// <summary>
        /// Updated and Created read as DateTime.MinValue until they are set.
        /// </summary>
        private DateTime m_Created;

        public int ProductionTemplateID
        {
            get { return m_ProductionTemplateID; }
            set { m_ProductionTemplateID = value; }
        }

        public string ProductionTemplateCode
        {
            get { return m_ProductionTemplateCode; }
            set { m_ProductionTemplateCode = value; }
        }

        public string ProductionTemplateName
        {
            get { return m_ProductionTemplateName; }
            set { m_ProductionTemplateName = value; }
        }

        public IList<ProductionTemplateDetailEntity> Detail
        {
            get { return m_Detail; }
            set { m_Detail = value; }

        }

        public GoodsEntity Product
        {
            get { return m_Product; }
            set { m_Product = value; }
        }

        public string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }

        public bool Disable
        {
            get { return m_Disable; }
            set { m_Disable = value; }
        }

        public UserEntity Creator
        {
            get { return m_Creator; }
            set { m_Creator = value; }
        }

        public DateTime Created
        {
            get { return m_Created; }
            set { m_Created = value; }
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
    }
}
