namespace NorreBex.Storage.Client.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;



    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        static Resources()
        {
            NorreBex.Startup();
        }

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("NorreBex.Storage.Client.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static System.Drawing.Bitmap Arrow_04{ get { return GetBitmap("Arrow_04"); } }

        internal static System.Drawing.Bitmap Banner{ get { return GetBitmap("Banner"); } }

        internal static System.Drawing.Bitmap Flag_Gray{ get { return GetBitmap("Flag_Gray"); } }

        internal static System.Drawing.Bitmap Flag_None{ get { return GetBitmap("Flag_None"); } }

        internal static System.Drawing.Bitmap Flag_Red{ get { return GetBitmap("Flag_Red"); } }

        internal static System.Drawing.Icon Logo{ get { return (System.Drawing.Icon)ResourceManager.GetObject("Logo", resourceCulture); } }

        internal static System.Drawing.Bitmap Logo1{ get { return GetBitmap("Logo1"); } }

        internal static System.Drawing.Bitmap Nav_AdjustPriceBill_01{ get { return GetBitmap("Nav_AdjustPriceBill_01"); } }

        internal static System.Drawing.Bitmap Nav_AdjustPriceBill_02{ get { return GetBitmap("Nav_AdjustPriceBill_02"); } }

        internal static System.Drawing.Bitmap Nav_AllotBill_01{ get { return GetBitmap("Nav_AllotBill_01"); } }

        internal static System.Drawing.Bitmap Nav_AllotBill_02{ get { return GetBitmap("Nav_AllotBill_02"); } }

        internal static System.Drawing.Bitmap Nav_Arrow_01{ get { return GetBitmap("Nav_Arrow_01"); } }

        internal static System.Drawing.Bitmap Nav_Arrow_02{ get { return GetBitmap("Nav_Arrow_02"); } }

        internal static System.Drawing.Bitmap Nav_Arrow_03{ get { return GetBitmap("Nav_Arrow_03"); } }

        internal static System.Drawing.Bitmap Nav_Arrow_04{ get { return GetBitmap("Nav_Arrow_04"); } }

        internal static System.Drawing.Bitmap Nav_AssemblyBill_01{ get { return GetBitmap("Nav_AssemblyBill_01"); } }

        internal static System.Drawing.Bitmap Nav_AssemblyBill_02{ get { return GetBitmap("Nav_AssemblyBill_02"); } }

        internal static System.Drawing.Bitmap Nav_Backup_01{ get { return GetBitmap("Nav_Backup_01"); } }

        internal static System.Drawing.Bitmap Nav_Backup_02{ get { return GetBitmap("Nav_Backup_02"); } }

        internal static System.Drawing.Bitmap Nav_BillType_01{ get { return GetBitmap("Nav_BillType_01"); } }

        internal static System.Drawing.Bitmap Nav_BillType_02{ get { return GetBitmap("Nav_BillType_02"); } }

        internal static System.Drawing.Bitmap Nav_ChagePassowrd_01{ get { return GetBitmap("Nav_ChagePassowrd_01"); } }

        internal static System.Drawing.Bitmap Nav_ChagePassowrd_02{ get { return GetBitmap("Nav_ChagePassowrd_02"); } }

        internal static System.Drawing.Bitmap Nav_ChageUser_01{ get { return GetBitmap("Nav_ChageUser_01"); } }

        internal static System.Drawing.Bitmap Nav_ChageUser_02{ get { return GetBitmap("Nav_ChageUser_02"); } }

        internal static System.Drawing.Bitmap Nav_Company_01{ get { return GetBitmap("Nav_Company_01"); } }

        internal static System.Drawing.Bitmap Nav_Company_02{ get { return GetBitmap("Nav_Company_02"); } }

        internal static System.Drawing.Bitmap Nav_DeliveryBill_01{ get { return GetBitmap("Nav_DeliveryBill_01"); } }

        internal static System.Drawing.Bitmap Nav_DeliveryBill_02{ get { return GetBitmap("Nav_DeliveryBill_02"); } }

        internal static System.Drawing.Bitmap Nav_DismantleBill_01{ get { return GetBitmap("Nav_DismantleBill_01"); } }

        internal static System.Drawing.Bitmap Nav_DismantleBill_02{ get { return GetBitmap("Nav_DismantleBill_02"); } }

        internal static System.Drawing.Bitmap Nav_Employee_01{ get { return GetBitmap("Nav_Employee_01"); } }

        internal static System.Drawing.Bitmap Nav_Employee_02{ get { return GetBitmap("Nav_Employee_02"); } }

        internal static System.Drawing.Bitmap Nav_ExcessBill_01{ get { return GetBitmap("Nav_ExcessBill_01"); } }

        internal static System.Drawing.Bitmap Nav_ExcessBill_02{ get { return GetBitmap("Nav_ExcessBill_02"); } }

        internal static System.Drawing.Bitmap Nav_Goods_01{ get { return GetBitmap("Nav_Goods_01"); } }

        internal static System.Drawing.Bitmap Nav_Goods_02{ get { return GetBitmap("Nav_Goods_02"); } }

        internal static System.Drawing.Bitmap Nav_Inv_01{ get { return GetBitmap("Nav_Inv_01"); } }

        internal static System.Drawing.Bitmap Nav_Inv_02{ get { return GetBitmap("Nav_Inv_02"); } }

        internal static System.Drawing.Bitmap Nav_Lock_01{ get { return GetBitmap("Nav_Lock_01"); } }

        internal static System.Drawing.Bitmap Nav_Lock_02{ get { return GetBitmap("Nav_Lock_02"); } }

        internal static System.Drawing.Bitmap Nav_Log_01{ get { return GetBitmap("Nav_Log_01"); } }

        internal static System.Drawing.Bitmap Nav_Log_02{ get { return GetBitmap("Nav_Log_02"); } }

        internal static System.Drawing.Bitmap Nav_LossBill_01{ get { return GetBitmap("Nav_LossBill_01"); } }

        internal static System.Drawing.Bitmap Nav_LossBill_02{ get { return GetBitmap("Nav_LossBill_02"); } }

        internal static System.Drawing.Bitmap Nav_Option_01{ get { return GetBitmap("Nav_Option_01"); } }

        internal static System.Drawing.Bitmap Nav_Option_02{ get { return GetBitmap("Nav_Option_02"); } }

        internal static System.Drawing.Bitmap Nav_Recover_01{ get { return GetBitmap("Nav_Recover_01"); } }

        internal static System.Drawing.Bitmap Nav_Recover_02{ get { return GetBitmap("Nav_Recover_02"); } }

        internal static System.Drawing.Bitmap Nav_StocktakingBill_01{ get { return GetBitmap("Nav_StocktakingBill_01"); } }

        internal static System.Drawing.Bitmap Nav_StocktakingBill_02{ get { return GetBitmap("Nav_StocktakingBill_02"); } }

        internal static System.Drawing.Bitmap Nav_User_01{ get { return GetBitmap("Nav_User_01"); } }

        internal static System.Drawing.Bitmap Nav_User_02{ get { return GetBitmap("Nav_User_02"); } }

        internal static System.Drawing.Bitmap Nav_Warehouse_01{ get { return GetBitmap("Nav_Warehouse_01"); } }

        internal static System.Drawing.Bitmap Nav_Warehouse_02{ get { return GetBitmap("Nav_Warehouse_02"); } }

        internal static System.Drawing.Bitmap Nav_WarehousingBill_01{ get { return GetBitmap("Nav_WarehousingBill_01"); } }

        internal static System.Drawing.Bitmap Nav_WarehousingBill_02{ get { return GetBitmap("Nav_WarehousingBill_02"); } }

        internal static System.Drawing.Bitmap Title_01{ get { return GetBitmap("Title_01"); } }

        internal static System.Drawing.Bitmap Title_02{ get { return GetBitmap("Title_02"); } }

        internal static System.Drawing.Bitmap Title_03{ get { return GetBitmap("Title_03"); } }

        internal static System.Drawing.Bitmap Tsr_Find{ get { return GetBitmap("Tsr_Find"); } }

        internal static System.Drawing.Bitmap Tsr_Inv{ get { return GetBitmap("Tsr_Inv"); } }

        internal static System.Drawing.Bitmap Tsr_Lock{ get { return GetBitmap("Tsr_Lock"); } }

    }
}
