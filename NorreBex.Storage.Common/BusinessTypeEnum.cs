namespace NorreBex.Storage.Common
{
    /// <summary>
    /// Each value is set by hand, and the regions do not follow numeric order: Area and 22 to 24
    /// sit among the basic data, while 11 to 20 cover the user and the bills, so the next free
    /// number is 25. These numbers do not match the SystemAction blocks; Area is 21 here but its
    /// actions use block 1012 (ViewForArea = 10121001).
    /// </summary>
    public enum BusinessTypeEnum
    {
        #region 基础资料编码

        /// <summary>
        /// 单位
        /// </summary>
        Company = 1,

        /// <summary>
        /// 地区
        /// </summary>
        Area = 21,

        /// <summary>
        /// 客户供应商类别
        /// </summary>
        CompanyType = 2,

        /// <summary>
        /// 货品
        /// </summary>
        Goods = 3,

        /// <summary>
        /// 货品类别
        /// </summary>
        GoodsType = 4,

        /// <summary>
        /// 计量单位
        /// </summary>
        Unit = 5,

        /// <summary>
        /// 单据
        /// </summary>
        BillType = 6,

        /// <summary>
        /// 仓库
        /// </summary>
        Warehouse = 7,

        /// <summary>
        /// 仓位
        /// </summary>
        CargoSpace = 8,

        /// <summary>
        /// 员工
        /// </summary>
        Employee = 9,

        /// <summary>
        /// 部门
        /// </summary>
        Department = 10,

        /// <summary>
        /// 员工类别
        /// </summary>
        EmployeeType = 22,

        /// <summary>
        /// 生产模板
        /// </summary>
        ProductionTemplate = 23,

        /// <summary>
        /// 单据摘要
        /// </summary>
        BillSummary = 24,
        #endregion

        #region 系统维护编码

        /// <summary>
        /// 系统用户
        /// </summary>
        User = 11,
        #endregion

        #region 单据编码

        /// <summary>
        /// 入库单
        /// </summary>
        WarehousingBill = 12,

        /// <summary>
        /// 出库单
        /// </summary>
        DeliveryBill = 13,

        /// <summary>
        /// 调拔单
        /// </summary>
        AllotBill = 14,

        /// <summary>
        /// 调价单
        /// </summary>
        AdjustPriceBill = 15,

        /// <summary>
        /// 组装单
        /// </summary>
        AssemblyBill = 16,

        /// <summary>
        /// 拆卸单
        /// </summary>
        DismantleBill = 17,

        /// <summary>
        /// 报溢单
        /// </summary>
        ExcessBill = 18,

        /// <summary>
        /// 报损单
        /// </summary>
        LossBill = 19,

        /// <summary>
        /// 盘点单
        /// </summary>
        StocktakingBill = 20,


        #endregion
    }
}
