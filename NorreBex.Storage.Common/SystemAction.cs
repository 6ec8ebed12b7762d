namespace NorreBex.Storage.Common
{
    /// <summary>
    /// 系统操作权限
    /// </summary>
    public enum SystemAction
    {
        #region 基础资料
        #region 单位
        /// <summary>
        /// 查看单位操作权限
        /// </summary>
        ViewForCompany = 10011001,

        /// <summary>
        /// 新增单位操作权限
        /// </summary>
        AddForCompany=10011002,

        /// <summary>
        /// 修改单位操作权限
        /// </summary>
        ModifiForCompany = 10011003,

        /// <summary>
        /// 删除单位操作权限
        /// </summary>
        DeleteForCompany =10011004,

        /// <summary>
        /// 打印单位操作
        /// </summary>
        PrintForCompany =10011005,

        #endregion

        #region 单位类别
        /// <summary>
        /// 查看单位类别
        /// </summary>
        ViewForCompanyType=10021001,

        /// <summary>
        /// 新增单位类别
        /// </summary>
        AddForCompanyType=10021002,

        /// <summary>
        /// 修改单位类别
        /// </summary>
        ModifiForCompanyType=10021003,

        /// <summary>
        /// 删除单位类别
        /// </summary>
        DeleteForCompanyType=10021004,

        #endregion

        #region 货品
        /// <summary>
        /// 查看货品
        /// </summary>
        ViewForGoods =10031001,

        /// <summary>
        /// 新增货品
        /// </summary>
        AddForGoods =10031002,

        /// <summary>
        ///修改货品
        /// </summary>
        ModifiForGoods =10031003,

        /// <summary>
        /// 删除货品
        /// </summary>
        DeleteForGoods =10031004,

        /// <summary>
        /// 打印货品
        /// </summary>
        PrintForGoods = 10031005,
        #endregion

        #region 货品类别
        /// <summary>
        /// 查看货品类别
        /// </summary>
        ViewForGoodsType=10041001,

        /// <summary>
        /// 新增货品类别
        /// </summary>
        AddForGoodsType=10041002,

        /// <summary>
        /// 修改货品类别
        /// </summary>
        ModifiForGoodsType=10041003,

        /// <summary>
        /// 删除货品类别
        /// </summary>
        DeleteForGoodsType=10041004,
        #endregion

        #region 计量单位
        /// <summary>
        ///查看计量单位
        /// </summary>
        ViewForUnit=10051001,

        /// <summary>
        /// 新增计量单位
        /// </summary>
        AddForUnit=10051002,

        /// <summary>
        /// 修改计量单位
        /// </summary>
        ModifiForUnit=10051003,

        /// <summary>
        /// 删除计量单位
        /// </summary>
        DeleteForUnit=10051004,

        #endregion

        #region 单据
        /// <summary>
        /// 查看单据
        /// </summary>
        ViewForBillType=10061001,

        /// <summary>
        /// 新增单据
        /// </summary>
        AddForBillType=10061002,

        /// <summary>
        /// 修改单据
        /// </summary>
        ModifiForBillType=10061003,

        /// <summary>
        /// 删除单据
        /// </summary>
        DeleteForBillType=10061004,

        #endregion
        
        #region 仓库
        /// <summary>
        /// 查看仓库
        /// </summary>
        ViewForWarehouse=10071001,

        /// <summary>
        /// 新增仓库
        /// </summary>
        AddForWarehouse=10071002,

        /// <summary>
        /// 修改仓库
        /// </summary>
        ModifiForWarehouse=10071003,

        /// <summary>
        /// 删除仓库
        /// </summary>
        DeleteForWarehouse=10071004,
        #endregion

        #region 仓位
        /// <summary>
        /// 查看仓位
        /// </summary>
        ViewForCargoSpace=10081001,

        /// <summary>
        /// 新增仓位
        /// </summary>
        AddForCargoSpace=10081002,
        
        /// <summary>
        /// 修改仓位
        /// </summary>
        ModifiForCargoSpace=10081003,

        /// <summary>
        /// 删除仓位
        /// </summary>
        DeleteForCargoSpace=10081004,

        #endregion

        #region 员工
        /// <summary>
        /// 查看员工
        /// </summary>
        ViewForEmployee=10091001,

        /// <summary>
        /// 新增员工
        /// </summary>
        AddForEmployee=10091002,

        /// <summary>
        /// 修改员工
        /// </summary>
        ModifiForEmployee=10091003,

        /// <summary>
        /// 删除员工
        /// </summary>
        DeleteForEmployee=10091004,

        /// <summary>
        /// 打印员工
        /// </summary>
        PrintForEmployee=10091005,
        #endregion

        #region 部门
        /// <summary>
        /// 查看部门
        /// </summary>
        ViewForDepartment=10101001,

        /// <summary>
        /// 新增部门
        /// </summary>
        AddForDepartment=10101002,

        /// <summary>
        /// 修改部门
        /// </summary>
        ModifiForDepartment=10101003,

        /// <summary>
        /// 删除部门
        /// </summary>
        DeleteForDepartment=10101004,
        #endregion

        #region 初始库存
        /// <summary>
        /// 查看初始化库存
        /// </summary>
        ViewForInventry=10111001,

        /// <summary>
        /// 修改初始化库存
        /// </summary>
        ModifiForInventry=10111003,

        /// <summary>
        /// 打印初始化库存
        /// </summary>
        PrintForInventry=10111005,

        #endregion

        #region 地区
        /// <summary>
        /// 查看地区
        /// </summary>
        ViewForArea = 10121001,

        /// <summary>
        /// 新增地区
        /// </summary>
        AddForArea =10121002,

        /// <summary>
        /// 修改地区
        /// </summary>
        ModifiForArea = 10121003,

        /// <summary>
        /// 删除地区
        /// </summary>
        DeleteForArea =10121004,
        #endregion

        #region 员工类别
        /// <summary>
        /// 查看员工类别
        /// </summary>
        ViewForEmployeeType = 10131001,

        /// <summary>
        /// 新增员工类别
        /// </summary>
        AddForEmployeeType = 10131002,

        /// <summary>
        /// 修改员工类别
        /// </summary>
        ModifiForEmployeeType = 10131003,

        /// <summary>
        /// 删除员工类别
        /// </summary>
        DeleteForEmployeeType = 10131004,
        #endregion

        #region 生产模版
        /// <summary>
        /// 查看生产模版
        /// </summary>
        ViewForProductionTemplate = 10141001,

        /// <summary>
        /// 新增生产模版
        /// </summary>
        AddForProductionTemplate = 10141002,

        /// <summary>
        /// 修改生产模版
        /// </summary>
        ModifiForProductionTemplate=10141003,

        /// <summary>
        /// 删除生产模版
        /// </summary>
        DeleteForProductionTemplate =10141004,
        #endregion

        #region 单据摘要
        /// <summary>
        /// 查看单据摘要
        /// </summary>
        ViewForBillSummary = 10151001,

        /// <summary>
        /// 新增单据摘要
        /// </summary>
        AddForBillSummary = 10151002,

        /// <summary>
        /// 修改单据摘要
        /// </summary>
        ModifiForBillSummary = 10151003,

        /// <summary>
        /// 删除单据摘要
        /// </summary>
        DeleteForBillSummary = 10151004,

        #endregion

        #endregion

        #region 单据
        
        #region 业务流程图
        /// <summary>
        /// 查看业务流程图
        /// </summary>
        ViewForBusinessCourse = 20011001,
        #endregion

        #region 草稿
        /// <summary>
        /// 查看草稿
        /// </summary>
        ViewForDraft = 20111001,

        #endregion

        #region 入库单
        /// <summary>
        /// 查看入库单
        /// </summary>
        ViewForWarehousingBill=20021001,

        /// <summary>
        /// 新增入库单
        /// </summary>
        AddForWarehousingBill=20021002,

        /// <summary>
        /// 修改入库单
        /// </summary>
        ModifiForWarehousingBill=20021003,

        /// <summary>
        /// 删除入库单
        /// </summary>
        DeleteForWarehousingBill=20021004,
        
        /// <summary>
        /// 打印入库单
        /// </summary>
        PrintForWarehousingBill=20021005,
        #endregion
        
        #region 出库单
        /// <summary>
        /// 查看出库单
        /// </summary>
        ViewForDeliveryBill=20031001,

        /// <summary>
        /// 新增出库单
        /// </summary>
        AddForDeliveryBill=20031002,

        /// <summary>
        /// 修改出库单
        /// </summary>
        ModifiForDeliveryBill=20031003,

        /// <summary>
        /// 删除出库单
        /// </summary>
        DeleteForDeliveryBill=20031004,

        /// <summary>
        /// 打印出库单
        /// </summary>
        PrintForDeliveryBill=20031005,
        #endregion
        
        #region 调拔单
        /// <summary>
        /// 查看调拔单
        /// </summary>
        ViewForAllotBill=20041001,

        /// <summary>
        /// 新增调拔单
        /// </summary>
        AddForAllotBill=20041002,

        /// <summary>
        /// 修改调拔单
        /// </summary>
        ModifiForAllotBill=20041003,

        /// <summary>
        /// 删除调拔单
        /// </summary>
        DeleteForAllotBill=20041004,

        /// <summary>
        /// 打印调拔单
        /// </summary>
        PrintForAllotBill=20041005,
        #endregion
        
        #region 调价单
        /// <summary>
        /// 查看调价单
        /// </summary>
        ViewForAdjustPriceBill=20051001,

        /// <summary>
        /// 新增调价单
        /// </summary>
        AddForAdjustPriceBill=20051002,

        /// <summary>
        /// 修改调价单
        /// </summary>
        ModifiForAdjustPriceBill=20051003,

        /// <summary>
        /// 删除调价单
        /// </summary>
        DeleteForAdjustPriceBill=20051004,

        /// <summary>
        /// 打印调价单
        /// </summary>
        PrintForAdjustPriceBill=20051005,
        #endregion
        
        #region 组装单
        /// <summary>
        /// 查看组装单
        /// </summary>
        ViewForAssemblyBill=20061001,

        /// <summary>
        /// 新增组装单
        /// </summary>
        AddForAssemblyBill=20061002,

        /// <summary>
        /// 修改组装单
        /// </summary>
        ModifiForAssemblyBill=20061003,

        /// <summary>
        /// 删除组装单
        /// </summary>
        DeleteForAssemblyBill=20061004,

        /// <summary>
        /// 打印组装单
        /// </summary>
        PrintForAssemblyBill=20061005,
        #endregion
        
        #region 拆卸单
        /// <summary>
        /// 查看拆卸单
        /// </summary>
        ViewForDismantleBill=20071001,

        /// <summary>
        /// 新增拆卸单
        /// </summary>
        AddForDismantleBill=20071002,

        /// <summary>
        /// 修改拆卸单
        /// </summary>
        ModifiForDismantleBill=20071003,

        /// <summary>
        /// 删除拆卸单
        /// </summary>
        DeleteForDismantleBill=20071004,

        /// <summary>
        /// 打印拆卸单
        /// </summary>
        PrintForDismantleBill=20071005,
        #endregion
        
        #region 报溢单
        /// <summary>
        /// 查看报溢单
        /// </summary>
        ViewForExcessBill=20081001,

        /// <summary>
        /// 新增报溢单
        /// </summary>
        AddForExcessBill=20081002,

        /// <summary>
        /// 修改报溢单
        /// </summary>
        ModifiForExcessBill=20081003,

        /// <summary>
        /// 删除报溢单
        /// </summary>
        DeleteForExcessBill=20081004,

        /// <summary>
        /// 打印报溢单
        /// </summary>
        PrintForExcessBill=20081005,
        #endregion
        
        #region 报损单
        /// <summary>
        /// 查看报损单
        /// </summary>
        ViewForLossBill=20091001,

        /// <summary>
        /// 新增报损单
        /// </summary>
        AddForLossBill=20091002,

        /// <summary>
        /// 修改报损单
        /// </summary>
        ModifiForLossBill=20091003,

        /// <summary>
        /// 删除报损单
        /// </summary>
        DeleteForLossBill=20091004,

        /// <summary>
        /// 打印报损单
        /// </summary>
        PrintForLossBill=20091005,
        #endregion
        
        #region 盘点单
        /// <summary>
        /// 查看盘点单
        /// </summary>
        ViewForStocktakingBill=20101001,

        /// <summary>
        /// 新增盘点单
        /// </summary>
        AddForStocktakingBill=20101002,

        /// <summary>
        /// 修改盘点单
        /// </summary>
        ModifiForStocktakingBill=20101003,

        /// <summary>
        /// 删除盘点单
        /// </summary>
        DeleteForStocktakingBill=20101004,

        /// <summary>
        /// 打印盘点单
        /// </summary>
        PrintForStocktakingBill=20101005,
        #endregion
        #endregion
         
        #region 系统维护

        #region 系统参数设置
        /// <summary>
        /// 查看系统参数
        /// </summary>
        ViewForSystemOption=30011001,

        /// <summary>
        /// 修改系统参数
        /// </summary>
        ModifiForSystemOption=30011003,
        #endregion
        
        #region 系统用户管理
        /// <summary>
        /// 查看系统用户
        /// </summary>
        ViewForUser=30021001,

        /// <summary>
        /// 新增系统用户
        /// </summary>
        AddForUser=30021002,

        /// <summary>
        /// 修改系统用户
        /// </summary>
        ModifiForUser=30021003,

        /// <summary>
        /// 删除系统用户
        /// </summary>
        DeleteForUser=30021004,
        #endregion
        
        #region 系统日志纪录
        /// <summary>
        /// 查看日志
        /// </summary>
        ViewForLog=30031001,

        /// <summary>
        /// 删除日志
        /// </summary>
        DeleteForLog=30031004,
        #endregion
        
        #region 数据备份
        /// <summary>
        /// 备份数据
        /// </summary>
        ExecuteForBackup=30041006,
        #endregion
        
        #region 数据恢复
        /// <summary>
        /// 恢复数据
        /// </summary>
        ExecuteForRecover=30051006,
        #endregion
        
        #region 重建索引
        /// <summary>
        /// 重建索引
        /// </summary>
        ExecuteForRebuild=30061006,

        #endregion

        #endregion

        #region 报表

        #region 账 ＆ 存汇总表
        /// <summary>
        /// 查看账＆存汇总表
        /// </summary>
        ViewForInventoryReport = 40011001,

        /// <summary>
        /// 打印账＆存汇总表
        /// </summary>
        PrintForInventoryReport = 40011005,
        #endregion

        #region 账 ＆ 存明细表
        /// <summary>
        /// 查看账＆存明细表
        /// </summary>
        ViewForInventoryDistrReport = 40021001,

        /// <summary>
        /// 打印账＆存明细表
        /// </summary>
        PrintForInventoryDistrReport = 40021005,
        #endregion

        #region 入库汇总表

        /// <summary>
        /// 查看入库汇总表
        /// </summary>
        ViewForWarehousingSummaryReport = 40041001,

        /// <summary>
        /// 打印入库汇总表
        /// </summary>
        PrintForWarehousingSummaryReport = 40041005,
        #endregion

        #region 入库明细表
        /// <summary>
        /// 查看入库明细表
        /// </summary>
        ViewForWarehousingDetailReport = 40051001,

        /// <summary>
        /// 打印入库明细表
        /// </summary>
        PrintForWarehousingDetailReport = 40051005,
        #endregion

        #region 出库汇总表
        /// <summary>
        /// 查看出库汇总表
        /// </summary>
        ViewForDeliverySummaryReport = 40061001,

        /// <summary>
        /// 打印出库汇总表
        /// </summary>
        PrintForDeliverySummaryReport = 40061005,

        #endregion

        #region 出库明细表
        /// <summary>
        /// 查看出库明细表
        /// </summary>
        ViewForDeliveryDetailReport = 40071001,

        /// <summary>
        /// 打印出库明细表
        /// </summary>
        PrintForDeliveryDetailReport = 40071005,
        #endregion

        #region 调拔汇总表
        /// <summary>
        /// 查看调拔汇总表
        /// </summary>
        ViewForAllotSummaryReport = 40081001,

        /// <summary>
        /// 打印调拔汇总表
        /// </summary>
        PrintForAllotSummaryReport = 40081005,
        #endregion

        #region 调拔明细表
        /// <summary>
        /// 查看调拔明细表
        /// </summary>
        ViewForAllotDetailReport = 40091001,

        /// <summary>
        /// 打印调拔明细表
        /// </summary>
        PrintForAllotDetailReport = 40091005,
        #endregion

        #region 组装汇总表
        /// <summary>
        /// 查看组装汇总表
        /// </summary>
        ViewForAssemblySummaryReport = 40101001,

        /// <summary>
        /// 打印组装汇总表
        /// </summary>
        PrintForAssemblySummaryReport = 40101005,
        #endregion

        #region 组装明细表
        /// <summary>
        /// 查看组装明细表
        /// </summary>
        ViewForAssemblyDetailReport = 40111001,

        /// <summary>
        /// 打印组装明细表
        /// </summary>
        PrintForAssemblyDetailReport = 40111005,
        #endregion

        #region 拆卸汇总表
        /// <summary>
        /// 查看拆卸汇总表
        /// </summary>
        ViewForDismantleSummaryReport = 40121001,

        /// <summary>
        /// 打印拆卸汇总表
        /// </summary>
        PrintForDismantleSummaryReport = 40121005,

        #endregion

        #region 拆卸明细表
        /// <summary>
        /// 查看拆卸明细表
        /// </summary>
        ViewForDismantleDetailReport = 40131001,

        /// <summary>
        /// 打印拆卸明细表
        /// </summary>
        PrintForDismantleDetailReport = 40131005,
        #endregion

        #region 报溢汇总表
        /// <summary>
        /// 查看报溢汇总表
        /// </summary>
        ViewForExcessSummaryReport = 40141001,

        /// <summary>
        /// 打印报溢汇总表
        /// </summary>
        PrintForExcessSummaryReport = 40141005,
        #endregion

        #region 报溢明细表
        /// <summary>
        /// 查看报溢明细表
        /// </summary>
        ViewForExcessDetailReport = 40151001,

        /// <summary>
        /// 打印报溢明细表
        /// </summary>
        PrintForExcessDetailReport = 40151005,
        #endregion

        #region 报损汇总表
        /// <summary>
        /// 查看报损汇总表
        /// </summary>
        ViewForLossSummaryReport = 40161001,

        /// <summary>
        /// 打印报损汇总表
        /// </summary>
        PrintForLossSummaryReport = 40161005,
        #endregion

        #region 报损明细表
        /// <summary>
        /// 查看报损明细表
        /// </summary>
        ViewForLossDetailReport = 40171001,

        /// <summary>
        /// 打印报损明细表
        /// </summary>
        PrintForLossDetailReport = 40171005,
        #endregion

        #region 盘点汇总表
        /// <summary>
        /// 查看盘点汇总表
        /// </summary>
        ViewForStocktakingSummaryReport = 40181001,

        /// <summary>
        /// 打印盘点汇总表
        /// </summary>
        PrintForStocktakingSummaryReport = 40181005,
        #endregion

        #region 盘点明细表
        /// <summary>
        /// 查看盘点明细表
        /// </summary>
        ViewForStocktakingDetailReport = 40191001,

        /// <summary>
        /// 打印盘点明细表
        /// </summary>
        PrintForStocktakingDetailReport = 40191005,

        #endregion

        #region 负库存报表

        /// <summary>
        /// 查看负库存报表
        /// </summary>
        ViewForInventoyNegativeReport = 40201001,

        /// <summary>
        /// 打印负库存报表
        /// </summary>
        PrintForInventoyNegativeReport = 40201005,
        #endregion

        #region 超上限报表
        /// <summary>
        /// 查看超上限报表
        /// </summary>
        ViewForInventoyUpperLimitReport = 40211001,

        /// <summary>
        /// 打印超上限报表
        /// </summary>
        PrintForInventoyUpperLimitReport = 40211005,
        #endregion

        #region 超下限报表
        /// <summary>
        /// 查看超下限报表
        /// </summary>
        ViewForInventoyLowerLimitReport = 40221001,

        /// <summary>
        /// 打印超下限报表
        /// </summary>
        PrintForInventoyLowerLimitReport = 40221005,
        #endregion

        #region 调价汇总表
        /// <summary>
        /// 查看调价汇总表
        /// </summary>
        ViewForAdjustPriceSummaryReport = 40231001,

        /// <summary>
        /// 打印调价汇总表
        /// </summary>
        PrintForAdjustPriceSummaryReport = 40231005,
        #endregion

        #region 调价明细表
        /// <summary>
        /// 查看调价明细表
        /// </summary>
        ViewForAdjustPriceDetailReport = 40241001,

        /// <summary>
        /// 打印调价明细表
        /// </summary>
        PrintForAdjustPriceDetailReport = 40241005,
        #endregion

        #endregion
    }
}
