/*
 * Holds the data and settings of one book as a serializable object. It has company contact and
 * bank fields as strings, several bool switches, the int fields PriceDec, QtyDec, Status and
 * PeriodCode, and a start date and a creation date. Every property is a direct get/set over its
 * private field, so the class enforces no ranges, formats or defaults beyond those of the field
 * types. Because the class is [Serializable], binary serialization works on the private m_ fields,
 * so renaming or retyping them changes what stored or sent data must match.
 */
using System;



namespace NorreBex.Storage.Common.Entity
{
    [Serializable]
    public class BookEntity
    {
        private string m_BookCode;
        private string m_BookName;
        /// <summary>
        /// String fields are null until set, not empty.
        /// </summary>
        private string m_CompanyName;
        private string m_TaxNo;
        private string m_Telephone;
        private string m_Address;
        private string m_Postalcode;
        private string m_BankName;
        private string m_AccountNo;
        private string m_Fax;
        private string m_LegalPerson;
        private string m_Nature;
        private string m_TradeName;
        private string m_DataSource;
        /// <summary>
        /// Disable is a string here, not a bool as in ProductionTemplateEntity, so code that tests
        /// it compares text.
        /// </summary>
        private string m_Disable;
        private string m_CorpCode;
        /// <summary>
        /// PriceDec and QtyDec are plain ints with no bounds check, so a negative or very large
        /// value is stored as given.
        /// </summary>
        private int m_PriceDec;
        private int m_QtyDec;
        /// <summary>
        /// The bool fields default to false, so a new book has every switch off until it is set.
        /// </summary>
        private bool m_AllowNegInv;
        private bool m_IsAutoPrint;
        private bool m_IsAutoBackup;
        private bool m_IsInvTips;
        private bool m_IsRecordHandler;
        /// <summary>
        /// StartDate and Created default to DateTime.MinValue, so an unset date reads as that
        /// value.
        /// </summary>
        private DateTime m_StartDate; 
        /// <summary>
        /// Status and PeriodCode start at 0, and no values are defined or checked in this class.
        /// </summary>
        private int m_Status;
        private int m_PeriodCode;
        private DateTime m_Created;


        #region 属性定义区开始

        /// <summary>
        /// Postalcode wraps m_Postalcode, and both keep the lower-case c, so a search for
        /// PostalCode will miss them.
        /// </summary>
        public string Postalcode
        {
            get { return m_Postalcode; }
            set { m_Postalcode = value; }
        }

        public string CorpCode
        {
            get { return m_CorpCode; }
            set { m_CorpCode = value; }
        }

        public bool IsAutoBackup
        {
            get { return m_IsAutoBackup; }
            set { m_IsAutoBackup = value; }
        }

        public bool IsAutoPrint
        {
            get { return m_IsAutoPrint; }
            set { m_IsAutoPrint = value; }
        }

        public int QtyDec
        {
            get { return m_QtyDec; }
            set { m_QtyDec = value; }
        }

        public int PriceDec
        {
            get { return m_PriceDec; }
            set { m_PriceDec = value; }
        }

        public string BookCode
        {
            get { return m_BookCode; }
            set { m_BookCode = value;}
        }

        public string BookName
        {
            get { return m_BookName; }
            set { m_BookName = value;}
        }

        public DateTime Created
        {
            get { return m_Created; }
            set { m_Created = value;}
        }

        public string CompanyName
        {
            get { return m_CompanyName; }
            set { m_CompanyName = value;}
        }

        public string TaxNo
        {
            get { return m_TaxNo; }
            set { m_TaxNo = value;}
        }

        public string Telephone
        {
            get { return m_Telephone; }
            set { m_Telephone = value;}
        }

        public string Address
        {
            get { return m_Address; }
            set { m_Address = value;}
        }

        public string BankName
        {
            get { return m_BankName; }
            set { m_BankName = value;}
        }

        public string AccountNo
        {
            get { return m_AccountNo; }
            set { m_AccountNo = value;}
        }

        public string Fax
        {
            get { return m_Fax; }
            set { m_Fax = value;}
        }

        public string LegalPerson
        {
            get { return m_LegalPerson; }
            set { m_LegalPerson = value;}
        }

        public string Nature
        {
            get { return m_Nature; }
            set { m_Nature = value;}
        }

        public string TradeName
        {
            get { return m_TradeName; }
            set { m_TradeName = value;}
        }

        public string DataSource
        {
            get { return m_DataSource; }
            set { m_DataSource = value;}
        }

        public string Disable
        {
            get { return m_Disable; }
            set { m_Disable = value;}
        }

        public bool AllowNegInv
        {
            get { return m_AllowNegInv; }
            set { m_AllowNegInv = value; }
        }

        public bool IsInvTips
        {
            get { return m_IsInvTips; }
            set { m_IsInvTips = value; }
        }

        public bool IsRecordHandler
        {
            get { return m_IsRecordHandler; }
            set { m_IsRecordHandler = value;}
        }

        public DateTime StartDate
        {
            get { return m_StartDate; }
            set { m_StartDate = value;}
        }

        public int Status
        {
            get { return m_Status; }
            set { m_Status = value;}
        }

        public int PeriodCode
        {
            get { return m_PeriodCode; }
            set { m_PeriodCode = value;}
        }
        #endregion
    }

}
