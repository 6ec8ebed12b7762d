/*
 * Holds one log record as a serializable object: an id, a title, a numeric type, a description and
 * a creation time, each a plain field behind a get/set property.
 */
using System;

namespace NorreBex.Storage.Common.Entity
{
    [Serializable]
    public class LogEntity
    {
        private int m_LogID;
        private string m_Title;
        /// <summary>
        /// LogType is a bare int that starts at 0, and no values are defined or checked here.
        /// </summary>
        private int m_LogType;
        private string m_Description;
        private DateTime m_Created;


        #region 属性定义区开始

        public int LogID
        {
            get { return m_LogID; }
            set { m_LogID = value;}
        }

        public string Title
        {
            get { return m_Title; }
            set { m_Title = value;}
        }

        public int LogType
        {
            get { return m_LogType; }
            set { m_LogType = value;}
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value;}
        }

        public DateTime Created
        {
            get { return m_Created; }
            set { m_Created = value;}
        }
        #endregion

    }
}
