using System;

namespace NorreBex.Storage.Common.Entity
{
    #region 克隆

    public partial class AdjustPriceBillEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class AllotBillEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class AreaEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class AssemblyBillEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class BillTypeEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class CompanyEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class CompanyTypeEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class DeliveryBillEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class DepartmentEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class DismantleBillEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class EmployeeEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class EmployeeTypeEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class ExcessBillEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class GoodsEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class GoodsTypeEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class LossBillEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class ProductionTemplateEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class StocktakingBillEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class UnitEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class UserEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class WarehouseEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    public partial class WarehousingBillEntity
    {
        /// <summary>
        /// 创建与当前实体取值相同的新实体
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    #endregion
}
