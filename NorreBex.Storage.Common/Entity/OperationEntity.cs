/*
 * Holds one operation as a pair of strings, its code and its name, stored and returned through
 * plain properties with no checks.
 */
using System;
namespace NorreBex.Storage.Common.Entity
{
    [Serializable]
	public class OperationEntity
	{
        private string m_OperationCode;
        private string m_OperationName;

        public string OperationCode
        {
            get { return m_OperationCode; }
            set { m_OperationCode = value;}
        }

        public string OperationName
        {
            get { return m_OperationName; }
            set { m_OperationName = value;}
        }
	}
}
