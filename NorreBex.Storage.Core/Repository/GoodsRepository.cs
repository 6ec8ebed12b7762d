using System.Data.OleDb;
using NorreBex.Storage.Common.Entity;

namespace NorreBex.Storage.Core.Repository
{
    /// <summary>
    /// 商品数据访问
    /// </summary>
    internal class GoodsRepository
    {
        #region 查询字符串
        //商品查询
        private const string SQL_SELECT_GOODS = @"SELECT " +
                                                  "Sum(VS_Base_Inventory.Quantity) AS Quantity, " +
                                                  "ROUND(Sum(VS_Base_Inventory.Quantity * VS_Base_Inventory.Price),2) AS Amount, " +
                                                  "ROUND(IIF(Sum(VS_Base_Inventory.Quantity) = 0,0,Sum(VS_Base_Inventory.Quantity * VS_Base_Inventory.Price) / Sum(VS_Base_Inventory.Quantity)), 2) AS CostPrice, " +
                                                  "VS_Base_Goods.GoodsID, " +
                                                  "VS_Base_Goods.Disable, " +
                                                  "VS_Base_Goods.GoodsCode, " +
                                                  "VS_Base_Goods.GoodsName, " +
                                                  "VS_Base_Goods.Spec, " +
                                                  "VS_Base_Unit.UnitName, " +
                                                  "VS_Base_GoodsType.GoodsTypeName, " +
                                                  "VS_Base_Goods.GoodsTypeID, " +
                                                  "VS_Base_Goods.UnitID, " +
                                                  "VS_Base_Goods.Barcode, " +
                                                  "VS_Base_Goods.Remark, " +
                                                  "VS_System_Creator.UserName AS CreatorName, " +
                                                  "VS_System_Updater.UserName AS UpdaterName, " +
                                                  "VS_Base_Goods.Creator, " +
                                                  "VS_Base_Goods.Updater, " +
                                                  "VS_Base_Goods.SalePrice, " +
                                                  "VS_Base_Goods.PurchasePrice, " +
                                                  "VS_Base_Goods.UpperLimit, " +
                                                  "VS_Base_Goods.LowerLimit, " +
                                                  "VS_Base_Goods.Height, " +
                                                  "VS_Base_Goods.Length, " +
                                                  "VS_Base_Goods.Width, " +
                                                  "VS_Base_Goods.Weight, " +
                                                  "VS_Base_Goods.Description, " +
                                                  "VS_Base_Goods.Created, " +
                                                  "VS_Base_Goods.Updated " +
                                                  "FROM ((((VS_Base_Goods LEFT JOIN VS_Base_Inventory ON VS_Base_Goods.GoodsID = VS_Base_Inventory.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID " +
                                                  "GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_Base_Goods.Remark, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.Creator, VS_Base_Goods.Updater, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated;";

        //根据商品类别查询
        private const string SQL_SELECT_GOODS_BY_GOODS_TYPE_ID = @"SELECT VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.*, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName FROM ((VS_Base_GoodsType INNER JOIN VS_Base_Goods ON VS_Base_GoodsType.GoodsTypeID = VS_Base_Goods.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID WHERE VS_Base_Goods.GoodsTypeID=@GoodsTypeID";

        //根据仓库ID查询商品库存列表
        private const string SQL_SELECT_GOODS_BY_WAREHOUSE_ID = @"SELECT VS_Base_Unit.UnitName, " +
                                                                 "ROUND(IIF(Sum(Inventory.Quantity) = 0,0,Sum(Inventory.Quantity * Inventory.Price) / Sum(Inventory.Quantity)), 2) AS CostPrice,"+
                                                                 "ROUND(Sum(Inventory.Quantity * Inventory.Price),2) AS Amount, "+
                                                                 "Sum(IIF(ISNULL(Inventory.Quantity),NULL,Inventory.Quantity)) AS Quantity, VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec FROM ([SELECT * FROM VS_Base_Inventory WHERE VS_Base_Inventory.WarehouseID=@WarehouseID]. AS Inventory RIGHT JOIN VS_Base_Goods ON Inventory.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID GROUP BY VS_Base_Unit.UnitName, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec";

        //根据商品库存下限查询
        private const string SQL_SELECT_GOODS_BY_LOWER_LIMIT = @"SELECT Goods.*, Inventory.Quantity FROM [SELECT VS_Base_Goods.*, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName FROM (VS_Base_Goods INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID WHERE (((VS_Base_Goods.LowerLimit)<>0) AND ((VS_Base_Goods.UpperLimit)<>0))]. AS Goods INNER JOIN [SELECT Sum(VS_Base_Inventory.Quantity) AS Quantity, VS_Base_Inventory.GoodsID FROM VS_Base_Inventory GROUP BY VS_Base_Inventory.GoodsID]. AS Inventory ON Goods.GoodsID = Inventory.GoodsID WHERE Goods.LowerLimit >= Inventory.Quantity";

        //根据商品库存上限查询
        private const string SQL_SELECT_GOODS_BY_UPPER_LIMIT = @"SELECT Goods.*, Inventory.Quantity FROM [SELECT VS_Base_Goods.*, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName FROM (VS_Base_Goods INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID WHERE (((VS_Base_Goods.LowerLimit)<>0) AND ((VS_Base_Goods.UpperLimit)<>0))]. AS Goods INNER JOIN [SELECT Sum(VS_Base_Inventory.Quantity) AS Quantity, VS_Base_Inventory.GoodsID FROM VS_Base_Inventory GROUP BY VS_Base_Inventory.GoodsID]. AS Inventory ON Goods.GoodsID = Inventory.GoodsID WHERE Goods.UpperLimit <= Inventory.Quantity";

