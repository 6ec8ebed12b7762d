using NorreBex.Data;
using NorreBex.Storage.Common;
using NorreBex.Storage.Core.Entity;
using NorreBex.Storage.Core.Repository.RepositoryHelper;
using NorreBex.Storage.Core.Service;
using NorreBex.Storage.Core.Service.Facade;
using NorreBex.Utilities;

namespace NorreBex.Storage.Core.Repository
{
	internal class InventoryRepository
	{
		#region SQL
		private const string SQL_SELECT_INVENTORY_DISTR_REPORT = "SELECT a.*, VS_Base_Unit.UnitName, b.CostPrice, b.Quantity FROM ([SELECT Round(IIf(Sum(VS_Base_Inventory.Quantity)=0,0,Sum(VS_Base_Inventory.Quantity*VS_Base_Inventory.Price)/Sum(VS_Base_Inventory.Quantity)),2) AS CostPrice, Sum(IIf(IsNull(VS_Base_Inventory.Quantity),Null,VS_Base_Inventory.Quantity)) AS Quantity,VS_Base_Inventory.WarehouseID,VS_Base_Inventory.GoodsID FROM VS_Base_Inventory GROUP BY VS_Base_Inventory.WarehouseID,VS_Base_Inventory.GoodsID]. AS b RIGHT JOIN [SELECT VS_Base_Goods.GoodsID, VS_Base_Warehouse.WarehouseID, VS_Base_Warehouse.WarehouseName, VS_Base_Goods.GoodsName, VS_Base_Goods.GoodsCode, VS_Base_Goods.Spec, VS_Base_Goods.UnitID, VS_Base_Warehouse.WarehouseCode FROM VS_Base_Goods, VS_Base_Warehouse]. AS a ON (b.GoodsID = a.GoodsID) AND (b.WarehouseID = a.WarehouseID)) INNER JOIN VS_Base_Unit ON a.UnitID = VS_Base_Unit.UnitID";
		private const string SQL_SELECT_INVENTORYS = "SELECT b.WarehouseID, b.Quantity, b.PeriodCode, b.Amount, b.Price, a.GoodsTypeName, a.UnitName, a.GoodsCode, a.GoodsName, a.GoodsTypeID, a.UnitID, a.Spec, a.Barcode, a.Remark, a.Disable, a.GoodsID FROM [SELECT VS_Base_Goods.GoodsID,VS_Base_GoodsType.GoodsTypeName, VS_Base_Unit.UnitName, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Spec, VS_Base_Goods.Barcode, VS_Base_Goods.Remark, VS_Base_Goods.Disable FROM (VS_Base_Goods INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID]. AS a LEFT JOIN [SELECT 0 AS WarehouseID,Sum(VS_Base_Inventory.Quantity) AS Quantity, VS_Base_Inventory.GoodsID, VS_Base_Inventory.PeriodCode,ROUND(Sum(VS_Base_Inventory.Quantity * VS_Base_Inventory.Price),2) AS Amount, ROUND(Sum(VS_Base_Inventory.Quantity * VS_Base_Inventory.Price) / Sum(VS_Base_Inventory.Quantity),2) AS Price FROM VS_Base_Inventory WHERE VS_Base_Inventory.PeriodCode=@PeriodCode GROUP BY VS_Base_Inventory.GoodsID, VS_Base_Inventory.PeriodCode]. AS b ON a.GoodsID = b.GoodsID;";
		private const string SQL_SELECT_INVENTORY_BY_GOODS_ID = "SELECT Sum(VS_Base_Inventory.Quantity) AS Quantity, Sum(VS_Base_Inventory.Quantity*VS_Base_Inventory.Price) AS Amount, ROUND(ROUND(Sum(VS_Base_Inventory.Quantity * VS_Base_Inventory.Price),2) / Sum(VS_Base_Inventory.Quantity),2) AS Price, VS_Base_Inventory.PeriodCode, VS_Base_Inventory.GoodsID, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Spec, VS_Base_Goods.Barcode, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName FROM ((VS_Base_Inventory INNER JOIN VS_Base_Goods ON VS_Base_Inventory.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID WHERE (((VS_Base_Inventory.PeriodCode)=[@PeriodCode]) AND ((VS_Base_Inventory.GoodsID)=[@GoodsID])) GROUP BY VS_Base_Inventory.PeriodCode, VS_Base_Inventory.GoodsID, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID, VS_Base_Goods.Spec, VS_Base_Goods.Barcode, VS_Base_Inventory.PeriodCode, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName";
		private const string SQL_SELECT_INVENTORY_BY_WAREHOUSE_ID = "SELECT VS_Base_Goods.GoodsName, VS_Base_Goods.GoodsCode, VS_Base_Goods.Spec, VS_Base_Unit.UnitName, VS_Base_Warehouse.WarehouseName, VS_Base_Inventory.*, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.GoodsTypeID, VS_Base_Goods.UnitID FROM (((VS_Base_Inventory INNER JOIN VS_Base_Goods ON VS_Base_Inventory.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN VS_Base_Warehouse ON VS_Base_Inventory.WarehouseID = VS_Base_Warehouse.WarehouseID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID WHERE VS_Base_Inventory.PeriodCode=@PeriodCode AND VS_Base_Inventory.WarehouseID=@WarehouseID AND VS_Base_Inventory.GoodsID=@GoodsID";
		private const string SQL_SELECT_INVENTORYS_BY_WAREHOUSE_ID = "SELECT a.WarehouseID, a.Price, a.Quantity, VS_Base_Goods.GoodsID, VS_Base_Goods.GoodsCode, VS_Base_Goods.GoodsName, VS_Base_Goods.Disable, VS_Base_Unit.UnitName, VS_Base_GoodsType.GoodsTypeName, VS_Base_Goods.Spec, ROUND(a.Quantity * a.Price,2) AS Amount FROM (((SELECT VS_Base_Inventory.* FROM VS_Base_Inventory WHERE VS_Base_Inventory.WarehouseID=@WarehouseID AND VS_Base_Inventory.PeriodCode=@PeriodCode) AS a RIGHT JOIN VS_Base_Goods ON a.GoodsID = VS_Base_Goods.GoodsID) INNER JOIN VS_Base_GoodsType ON VS_Base_Goods.GoodsTypeID = VS_Base_GoodsType.GoodsTypeID) INNER JOIN VS_Base_Unit ON VS_Base_Goods.UnitID = VS_Base_Unit.UnitID";
		private const string SQL_INSERT_INVENTORY = "INSERT INTO VS_Base_Inventory(PeriodCode,Price,Quantity,WarehouseID,GoodsID) VALUES(@PeriodCode,@Price,@Quantity,@WarehouseID,@GoodsID)";
		private const string SQL_UPDATE_INVENTORY = "UPDATE VS_Base_Inventory SET Price=@Price,Quantity=@Quantity WHERE PeriodCode=@PeriodCode AND WarehouseID=@WarehouseID AND GoodsID=@GoodsID";
		private const string SQL_DELETE_INVENTORYS = "DELETE FROM VS_Base_Inventory";
		private const string SQL_DELETE_INVENTORYS_BY_PERIOD_CODE = "DELETE FROM VS_Base_Inventory WHERE PeriodCode=@PeriodCode";
		private const string SQL_DELETE_INVENTORYS_BY_WAREHOUSE_ID = "DELETE FROM VS_Base_Inventory WHERE WarehouseID=@WarehouseID";
		private const string SQL_DELETE_INVENTORYS_BY_GOODS_ID = "DELETE FROM VS_Base_Inventory WHERE GoodsID=@GoodsID";
		#endregion

		#region 数据表栏位常数
		private const string PARM_PERIOD_CODE = "PeriodCode";
		private const string PARM_WAREHOUSE_ID = "@WarehouseID";
		private const string PARM_GOODS_ID = "@GoodsID";
		private const string PARM_PRICE = "@Price";
		private const string PARM_QUANTITY = "@Quantity";
		#endregion
	}
}
