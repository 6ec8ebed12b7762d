/*
 * Serializable record of one stock-count loss bill, laid out field for field like the surplus bill
 * but holding LossBillDetailEntity lines. Warehouse, handler, creator, updater and details are
 * object references, and binary serialization follows them, so their types must be serializable as
 * well. Properties only store and return their fields, leaving validation and defaults to callers.
 */
using System;
using System.Collections.Generic;

namespace NorreBex.Storage.Common.Entity
{
    /// <summary>
    /// 盘亏单实体类
    /// </summary>
    [Serializable]
    public partial class LossBillEntity : ICloneable
    {
        /// <summary>
        /// Zero until assigned; the entity does not generate or check IDs.
        /// </summary>
        private int _lossBillID;
        /// <summary>
        /// 盘亏单ID
        /// </summary>
        public int LossBillID
        {
            get { return _lossBillID; }
            set { _lossBillID = value; }
        }

        private string _lossBillNo;
        /// <summary>
        /// 盘亏单编号
        /// </summary>
        public string LossBillNo
        {
            get { return _lossBillNo; }
            set { _lossBillNo = value; }
        }

        /// <summary>
        /// An unset loss date reads as DateTime.MinValue, not null.
        /// </summary>
        private DateTime _lossBillDate;
        /// <summary>
        /// 盘亏日期
        /// </summary>
        public DateTime LossBillDate
        {
            get { return _lossBillDate; }
            set { _lossBillDate = value; }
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
        /// 盘点人
        /// </summary>
        public EmployeeEntity Handler
        {
            get { return _handler; }
            set { _handler = value; }
        }

        /// <summary>
        /// Accepts any int; which values mean which state is not defined here.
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
        /// Starts null, so code must create a list before adding details; the getter exposes the
        /// stored list itself rather than a copy.
        /// </summary>
        private IList<LossBillDetailEntity> _detail;
        /// <summary>
        /// 详细
        /// </summary>
        public IList<LossBillDetailEntity> Detail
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

        /// <summary>
        /// Updater and Creator are independent references and may point to the same UserEntity
        /// instance.
        /// </summary>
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
        /// Like Updated, this is set only by callers; no ordering between the two times is
        /// enforced.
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