        //根据结转库存小于零查询
        private const string SQL_SELECT_GOODS_BY_NEGATIVE = @"SELECT VS_Base_GoodsType.GoodsTypeName, VS_Base_Unit.UnitName, VS_Base_Goods.GoodsID, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Spec, VS_Base_Goods.Barcode, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Disable, VS_Base_Goods.Creator, VS_Base_Goods.Updater, VS_Base_Goods.Created, VS_Base_Goods.Updated, a.Quantity FROM (([SELECT * FROM (SELECT VS_Base_Inventory.GoodsID, Sum(VS_Base_Inventory.Quantity) AS Quantity FROM VS_Base_Inventory GROUP BY VS_Base_Inventory.GoodsID) AS Inventory WHERE Inventory.Quantity < 0]. AS a INNER JOIN VS_Base_Goods ON a.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID GROUP BY VS_Base_GoodsType.GoodsTypeName, VS_Base_Unit.UnitName, VS_Base_Goods.GoodsID, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Spec, VS_Base_Goods.Barcode, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Disable, VS_Base_Goods.Creator, VS_Base_Goods.Updater, VS_Base_Goods.Created, VS_Base_Goods.Updated, a.Quantity;";

        //查询第一条数据
        private const string SQL_SELECT_FIRST = @"SELECT TOP 1 " +
                                                  "Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) AS Quantity, "+
                                                  "ROUND(IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) = 0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price)) / Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))), 2) AS CostPrice, "+
                                                  "VS_Base_Goods.GoodsID, " +
                                                  "VS_Base_Goods.Disable, " +
                                                  "VS_Base_Goods.GoodsCode, " +
                                                  "VS_Base_Goods.GoodsName, " +
                                                  "VS_Base_Goods.Spec, " +
                                                  "VS_Base_Unit.UnitName, " +
                                                  "VS_Base_GoodsType.GoodsTypeName, " +
                                                  "VS_Base_Goods.GoodsTypeID, " +
                                                  "VS_Base_Goods.UnitID, " +
                                                  "VS_Base_Goods.Barcode, " +
                                                  "VS_System_Creator.UserName AS CreatorName, " +
                                                  "VS_System_Updater.UserName AS UpdaterName, " +
                                                  "VS_Base_Goods.SalePrice, "+
                                                  "VS_Base_Goods.PurchasePrice, " +
                                                  "VS_Base_Goods.UpperLimit, " +
                                                  "VS_Base_Goods.LowerLimit, " +
                                                  "VS_Base_Goods.Height, " +
                                                  "VS_Base_Goods.Length, "+
                                                  "VS_Base_Goods.Width, "+
                                                  "VS_Base_Goods.Weight, "+
                                                  "VS_Base_Goods.Remark, "+
                                                  "VS_Base_Goods.Description, "+
                                                  "VS_Base_Goods.Created, "+
                                                  "VS_Base_Goods.Updated, "+
                                                  "VS_Base_Goods.Creator, "+
                                                  "VS_Base_Goods.Updater "+
                                                  "FROM ((((VS_Base_Goods LEFT JOIN VS_Base_Inventory ON VS_Base_Goods.GoodsID = VS_Base_Inventory.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID "+
                                                  "GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater ORDER BY VS_Base_Goods.GoodsID ASC;";

        //查询最后一条数据
        private const string SQL_SELECT_LAST = @"SELECT TOP 1 " +
                                                  "Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) AS Quantity, "+
                                                  "ROUND(IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) = 0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price)) / Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))), 2) AS CostPrice, "+
                                                  "VS_Base_Goods.GoodsID, " +
                                                  "VS_Base_Goods.Disable, " +
                                                  "VS_Base_Goods.GoodsCode, " +
                                                  "VS_Base_Goods.GoodsName, " +
                                                  "VS_Base_Goods.Spec, " +
                                                  "VS_Base_Unit.UnitName, " +
                                                  "VS_Base_GoodsType.GoodsTypeName, " +
                                                  "VS_Base_Goods.GoodsTypeID, " +
                                                  "VS_Base_Goods.UnitID, " +
                                                  "VS_Base_Goods.Barcode, " +
                                                  "VS_System_Creator.UserName AS CreatorName, " +
                                                  "VS_System_Updater.UserName AS UpdaterName, " +
                                                  "VS_Base_Goods.SalePrice, "+
                                                  "VS_Base_Goods.PurchasePrice, " +
                                                  "VS_Base_Goods.UpperLimit, " +
                                                  "VS_Base_Goods.LowerLimit, " +
                                                  "VS_Base_Goods.Height, " +
                                                  "VS_Base_Goods.Length, "+
                                                  "VS_Base_Goods.Width, "+
                                                  "VS_Base_Goods.Weight, "+
                                                  "VS_Base_Goods.Remark, "+
                                                  "VS_Base_Goods.Description, "+
                                                  "VS_Base_Goods.Created, "+
                                                  "VS_Base_Goods.Updated, "+
                                                  "VS_Base_Goods.Creator, "+
                                                  "VS_Base_Goods.Updater "+
                                                  "FROM ((((VS_Base_Goods LEFT JOIN VS_Base_Inventory ON VS_Base_Goods.GoodsID = VS_Base_Inventory.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID "+
                                                  "GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater ORDER BY VS_Base_Goods.GoodsID DESC;";

