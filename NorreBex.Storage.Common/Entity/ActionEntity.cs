/*
 * Serializable holder of three string codes that together describe an action, its module and its
 * operation; each property stores and returns its backing field unchanged, with no validation.
 */
using System;

namespace NorreBex.Storage.Common.Entity
{
    /// <summary>
    /// 操作实体类
    /// </summary>
    [Serializable]
    public class ActionEntity
    {
        /// <summary>
        /// Null until set; the setter accepts any string, including empty or duplicate codes.
        /// </summary>
        private string _actionCode;
        /// <summary>
        /// 操作编码
        /// </summary>
        public string ActionCode
        {
            get { return _actionCode; }
            set { _actionCode = value; }
        }


        private string _moduleCode;
        /// <summary>
        /// 模块编码
        /// </summary>
        public string ModuleCode
        {
            get { return _moduleCode; }
            set { _moduleCode = value; }
        }

        private string _operationCode;
        /// <summary>
        /// 操作编号
        /// </summary>
        public string OperationCode
        {
            get { return _operationCode; }
            set { _operationCode = value; }
        }
    }
}
