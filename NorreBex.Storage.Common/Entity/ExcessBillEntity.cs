/*
 * Serializable record of one stock-count surplus bill: header values (number, date, status, note),
 * references to the counted warehouse and the handling employee, a list of detail lines, and audit
 * fields for the creator, the updater and their times. Every property is a plain pass-through to
 * its private field, so the object enforces no rules and callers must fill and check values. The
 * class is partial and declared ICloneable.
 */
using System;
using System.Collections.Generic;

namespace NorreBex.Storage.Common.Entity
{
    /// <summary>
    /// 盘盈单实体类
    /// </summary>
    [Serializable]
    public partial class ExcessBillEntity : ICloneable
    {
        /// <summary>
        /// Defaults to 0 until assigned; nothing here checks uniqueness or sign.
        /// </summary>
        private int _excessBillID;
        /// <summary>
        /// 盘盈单ID
        /// </summary>
        public int ExcessBillID
        {
            get { return _excessBillID; }
            set { _excessBillID = value; }
        }

        private string _excessBillNo;
        /// <summary>
        /// 盘盈单编号
        /// </summary>
        public string ExcessBillNo
        {
            get { return _excessBillNo; }
            set { _excessBillNo = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _excessBillDate;
        /// <summary>
        /// 盘盈日期
        /// </summary>
        public DateTime ExcessBillDate
        {
            get { return _excessBillDate; }
            set { _excessBillDate = value; }
        }

        private WarehouseEntity _warehouse;
        /// <summary>
        /// 盘点仓库
        /// </summary>
        public WarehouseEntity Warehouse
        {
            get { return _warehouse; }
            set { _warehouse = value; }
        }

        private EmployeeEntity _handler;
        /// <summary>
        /// 经手人
        /// </summary>
        public EmployeeEntity Handler
        {
            get { return _handler; }
            set { _handler = value; }
        }

        /// <summary>
        /// Stored as a raw int with no range check; any value, including a negative one, is
        /// accepted.
        /// </summary>
        private int _billStatus;
        /// <summary>
        /// 单据状态
        /// </summary>
        public int BillStatus
        {
            get { return _billStatus; }
            set { _billStatus = value; }
        }

        private string _summary;
        /// <summary>
        /// 备注
        /// </summary>
        public string Summary
        {
            get { return _summary; }
            set { _summary = value; }
        }

        /// <summary>
        /// Null until assigned; the getter hands out the same list instance, so callers who add or
        /// remove items change this bill's details directly.
        /// </summary>
        private IList<ExcessBillDetailEntity> _detail;
        /// <summary>
        /// 详细
        /// </summary>
        public IList<ExcessBillDetailEntity> Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        private UserEntity _creator;
        /// <summary>
        /// 创建人
        /// </summary>
        public UserEntity Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }

        private UserEntity _updater;
        /// <summary>
        /// 更新人
        /// </summary>
        public UserEntity Updater
        {
            get { return _updater; }
            set { _updater = value; }
        }

        private DateTime _updated;
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime Updated
        {
            get { return _updated; }
            set { _updated = value; }
        }

        /// <summary>
        /// Neither Created nor Updated is set automatically, and nothing keeps Updated at or after
        /// Created.
        /// </summary>
        private DateTime _created;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Created
        {
            get { return _created; }
            set { _created = value; }
        }
    }
}