        //查询上一条
        private const string SQL_SELECT_UPPER = @"SELECT TOP 1 " +
                                                  "Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) AS Quantity, "+
                                                  "ROUND(IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) = 0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price)) / Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))), 2) AS CostPrice, "+
                                                  "VS_Base_Goods.GoodsID, " +
                                                  "VS_Base_Goods.Disable, " +
                                                  "VS_Base_Goods.GoodsCode, " +
                                                  "VS_Base_Goods.GoodsName, " +
                                                  "VS_Base_Goods.Spec, " +
                                                  "VS_Base_Unit.UnitName, " +
                                                  "VS_Base_GoodsType.GoodsTypeName, " +
                                                  "VS_Base_Goods.GoodsTypeID, " +
                                                  "VS_Base_Goods.UnitID, " +
                                                  "VS_Base_Goods.Barcode, " +
                                                  "VS_System_Creator.UserName AS CreatorName, " +
                                                  "VS_System_Updater.UserName AS UpdaterName, " +
                                                  "VS_Base_Goods.SalePrice, "+
                                                  "VS_Base_Goods.PurchasePrice, " +
                                                  "VS_Base_Goods.UpperLimit, " +
                                                  "VS_Base_Goods.LowerLimit, " +
                                                  "VS_Base_Goods.Height, " +
                                                  "VS_Base_Goods.Length, "+
                                                  "VS_Base_Goods.Width, "+
                                                  "VS_Base_Goods.Weight, "+
                                                  "VS_Base_Goods.Remark, "+
                                                  "VS_Base_Goods.Description, "+
                                                  "VS_Base_Goods.Created, "+
                                                  "VS_Base_Goods.Updated, "+
                                                  "VS_Base_Goods.Creator, "+
                                                  "VS_Base_Goods.Updater "+
                                                  "FROM ((((VS_Base_Goods LEFT JOIN VS_Base_Inventory ON VS_Base_Goods.GoodsID = VS_Base_Inventory.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID "+
                                                  "WHERE VS_Base_Goods.GoodsID < @GoodsID "+
                                                  "GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater ORDER BY VS_Base_Goods.GoodsID DESC;";

        //查询下一条
        private const string SQL_SELECT_NEXT = @"SELECT TOP 1 " +
                                                 "Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) AS Quantity, "+
                                                 "ROUND(IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) = 0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price)) / Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))), 2) AS CostPrice, "+
                                                 "VS_Base_Goods.GoodsID, " +
                                                  "VS_Base_Goods.Disable, " +
                                                  "VS_Base_Goods.GoodsCode, " +
                                                  "VS_Base_Goods.GoodsName, " +
                                                  "VS_Base_Goods.Spec, " +
                                                  "VS_Base_Unit.UnitName, " +
                                                  "VS_Base_GoodsType.GoodsTypeName, " +
                                                  "VS_Base_Goods.GoodsTypeID, " +
                                                  "VS_Base_Goods.UnitID, " +
                                                  "VS_Base_Goods.Barcode, " +
                                                  "VS_System_Creator.UserName AS CreatorName, " +
                                                  "VS_System_Updater.UserName AS UpdaterName, " +
                                                  "VS_Base_Goods.SalePrice, "+
                                                  "VS_Base_Goods.PurchasePrice, " +
                                                  "VS_Base_Goods.UpperLimit, " +
                                                  "VS_Base_Goods.LowerLimit, " +
                                                  "VS_Base_Goods.Height, " +
                                                  "VS_Base_Goods.Length, "+
                                                  "VS_Base_Goods.Width, "+
                                                  "VS_Base_Goods.Weight, "+
                                                  "VS_Base_Goods.Remark, "+
                                                  "VS_Base_Goods.Description, "+
                                                  "VS_Base_Goods.Created, "+
                                                  "VS_Base_Goods.Updated, "+
                                                  "VS_Base_Goods.Creator, "+
                                                  "VS_Base_Goods.Updater "+
                                                  "FROM ((((VS_Base_Goods LEFT JOIN VS_Base_Inventory ON VS_Base_Goods.GoodsID = VS_Base_Inventory.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID "+
                                                  "WHERE VS_Base_Goods.GoodsID > @GoodsID "+
                                                  "GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater ORDER BY VS_Base_Goods.GoodsID ASC;";

