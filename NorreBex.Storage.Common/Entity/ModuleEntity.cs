/*
 * Holds one module as a code, a name and a parent code, all strings stored as given. Nothing in
 * this class checks that ParentCode matches any ModuleCode.
 */
using System;
namespace NorreBex.Storage.Common.Entity
{
    [Serializable]
	public class ModuleEntity
	{
        private string m_ModuleCode;
        private string m_ModuleName;
        private string m_ParentCode;   

        public string ModuleCode
        {
            get { return m_ModuleCode; }
            set { m_ModuleCode = value;}
        }

        public string ModuleName
        {
            get { return m_ModuleName; }
            set { m_ModuleName = value;}
        }

        public string ParentCode
        {
            get { return m_ParentCode; }
            set { m_ParentCode = value;}
        }
	}
}