        //根据编号查询
        private const string SQL_SELECT_GOODS_BY_ID = @"SELECT " +
                                                        "Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) AS Quantity, "+
                                                        "ROUND(IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) = 0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price)) / Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))), 2) AS CostPrice, "+
                                                        "VS_Base_Goods.GoodsID, " +
                                                        "VS_Base_Goods.Disable, " +
                                                        "VS_Base_Goods.GoodsCode, " +
                                                        "VS_Base_Goods.GoodsName, " +
                                                        "VS_Base_Goods.Spec, " +
                                                        "VS_Base_Unit.UnitName, " +
                                                        "VS_Base_GoodsType.GoodsTypeName, " +
                                                        "VS_Base_Goods.GoodsTypeID, " +
                                                        "VS_Base_Goods.UnitID, " +
                                                        "VS_Base_Goods.Barcode, " +
                                                        "VS_System_Creator.UserName AS CreatorName, " +
                                                        "VS_System_Updater.UserName AS UpdaterName, " +
                                                        "VS_Base_Goods.SalePrice, "+
                                                        "VS_Base_Goods.PurchasePrice, " +
                                                        "VS_Base_Goods.UpperLimit, " +
                                                        "VS_Base_Goods.LowerLimit, " +
                                                        "VS_Base_Goods.Height, " +
                                                        "VS_Base_Goods.Length, "+
                                                        "VS_Base_Goods.Width, "+
                                                        "VS_Base_Goods.Weight, "+
                                                        "VS_Base_Goods.Remark, "+
                                                        "VS_Base_Goods.Description, "+
                                                        "VS_Base_Goods.Created, "+
                                                        "VS_Base_Goods.Updated, "+
                                                        "VS_Base_Goods.Creator, "+
                                                        "VS_Base_Goods.Updater "+
                                                        "FROM ((((VS_Base_Goods LEFT JOIN VS_Base_Inventory ON VS_Base_Goods.GoodsID = VS_Base_Inventory.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID WHERE (((VS_Base_Goods.GoodsID)=[@GoodsID])) GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater;";

        //根据编号查询
        private const string SQL_SELECT_GOODS_BY_ID2 = @"SELECT " +
                                                        "IIF(ISNULL(inv.CostPrice),0,inv.CostPrice) AS CostPrice, "+
                                                        "IIF(ISNULL(inv.Quantity),0,inv.Quantity) AS Quantity, "+
                                                        "goods.GoodsID, " +
                                                        "goods.Disable, " +
                                                        "goods.GoodsCode, " +
                                                        "goods.GoodsName, " +
                                                        "goods.Spec, " +
                                                        "goods.UnitName, " +
                                                        "goods.GoodsTypeName, " +
                                                        "goods.GoodsTypeID, " +
                                                        "goods.UnitID, " +
                                                        "goods.Barcode, " +
                                                        "goods.CreatorName, " +
                                                        "goods.UpdaterName, " +
                                                        "goods.SalePrice, "+
                                                        "goods.PurchasePrice, " +
                                                        "goods.UpperLimit, " +
                                                        "goods.LowerLimit, " +
                                                        "goods.Height, " +
                                                        "goods.Length, "+
                                                        "goods.Width, "+
                                                        "goods.Weight, "+
                                                        "goods.Remark, "+
                                                        "goods.Description, "+
                                                        "goods.Created, "+
                                                        "goods.Updated, "+
                                                        "goods.Creator, "+
                                                        "goods.Updater "+
                                                        "FROM "+
                                                        "(SELECT VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater "+
                                                        "FROM (((VS_Base_Goods INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID "+
                                                        "WHERE (((VS_Base_Goods.GoodsID)=[@GoodsID])) GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater) AS goods "+
                                                        "LEFT JOIN (SELECT Round(IIf(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))=0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price))/IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))=0,1,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)))),2) AS CostPrice,Sum(IIf(IsNull(VS_Base_Inventory.Quantity), 0, VS_Base_Inventory.Quantity)) AS Quantity, VS_Base_Inventory.GoodsID "+
                                                        "FROM VS_Base_Inventory GROUP BY VS_Base_Inventory.GoodsID, VS_Base_Inventory.WarehouseID HAVING (((VS_Base_Inventory.GoodsID)=[@GoodsID]) AND ((VS_Base_Inventory.WarehouseID)=[@WarehouseID]))) "+
                                                        "AS inv ON goods.GoodsID = inv.GoodsID GROUP BY inv.CostPrice,inv.Quantity, goods.GoodsID, goods.Disable, goods.GoodsCode, goods.GoodsName, goods.Spec, goods.UnitName, goods.GoodsTypeName, goods.GoodsTypeID, goods.UnitID, goods.Barcode, goods.CreatorName, goods.UpdaterName, goods.SalePrice, goods.PurchasePrice, goods.UpperLimit, goods.LowerLimit, goods.Height, goods.Length, goods.Width, goods.Weight, goods.Remark, goods.Description, goods.Created, goods.Updated, goods.Creator, goods.Updater;";

        //根据商品编码查询
        private const string SQL_SELECT_GOODS_BY_CODE = @"SELECT " +
                                                           "Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) AS Quantity, "+
                                                           "ROUND(IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) = 0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price)) / Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))), 2) AS CostPrice, "+
                                                           "VS_Base_Goods.GoodsID, " +
                                                           "VS_Base_Goods.Disable, " +
                                                           "VS_Base_Goods.GoodsCode, " +
                                                           "VS_Base_Goods.GoodsName, " +
                                                           "VS_Base_Goods.Spec, " +
                                                           "VS_Base_Unit.UnitName, " +
                                                           "VS_Base_GoodsType.GoodsTypeName, " +
                                                           "VS_Base_Goods.GoodsTypeID, " +
                                                           "VS_Base_Goods.UnitID, " +
                                                           "VS_Base_Goods.Barcode, " +
                                                           "VS_System_Creator.UserName AS CreatorName, " +
                                                           "VS_System_Updater.UserName AS UpdaterName, " +
                                                           "VS_Base_Goods.SalePrice, "+
                                                           "VS_Base_Goods.PurchasePrice, " +
                                                           "VS_Base_Goods.UpperLimit, " +
                                                           "VS_Base_Goods.LowerLimit, " +
                                                           "VS_Base_Goods.Height, " +
                                                           "VS_Base_Goods.Length, "+
                                                           "VS_Base_Goods.Width, "+
                                                           "VS_Base_Goods.Weight, "+
                                                           "VS_Base_Goods.Remark, "+
                                                           "VS_Base_Goods.Description, "+
                                                           "VS_Base_Goods.Created, "+
                                                           "VS_Base_Goods.Updated, "+
                                                           "VS_Base_Goods.Creator, "+
                                                           "VS_Base_Goods.Updater "+
                                                           "FROM ((((VS_Base_Goods LEFT JOIN VS_Base_Inventory ON VS_Base_Goods.GoodsID = VS_Base_Inventory.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID WHERE ((VS_Base_Goods.GoodsCode = @GoodsCode)) GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater;";

        //根据商品编码查询
        private const string SQL_SELECT_GOODS_BY_CODE2 = @"SELECT " +
                                                            "IIF(ISNULL(inv.CostPrice),0,inv.CostPrice) AS CostPrice, "+
                                                            "IIF(ISNULL(inv.Quantity),0,inv.Quantity) AS Quantity, "+
                                                            "goods.GoodsID, " +
                                                            "goods.Disable, " +
                                                            "goods.GoodsCode, " +
                                                            "goods.GoodsName, " +
                                                            "goods.Spec, " +
                                                            "goods.UnitName, " +
                                                            "goods.GoodsTypeName, " +
                                                            "goods.GoodsTypeID, " +
                                                            "goods.UnitID, " +
                                                            "goods.Barcode, " +
                                                            "goods.CreatorName, " +
                                                            "goods.UpdaterName, " +
                                                            "goods.SalePrice, "+
                                                            "goods.PurchasePrice, " +
                                                            "goods.UpperLimit, " +
                                                            "goods.LowerLimit, " +
                                                            "goods.Height, " +
                                                            "goods.Length, "+
                                                            "goods.Width, "+
                                                            "goods.Weight, "+
                                                            "goods.Remark, "+
                                                            "goods.Description, "+
                                                            "goods.Created, "+
                                                            "goods.Updated, "+
                                                            "goods.Creator, "+
                                                            "goods.Updater "+
                                                            "FROM "+
                                                            "(SELECT VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater "+
                                                            "FROM (((VS_Base_Goods INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID "+
                                                            "WHERE VS_Base_Goods.GoodsCode=@GoodsCode GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater) AS goods "+
                                                            "LEFT JOIN (SELECT Round(IIf(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))=0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price))/IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))=0,1,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)))),2) AS CostPrice,Sum(IIf(IsNull(VS_Base_Inventory.Quantity), 0, VS_Base_Inventory.Quantity)) AS Quantity, VS_Base_Inventory.GoodsID "+
                                                            "FROM VS_Base_Inventory GROUP BY VS_Base_Inventory.GoodsID, VS_Base_Inventory.WarehouseID HAVING VS_Base_Inventory.WarehouseID=@WarehouseID) "+
                                                            "AS inv ON goods.GoodsID = inv.GoodsID GROUP BY inv.CostPrice,inv.Quantity, goods.GoodsID, goods.Disable, goods.GoodsCode, goods.GoodsName, goods.Spec, goods.UnitName, goods.GoodsTypeName, goods.GoodsTypeID, goods.UnitID, goods.Barcode, goods.CreatorName, goods.UpdaterName, goods.SalePrice, goods.PurchasePrice, goods.UpperLimit, goods.LowerLimit, goods.Height, goods.Length, goods.Width, goods.Weight, goods.Remark, goods.Description, goods.Created, goods.Updated, goods.Creator, goods.Updater";

        //根据商品名称查询
        private const string SQL_SELECT_GOODS_BY_NAME = @"SELECT " +
                                                          "Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) AS Quantity, "+
                                                          "ROUND(IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)) = 0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price)) / Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))), 2) AS CostPrice, "+
                                                          "VS_Base_Goods.GoodsID, " +
                                                          "VS_Base_Goods.Disable, " +
                                                          "VS_Base_Goods.GoodsCode, " +
                                                          "VS_Base_Goods.GoodsName, " +
                                                          "VS_Base_Goods.Spec, " +
                                                          "VS_Base_Unit.UnitName, " +
                                                          "VS_Base_GoodsType.GoodsTypeName, " +
                                                          "VS_Base_Goods.GoodsTypeID, " +
                                                          "VS_Base_Goods.UnitID, " +
                                                          "VS_Base_Goods.Barcode, " +
                                                          "VS_System_Creator.UserName AS CreatorName, " +
                                                          "VS_System_Updater.UserName AS UpdaterName, " +
                                                          "VS_Base_Goods.SalePrice, "+
                                                          "VS_Base_Goods.PurchasePrice, " +
                                                          "VS_Base_Goods.UpperLimit, " +
                                                          "VS_Base_Goods.LowerLimit, " +
                                                          "VS_Base_Goods.Height, " +
                                                          "VS_Base_Goods.Length, "+
                                                          "VS_Base_Goods.Width, "+
                                                          "VS_Base_Goods.Weight, "+
                                                          "VS_Base_Goods.Remark, "+
                                                          "VS_Base_Goods.Description, "+
                                                          "VS_Base_Goods.Created, "+
                                                          "VS_Base_Goods.Updated, "+
                                                          "VS_Base_Goods.Creator, "+
                                                          "VS_Base_Goods.Updater "+
                                                          "FROM ((((VS_Base_Goods LEFT JOIN VS_Base_Inventory ON VS_Base_Goods.GoodsID = VS_Base_Inventory.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID WHERE ((VS_Base_Goods.GoodsName LIKE @GoodsName)) GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater;";

        //根据商品名称查询
        private const string SQL_SELECT_GOODS_BY_NAME2 = @"SELECT " +
                                                            "IIF(ISNULL(inv.CostPrice),0,inv.CostPrice) AS CostPrice, "+
                                                            "IIF(ISNULL(inv.Quantity),0,inv.Quantity) AS Quantity, "+
                                                            "goods.GoodsID, " +
                                                            "goods.Disable, " +
                                                            "goods.GoodsCode, " +
                                                            "goods.GoodsName, " +
                                                            "goods.Spec, " +
                                                            "goods.UnitName, " +
                                                            "goods.GoodsTypeName, " +
                                                            "goods.GoodsTypeID, " +
                                                            "goods.UnitID, " +
                                                            "goods.Barcode, " +
                                                            "goods.CreatorName, " +
                                                            "goods.UpdaterName, " +
                                                            "goods.SalePrice, "+
                                                            "goods.PurchasePrice, " +
                                                            "goods.UpperLimit, " +
                                                            "goods.LowerLimit, " +
                                                            "goods.Height, " +
                                                            "goods.Length, "+
                                                            "goods.Width, "+
                                                            "goods.Weight, "+
                                                            "goods.Remark, "+
                                                            "goods.Description, "+
                                                            "goods.Created, "+
                                                            "goods.Updated, "+
                                                            "goods.Creator, "+
                                                            "goods.Updater "+
                                                            "FROM "+
                                                            "(SELECT VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName AS CreatorName, VS_System_Updater.UserName AS UpdaterName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater "+
                                                            "FROM (((VS_Base_Goods INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_System_User AS VS_System_Creator ON VS_Base_Goods.Creator = VS_System_Creator.UserID) LEFT JOIN VS_System_User AS VS_System_Updater ON VS_Base_Goods.Updater = VS_System_Updater.UserID "+
                                                            "WHERE VS_Base_Goods.GoodsName LIKE @GoodsName GROUP BY VS_Base_Goods.GoodsID, VS_Base_Goods.Disable, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Barcode, VS_System_Creator.UserName, VS_System_Updater.UserName, VS_Base_Goods.SalePrice, VS_Base_Goods.PurchasePrice, VS_Base_Goods.UpperLimit, VS_Base_Goods.LowerLimit, VS_Base_Goods.Height, VS_Base_Goods.Length, VS_Base_Goods.Width, VS_Base_Goods.Weight, VS_Base_Goods.Remark, VS_Base_Goods.Description, VS_Base_Goods.Created, VS_Base_Goods.Updated, VS_Base_Goods.Creator, VS_Base_Goods.Updater) AS goods "+
                                                            "LEFT JOIN (SELECT Round(IIf(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))=0,0,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity) * IIf(IsNull(VS_Base_Inventory.Price),0,VS_Base_Inventory.Price))/IIF(Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity))=0,1,Sum(IIf(IsNull(VS_Base_Inventory.Quantity),0,VS_Base_Inventory.Quantity)))),2) AS CostPrice,Sum(IIf(IsNull(VS_Base_Inventory.Quantity), 0, VS_Base_Inventory.Quantity)) AS Quantity, VS_Base_Inventory.GoodsID "+
                                                            "FROM VS_Base_Inventory GROUP BY VS_Base_Inventory.GoodsID, VS_Base_Inventory.WarehouseID HAVING VS_Base_Inventory.WarehouseID=@WarehouseID) "+
                                                            "AS inv ON goods.GoodsID = inv.GoodsID GROUP BY inv.CostPrice,inv.Quantity, goods.GoodsID, goods.Disable, goods.GoodsCode, goods.GoodsName, goods.Spec, goods.UnitName, goods.GoodsTypeName, goods.GoodsTypeID, goods.UnitID, goods.Barcode, goods.CreatorName, goods.UpdaterName, goods.SalePrice, goods.PurchasePrice, goods.UpperLimit, goods.LowerLimit, goods.Height, goods.Length, goods.Width, goods.Weight, goods.Remark, goods.Description, goods.Created, goods.Updated, goods.Creator, goods.Updater";

        //新增商品
        private const string SQL_INSERT_GOODS = @"INSERT INTO VS_Base_Goods(Weight,Length,Width,Height,GoodsTypeID, Disable,UpperLimit,LowerLimit,Barcode,GoodsCode,GoodsName,Spec,UnitID,Remark,Creator,Created,SalePrice,PurchasePrice) VALUES(@Weight,@Length,@Width,@Height,@GoodsTypeID,@Disable,@UpperLimit,@LowerLimit,@Barcode,@GoodsCode,@GoodsName,@Spec,@UnitID,@Remark,@Creator,Now,@SalePrice,@PurchasePrice)";

        //修改商品
        private const string SQL_UPDATE_GOODS = @"UPDATE VS_Base_Goods SET Weight=@Weight,Length=@Length,Width=@Width,Height=@Height,GoodsTypeID=@GoodsTypeID,Disable=@Disable,UpperLimit=@UpperLimit,LowerLimit=@LowerLimit,Barcode=@Barcode,GoodsCode=@GoodsCode,GoodsName=@GoodsName,Spec=@Spec,UnitID=@UnitID,Remark=@Remark,Updater=@Updater,Updated=Now,SalePrice=@SalePrice,PurchasePrice=@PurchasePrice WHERE GoodsID=@GoodsID";

        //删除所有商品
        private const string SQL_DELETE_GOODS = @"DELETE FROM VS_Base_Goods";

        //删除商品
        private const string SQL_DELETE_GOODS_BY_ID = @"DELETE FROM VS_Base_Goods WHERE GoodsID=@GoodsID";

        //查询商品
        private const string SQL_SELECT_RELEVANCE = @"SELECT COUNT(*) FROM (SELECT GoodsID FROM VS_Business_StocktakingBillDetail WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_WarehousingBillDetail WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_AdjustPriceBillDetail WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_DeliveryBillDetail WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_AllotBillDetail WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_AssemblyBill WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_AssemblyBillDetail WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_DismantleBill WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_DismantleBillDetail WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_ExcessBillDetail WHERE GoodsID=@GoodsID UNION ALL SELECT GoodsID FROM VS_Business_LossBillDetail WHERE GoodsID=@GoodsID UNION ALL SELECT ProductID AS GoodsID FROM VS_Base_ProductionTemplate WHERE ProductID=@GoodsID UNION ALL SELECT AccessorieID AS GoodsID FROM VS_Base_ProductionTemplateDetail WHERE AccessorieID=@GoodsID)";
        #endregion

        #region 字段
        //数据参数
        private const string PARM_GOODS_ID = "@GoodsID";
        /// <summary>
        /// Placeholder in SQL_SELECT_GOODS_BY_CODE and SQL_SELECT_GOODS_BY_CODE2, where it is
        /// compared with GoodsCode by equality, and in the insert and update statements. Nothing in
        /// the SQL makes codes unique, so two goods sharing a code come back as two rows. The first
        /// query sums stock over every warehouse. The second joins a per-warehouse inventory
        /// subquery on GoodsID and replaces a missing quantity or cost with 0, so a goods that
        /// exists but has no stock in the chosen warehouse still returns one row, with Quantity 0
        /// and CostPrice 0.
        /// </summary>
        private const string PARM_GOODS_CODE = "@GoodsCode";
        private const string PARM_GOODS_NAME = "@GoodsName";
        private const string PARM_SPEC = "@Spec";
        /// <summary>
        /// Written by insert and update. Remark is one of the columns listed in the aggregate
        /// reads, so it appears in both the SELECT list and the GROUP BY of those strings, because
        /// Jet rejects a selected column that is neither aggregated nor grouped. Adding a new goods
        /// column to these reads therefore means editing both lists. This applies in
        /// SQL_SELECT_GOODS, the first, last, previous and next queries, the negative-stock query,
        /// the by-id, by-code and by-name queries, and both the inner goods subquery and the outer
        /// GROUP BY of the three per-warehouse variants.
        /// </summary>
        private const string PARM_REMARK = "@Remark";
        private const string PARM_BARCODE = "@Barcode";
        /// <summary>
        /// Written by insert and update. Almost every read joins VS_Base_Unit with an INNER JOIN on
        /// UnitID. A goods row whose UnitID has no matching unit is therefore absent from the full
        /// list, the warehouse list, the limit and negative-stock lists, navigation, and the by-id,
        /// by-code and by-name lookups. A lookup for such a goods returns no row, not a row with an
        /// empty unit name. SQL_SELECT_GOODS_BY_GOODS_TYPE_ID is the one read that does not join
        /// the unit table, so it still returns that goods.
        /// </summary>
        private const string PARM_UNIT_ID = "@UnitID";
        private const string PARM_DESCRIPTION = "@Description";
        /// <summary>
        /// Filter value for SQL_SELECT_GOODS_BY_GOODS_TYPE_ID and a written column in insert and
        /// update. That query returns every VS_Base_Goods column plus the type name and the creator
        /// and updater names, with no inventory figures, so it yields no Quantity or CostPrice.
        /// Most other reads also INNER JOIN VS_Base_GoodsType, the warehouse stock list being the
        /// exception. A goods whose type row is missing therefore drops out of those results, just
        /// as a goods with an unknown unit does.
        /// </summary>
        private const string PARM_GOODS_TYPE_ID = "@GoodsTypeID";
        /// <summary>
        /// Stored sale price, written by insert and update and read back unchanged; no computed
        /// column uses it. The CostPrice the reads return comes from inventory instead: the sum of
        /// Quantity times Price divided by the sum of Quantity, rounded to two places. For stock
        /// rows of 10 at 2.00 and 5 at 3.50, Amount is 37.50 and CostPrice is 37.50 / 15 = 2.50.
        /// When the quantities add up to 0, for example 5 and -5, the IIF returns 0 instead of
        /// dividing.
        /// </summary>
        private const string PARM_SALE_PRICE = "@SalePrice";
        /// <summary>
        /// Stored purchase price, written by insert and update and not used in the cost formulas.
        /// SQL_SELECT_GOODS applies Sum directly to the left-joined inventory columns, so a goods
        /// with no inventory rows gets a null Quantity and Amount there. The first, last, previous,
        /// next and lookup queries first wrap each Quantity and Price in IIf(IsNull(...),0,...), so
        /// the same goods gets Quantity 0 and CostPrice 0 from them. Rows from the full list can
        /// therefore carry nulls in these columns that the single-record queries do not produce.
        /// </summary>
        private const string PARM_PURCHASE_PRICE = "@PurchasePrice";
        private const string PARM_PRICE = "@Price";
        /// <summary>
        /// Written by insert and update and read by SQL_SELECT_GOODS_BY_UPPER_LIMIT. That query
        /// first keeps only goods whose LowerLimit and UpperLimit are both non-zero, so setting
        /// either limit to 0 removes the goods from both limit lists. It then inner-joins total
        /// stock summed over all warehouses and keeps rows where UpperLimit &lt;= that total. With
        /// UpperLimit 100, stock of 60 and 40 in two warehouses totals 100, so the goods is listed.
        /// A goods with no inventory rows never appears, because the inner join finds no total for
        /// it.
        /// </summary>
        private const string PARM_UPPER_LIMIT = "@UpperLimit";
        /// <summary>
        /// Written by insert and update and read by SQL_SELECT_GOODS_BY_LOWER_LIMIT. That query
        /// applies the same both-limits-non-zero filter as the upper-limit query and keeps rows
        /// where LowerLimit &gt;= total stock. The test includes equality, so LowerLimit 10 with
        /// exactly 10 in stock is listed. Because the total must come from joined inventory rows, a
        /// goods with no inventory rows is not reported here. SQL_SELECT_GOODS_BY_NEGATIVE ignores
        /// limits and lists goods whose quantities across all warehouses sum below 0, such as +3
        /// and -5 giving -2.
        /// </summary>
        private const string PARM_LOWER_LIMIT = "@LowerLimit";
        /// <summary>
        /// First in both the INSERT column list and the UPDATE SET list. OleDbCommand with plain
        /// command text binds parameters by their position in the parameter collection, not by
        /// these names, so values must be added in the order the placeholders appear. That order is
        /// Weight, Length, Width, Height, GoodsTypeID, Disable, UpperLimit, LowerLimit, Barcode,
        /// GoodsCode, GoodsName, Spec, UnitID, Remark, then Creator for insert or Updater for
        /// update, then SalePrice, PurchasePrice, and for update only GoodsID last.
        /// </summary>
        private const string PARM_WEIGHT = "@Weight";
        private const string PARM_LENGTH = "@Length";
        /// <summary>
        /// Third in the positional order. Like Length and Height, it is copied into the row by
        /// insert and overwritten by update. The update always sets every column in its SET list,
        /// so changing only the width still requires binding current values for all the other
        /// settable columns, because each of them is overwritten with whatever value is bound.
        /// </summary>
        private const string PARM_WIDTH = "@Width";
        /// <summary>
        /// Fourth in the positional order. The UPDATE changes only the row whose GoodsID equals the
        /// last bound value; if no row has that id, the statement changes nothing. Creator and
        /// Created are not in the SET list, so an update keeps the original creator and creation
        /// time while replacing Updater and setting Updated to the current time.
        /// </summary>
        private const string PARM_HEIGHT = "@Height";
        private const string PARM_DISABLE = "@Disable";
        /// <summary>
        /// Set only by the insert, which also stamps Created with Now. The full list, navigation,
        /// the type query and the single-goods lookups join VS_System_User on Creator with an INNER
        /// JOIN. A goods whose Creator id matches no user row is therefore left out of those
        /// results, and the by-id, by-code and by-name lookups return nothing for it. The limit,
        /// warehouse and negative-stock lists do not join users, so they still include it. Creator
        /// is fifteenth in the insert order, between Remark and SalePrice.
        /// </summary>
        private const string PARM_CREATOR = "@Creator";
        /// <summary>
        /// Set only by the update, together with Updated = Now. The reads that show user names join
        /// the updater with a LEFT JOIN, unlike the creator. A goods whose Updater matches no user
        /// row still appears, with UpdaterName null, instead of being dropped. Updater takes the
        /// fifteenth position in the update order, where the insert has Creator.
        /// </summary>
        private const string PARM_UPDATER = "@Updater";
        private const string PARM_START_DATE = "@StartDate";
        private const string PARM_END_DATE = "@EndDate";
        /// <summary>
        /// Used by SQL_SELECT_GOODS_BY_WAREHOUSE_ID and the three per-warehouse lookups. The
        /// warehouse list filters inventory to this warehouse first and then RIGHT JOINs goods, so
        /// every goods with a known unit is listed even with no stock there; in that case Sum finds
        /// only nulls, and Quantity and Amount come back null. The lookups instead group inventory
        /// by goods and warehouse, keep only this warehouse, and turn a missing match into Quantity
        /// 0 and CostPrice 0. Their cost formula returns 0 for a zero total and also replaces a
        /// zero divisor with 1.
        /// </summary>
        private const string PARM_WAREHOUSE_ID = "@WarehouseID";
        #endregion
    }
}
