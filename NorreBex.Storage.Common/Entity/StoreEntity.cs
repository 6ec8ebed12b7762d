/*
 * Holds serializable data objects for users, goods, serial-number settings, and the rows of
 * price-adjustment, stocktaking, dismantle and assembly bills. Every class keeps its state in
 * private fields behind get/set properties that do no checking, conversion or calculation, so
 * every rule about the data must be kept by the code that fills and reads these objects. Bill
 * headers hold their line items in an IList Detail. They refer to goods, warehouses, employees and
 * users by object reference. Each detail row points back to its header only through a plain int
 * ID. Because each class is marked [Serializable], a formatter that walks fields writes the whole
 * object graph reachable from an instance, including nested users, goods and detail lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace NorreBex.Storage.Common.Entity {
        #region 用户

        [Serializable]
        public partial class UserEntity : ICloneable {

                /// <summary>
                /// Plain int key that stays 0 until a caller assigns it; nothing in this class
                /// generates or checks IDs.
                /// </summary>
                private int mUserID;

                private string mUserCode;

                private string mUserName;

                /// <summary>
                /// Returned exactly as it was set; this class does no hashing, trimming or
                /// comparison of the value.
                /// </summary>
                private string mPassword;

                private string mRemark;

                /// <summary>
                /// Defaults to false, as every bool field does, so a new user is not disabled until
                /// Disable is set to true.
                /// </summary>
                private bool mDisable;

                private bool mIsManager;

                /// <summary>
                /// Not initialised where it is declared, so it is null until something assigns it.
                /// The setter stores the caller's list reference rather than a copy, so later
                /// changes to that list show through Permission.
                /// </summary>
                private IList<PermissionEntity> mPermission;

                /// <summary>
                /// Typed as UserEntity, so a user can point to another user, or to itself, as its
                /// creator. A field-walking serializer follows this link and writes the referenced
                /// user too; runtime formatters track object identity, so such a cycle is written
                /// once instead of recursing.
                /// </summary>
                private UserEntity mCreator;

                /// <summary>
                /// Exposed through the Updater property, not a property named Modifier. Keep this
                /// field name when renaming properties, because [Serializable] formatters store
                /// data under field names, and renaming the field would stop older serialized data
                /// from mapping onto it.
                /// </summary>
                private UserEntity mModifier;

                /// <summary>
                /// A DateTime struct, so it is DateTime.MinValue until set; nothing in this class
                /// stamps the current time.
                /// </summary>
                private DateTime mCreated;

                /// <summary>
                /// Backs the Updated property, under the same field-versus-property naming as
                /// mModifier and Updater.
                /// </summary>
                private DateTime mModified;

                public IList<PermissionEntity> Permission
                {
                        get { return mPermission; }
                        set { mPermission = value; }
                }

                public string Remark
                {
                        get { return mRemark; }
                        set { mRemark = value; }
                }

                public int UserID
                {
                        get { return mUserID; }
                        set { mUserID = value; }
                }

                public string UserCode
                {
                        get { return mUserCode; }
                        set { mUserCode = value; }
                }

                public string UserName
                {
                        get { return mUserName; }
                        set { mUserName = value; }
                }

                public string Password
                {
                        get { return mPassword; }
                        set { mPassword = value; }
                }

                public bool Disable
                {
                        get { return mDisable; }
                        set { mDisable = value; }
                }

                public bool IsManager
                {
                        get { return mIsManager; }
                        set { mIsManager = value; }
                }

                public UserEntity Creator
                {
                        get { return mCreator; }
                        set { mCreator = value; }
                }

                public UserEntity Updater
                {
                        get { return mModifier; }
                        set { mModifier = value; }
                }

                public DateTime Created
                {
                        get { return mCreated; }
                        set { mCreated = value; }
                }

                public DateTime Updated
                {
                        get { return mModified; }
                        set { mModified = value; }
                }

        }
        #endregion

       

        #region 调价

        [Serializable]
        public partial class AdjustPriceBillEntity : ICloneable {
                /// <summary>
                /// Header key. Detail rows repeat this number in their own AdjustPriceBillID, and
                /// that copy is not updated when this field changes.
                /// </summary>
                private int mAdjustPriceBillID;

                /// <summary>
                /// Bill number text; no format, length or uniqueness is checked here.
                /// </summary>
                private string mAdjustPriceBillNo;

                private DateTime mAdjustPriceBillDate;

                /// <summary>
                /// One warehouse for the whole bill. AdjustPriceBillDetailEntity has no warehouse
                /// field, so this header is the only place a warehouse is recorded for its lines.
                /// </summary>
                private WarehouseEntity mWarehouse;

                /// <summary>
                /// An EmployeeEntity, a different type from the UserEntity objects held in the
                /// Creator and Updater audit fields.
                /// </summary>
                private EmployeeEntity mHandler;

                /// <summary>
                /// Any int is accepted and stored unchanged; this class defines no meaning or range
                /// for the status values.
                /// </summary>
                private int mBillStatus;

                private string mSummary;

                /// <summary>
                /// Line items, null until assigned. The list is kept by reference, so rows added to
                /// the caller's list after assignment also appear in this bill's Detail.
                /// </summary>
                private IList<AdjustPriceBillDetailEntity> mDetail;

                private UserEntity mCreator;

                private UserEntity mModifier;

                private DateTime mModified;

                private DateTime mCreated;

                public EmployeeEntity Handler
                {
                        get { return mHandler; }
                        set { mHandler = value; }
                }

                public int BillStatus
                {
                        get { return mBillStatus; }
                        set { mBillStatus = value; }
                }

                public int AdjustPriceBillID
                {
                        get { return mAdjustPriceBillID; }
                        set { mAdjustPriceBillID = value; }
                }

                public string AdjustPriceBillNo
                {
                        get { return mAdjustPriceBillNo; }
                        set { mAdjustPriceBillNo = value; }
                }

                public DateTime AdjustPriceBillDate
                {
                        get { return mAdjustPriceBillDate; }
                        set { mAdjustPriceBillDate = value; }
                }

                public WarehouseEntity Warehouse
                {
                        get { return mWarehouse; }
                        set { mWarehouse = value; }
                }

                public UserEntity Creator
                {
                        get { return mCreator; }
                        set { mCreator = value; }
                }

                public UserEntity Updater
                {
                        get { return mModifier; }
                        set { mModifier = value; }
                }

                public DateTime Updated
                {
                        get { return mModified; }
                        set { mModified = value; }
                }

                public DateTime Created
                {
                        get { return mCreated; }
                        set { mCreated = value; }
                }

                public IList<AdjustPriceBillDetailEntity> Detail
                {
                        get { return mDetail; }
                        set { mDetail = value; }
                }

                public string Summary
                {
                        get { return mSummary; }
                        set { mSummary = value; }
                }
        }

        /// <summary>
        /// One line of a price-adjustment bill. It reaches its header only through the int
        /// AdjustPriceBillID, not an object reference, so moving a row to another bill means
        /// changing that ID by hand as well as moving it between lists.
        /// </summary>
        [Serializable]
        public class AdjustPriceBillDetailEntity {

                private int mAdjustPriceBillDetailID;

                private int mAdjustPriceBillID;

                /// <summary>
                /// Row position inside the bill; nothing here checks that row numbers in a Detail
                /// list are unique or in order.
                /// </summary>
                private int mRowNum;

                /// <summary>
                /// Reference to the goods item. The row keeps its own OldPrice and NewPrice fields,
                /// so changing the prices on the GoodsEntity does not alter values already stored
                /// here.
                /// </summary>
                private GoodsEntity mGoods;

                /// <summary>
                /// OldPrice and NewPrice are independent decimals: no rule here makes them differ,
                /// and either may be zero or negative.
                /// </summary>
                private decimal mOldPrice;

                private decimal mNewPrice;

                /// <summary>
                /// Stored next to the prices; this class computes no total or price difference from
                /// Quantity.
                /// </summary>
                private decimal mQuantity;

                private string mRemark;

                public int RowNum
                {
                        get { return mRowNum; }
                        set { mRowNum = value; }
                }

                public int AdjustPriceBillDetailID
                {
                        get { return mAdjustPriceBillDetailID; }
                        set { mAdjustPriceBillDetailID = value; }
                }

                public int AdjustPriceBillID
                {
                        get { return mAdjustPriceBillID; }
                        set { mAdjustPriceBillID = value; }
                }

                public GoodsEntity Goods
                {
                        get { return mGoods; }
                        set { mGoods = value; }
                }

                public decimal OldPrice
                {
                        get { return mOldPrice; }
                        set { mOldPrice = value; }
                }

                public decimal NewPrice
                {
                        get { return mNewPrice; }
                        set { mNewPrice = value; }
                }

                public decimal Quantity
                {
                        get { return mQuantity; }
                        set { mQuantity = value; }
                }

                public string Remark
                {
                        get { return mRemark; }
                        set { mRemark = value; }
                }
        }

        #endregion

        #region 序列号

        /// <summary>
        /// Holds two int type codes, a code string, an int MaxNumber and a remark. Its only audit
        /// field is Updated; it has no Creator or Created.
        /// </summary>
        [Serializable]
        public class SerialNumberEntity {

                /// <summary>
                /// Neither BusinessType nor SerialNumberType is range-checked; any int is stored as
                /// given.
                /// </summary>
                private int mBusinessType;

                private int mSerialNumberType;

                private string mSerialNumberCode;

                /// <summary>
                /// Plain int with no increment logic. Reading it, adding one and writing it back
                /// are separate property calls, so this object gives no atomic next-number step
                /// when several callers share it.
                /// </summary>
                private int mMaxNumber;

                private string mRemark;

                /// <summary>
                /// Backs Updated; it stays DateTime.MinValue until set.
                /// </summary>
                private DateTime mModified;

                public int BusinessType
                {
                        get { return mBusinessType; }
                        set { mBusinessType = value; }
                }

                public int SerialNumberType
                {
                        get { return mSerialNumberType; }
                        set { mSerialNumberType = value; }
                }

                public string SerialNumberCode
                {
                        get { return mSerialNumberCode; }
                        set { mSerialNumberCode = value; }
                }

                public int MaxNumber
                {
                        get { return mMaxNumber; }
                        set { mMaxNumber = value; }
                }

                public string Remark
                {
                        get { return mRemark; }
                        set { mRemark = value; }
                }

                public DateTime Updated
                {
                        get { return mModified; }
                        set { mModified = value; }
                }
        }

        #endregion

        #region 盘点

        /// <summary>
        /// One counted line of a stocktaking bill. It is tied to its header only by the int
        /// StocktakingBillID, with no reference to a header object.
        /// </summary>
        [Serializable]
        public class StocktakingBillDetailEntity {

                private int mStocktakingBillDetailID;

                private int mStocktakingBillID;

                private int mRowNum;

                private GoodsEntity mGoods;

                /// <summary>
                /// AccQty and RealQty are separate decimals stored side by side; the class never
                /// compares them.
                /// </summary>
                private decimal mAccQty;

                private decimal mRealQty;

                /// <summary>
                /// Unit price held on the row itself, separate from any price field on the
                /// referenced GoodsEntity.
                /// </summary>
                private decimal mPrice;

                /// <summary>
                /// DifferQty and DifferAmt are stored, not calculated. Setting AccQty, RealQty or
                /// Price leaves both unchanged, so they keep their old values, 0 on a new object,
                /// until they are set explicitly.
                /// </summary>
                private decimal mDifferQty;

                private decimal mDifferAmt;

                private string mRemark;

                public int RowNum
                {
                        get { return mRowNum; }
                        set { mRowNum = value; }
                }

                public int StocktakingBillDetailID
                {
                        get { return mStocktakingBillDetailID; }
                        set { mStocktakingBillDetailID = value; }
                }

                public int StocktakingBillID
                {
                        get { return mStocktakingBillID; }
                        set { mStocktakingBillID = value; }
                }

                public GoodsEntity Goods
                {
                        get { return mGoods; }
                        set { mGoods = value; }
                }

                public decimal Price
                {
                        get { return mPrice; }
                        set { mPrice = value; }
                }

                public decimal AccQty
                {
                        get { return mAccQty; }
                        set { mAccQty = value; }
                }

                public decimal RealQty
                {
                        get { return mRealQty; }
                        set { mRealQty = value; }
                }

                public decimal DifferQty
                {
                        get { return mDifferQty; }
                        set { mDifferQty = value; }
                }

                public decimal DifferAmt
                {
                        get { return mDifferAmt; }
                        set { mDifferAmt = value; }
                }

                public string Remark
                {
                        get { return mRemark; }
                        set { mRemark = value; }
                }
        }

        #endregion

        #region 商品

        [Serializable]
        public partial class GoodsEntity : ICloneable {
                /// <summary>
                /// Int key, 0 until assigned; bill rows hold a reference to this object rather than
                /// copying this ID.
                /// </summary>
                private int mGoodsID;

                private string mGoodsCode;

                private string mGoodsName;

                /// <summary>
                /// GoodsType and Unit are object references that are null until set, so code
                /// reading their members must handle null.
                /// </summary>
                private GoodsTypeEntity mGoodsType;

                private UnitEntity mUnit;

                private string mSpec;

                /// <summary>
                /// Free text with no format or uniqueness check.
                /// </summary>
                private string mBarcode;

                private string mDescription;

                private string mRemark;

                private decimal mWeight;

                /// <summary>
                /// UpperLimit and LowerLimit are independent decimals. Nothing here keeps
                /// LowerLimit at or below UpperLimit, or compares either of them with Quantity.
                /// </summary>
                private decimal mUpperLimit;

                private decimal mLowerLimit;

                /// <summary>
                /// Changed only through its property; none of the bill classes here update it when
                /// their rows change.
                /// </summary>
                private decimal mQuantity;

                /// <summary>
                /// CostPrice, SalePrice and PurchasePrice are three unrelated decimals, and bill
                /// rows keep their own price fields apart from these.
                /// </summary>
                private decimal mCostPrice;

                private decimal mSalePrice;

                private decimal mPurchasePrice;

                /// <summary>
                /// Length, Width, Height and Weight are decimals with no unit recorded anywhere in
                /// the class.
                /// </summary>
                private decimal mLength;

                private decimal mWidth;

                private decimal mHeight;

                /// <summary>
                /// Defaults to false, so new goods are not disabled until Disable is set.
                /// </summary>
                private bool mDisable;

                private UserEntity mCreator;

                private UserEntity mModifier;

                private DateTime mCreated;

                private DateTime mModified;

                public decimal CostPrice
                {
                        get { return mCostPrice; }
                        set { mCostPrice = value; }
                }

                public decimal SalePrice
                {
                        get { return mSalePrice; }
                        set { mSalePrice = value; }
                }

                public decimal PurchasePrice
                {
                        get { return mPurchasePrice; }
                        set { mPurchasePrice = value; }
                }

                public decimal Length
                {
                        get { return mLength; }
                        set { mLength = value; }
                }

                public decimal Width
                {
                        get { return mWidth; }
                        set { mWidth = value; }
                }

                public decimal Height
                {
                        get { return mHeight; }
                        set { mHeight = value; }
                }

                public bool Disable
                {
                        get { return mDisable; }
                        set { mDisable = value; }
                }

                public decimal Quantity
                {
                        get { return mQuantity; }
                        set { mQuantity = value; }
                }

                public decimal UpperLimit
                {
                        get { return mUpperLimit; }
                        set { mUpperLimit = value; }
                }

                public decimal LowerLimit
                {
                        get { return mLowerLimit; }
                        set { mLowerLimit = value; }
                }

                public decimal Weight
                {
                        get { return mWeight; }
                        set { mWeight = value; }
                }

                public string Description
                {
                        get { return mDescription; }
                        set { mDescription = value; }
                }

                public string Barcode
                {
                        get { return mBarcode; }
                        set { mBarcode = value; }
                }

                public GoodsTypeEntity GoodsType
                {
                        get { return mGoodsType; }
                        set { mGoodsType = value; }
                }

                public int GoodsID
                {
                        get { return mGoodsID; }
                        set { mGoodsID = value; }
                }

                public string GoodsCode
                {
                        get { return mGoodsCode; }
                        set { mGoodsCode = value; }
                }

                public string GoodsName
                {
                        get { return mGoodsName; }
                        set { mGoodsName = value; }
                }

                public UnitEntity Unit
                {
                        get { return mUnit; }
                        set { mUnit = value; }
                }

                public string Spec
                {
                        get { return mSpec; }
                        set { mSpec = value; }
                }

                public string Remark
                {
                        get { return mRemark; }
                        set { mRemark = value; }
                }

                public UserEntity Creator
                {
                        get { return mCreator; }
                        set { mCreator = value; }
                }

                public UserEntity Updater
                {
                        get { return mModifier; }
                        set { mModifier = value; }
                }

                public DateTime Updated
                {
                        get { return mModified; }
                        set { mModified = value; }
                }

                public DateTime Created
                {
                        get { return mCreated; }
                        set { mCreated = value; }
                }
        }
        #endregion

        #region 拆卸
        /// <summary>
        /// One line of a dismantle bill. It is tied to its header only by the int DismantleBillID
        /// and stores a Price and Quantity but no amount field.
        /// </summary>
        [Serializable]
        public class DismantleBillDetailEntity {
                private int mDismantleBillDetailID;

                private int mDismantleBillID;

                /// <summary>
                /// Row position; uniqueness and order across a bill's lines are not checked here.
                /// </summary>
                private int mRowNum;

                private GoodsEntity mGoods;

                /// <summary>
                /// Kept on the row and separate from the GoodsEntity price fields, so later goods
                /// price changes leave it as it is.
                /// </summary>
                private decimal mPrice;

                private decimal mQuantity;

                private string mRemark;

                public int RowNum
                {
                        get { return mRowNum; }
                        set { mRowNum = value; }
                }

                public int DismantleBillDetailID
                {
                        get { return mDismantleBillDetailID; }
                        set { mDismantleBillDetailID = value; }
                }

                public int DismantleBillID
                {
                        get { return mDismantleBillID; }
                        set { mDismantleBillID = value; }
                }

                public GoodsEntity Goods
                {
                        get { return mGoods; }
                        set { mGoods = value; }
                }

                public decimal Price
                {
                        get { return mPrice; }
                        set { mPrice = value; }
                }

                public decimal Quantity
                {
                        get { return mQuantity; }
                        set { mQuantity = value; }
                }

                public string Remark
                {
                        get { return mRemark; }
                        set { mRemark = value; }
                }
        }

        #endregion

        #region 组配

        [Serializable]
        public partial class AssemblyBillEntity : ICloneable {
                /// <summary>
                /// Header key; AssemblyBillDetailEntity rows repeat it in their AssemblyBillID, and
                /// nothing keeps the two in step.
                /// </summary>
                private int mAssemblyBillID;

                private string mAssemblyBillNo;

                private DateTime mAssemblyBillDate;

                /// <summary>
                /// The header names one goods item with its own Price, Quantity and Amount. This is
                /// separate from the Detail rows, each of which carries its own goods reference.
                /// </summary>
                private GoodsEntity mGoods;

                private decimal mPrice;

                private decimal mQuantity;

                /// <summary>
                /// Stored independently: changing Price or Quantity does not update Amount. For
                /// example, a new header given Price 2.50 and Quantity 4 still reports Amount 0
                /// until Amount is set, even though 2.50 × 4 would be 10.00.
                /// </summary>
                private decimal mAmount;

                /// <summary>
                /// AssemblyIn and AssemblyOut are two warehouse references. Nothing stops them from
                /// being the same object or from both being null.
                /// </summary>
                private WarehouseEntity mAssemblyIn;

                private WarehouseEntity mAssemblyOut;

                private EmployeeEntity mHandler;

                /// <summary>
                /// Any int is stored unchanged; this class gives no meaning to status values.
                /// </summary>
                private int mBillStatus;

                private string mSummary;

                /// <summary>
                /// Null until assigned and kept by reference, like the Detail list of the
                /// adjustment bill.
                /// </summary>
                private IList<AssemblyBillDetailEntity> mDetail;

                private UserEntity mCreator;

                private UserEntity mModifier;

                private DateTime mModified;

                private DateTime mCreated;

                public GoodsEntity Goods
                {
                        get { return mGoods; }
                        set { mGoods = value; }
                }

                public decimal Price
                {
                        get { return mPrice; }
                        set { mPrice = value; }
                }

                public decimal Quantity
                {
                        get { return mQuantity; }
                        set { mQuantity = value; }
                }

                public decimal Amount
                {
                        get { return mAmount; }
                        set { mAmount = value; }
                }

                public EmployeeEntity Handler
                {
                        get { return mHandler; }
                        set { mHandler = value; }
                }

                public int BillStatus
                {
                        get { return mBillStatus; }
                        set { mBillStatus = value; }
                }

                public int AssemblyBillID
                {
                        get { return mAssemblyBillID; }
                        set { mAssemblyBillID = value; }
                }

                public string AssemblyBillNo
                {
                        get { return mAssemblyBillNo; }
                        set { mAssemblyBillNo = value; }
                }

                public DateTime AssemblyBillDate
                {
                        get { return mAssemblyBillDate; }
                        set { mAssemblyBillDate = value; }
                }

                public WarehouseEntity AssemblyIn
                {
                        get { return mAssemblyIn; }
                        set { mAssemblyIn = value; }
                }

                public WarehouseEntity AssemblyOut
                {
                        get { return mAssemblyOut; }
                        set { mAssemblyOut = value; }
                }

                public UserEntity Creator
                {
                        get { return mCreator; }
                        set { mCreator = value; }
                }

                public UserEntity Updater
                {
                        get { return mModifier; }
                        set { mModifier = value; }
                }

                public DateTime Updated
                {
                        get { return mModified; }
                        set { mModified = value; }
                }

                public DateTime Created
                {
                        get { return mCreated; }
                        set { mCreated = value; }
                }

                public IList<AssemblyBillDetailEntity> Detail
                {
                        get { return mDetail; }
                        set { mDetail = value; }
                }

                public string Summary
                {
                        get { return mSummary; }
                        set { mSummary = value; }
                }
        }

        /// <summary>
        /// One line of an assembly bill, linked back to its header only through the int
        /// AssemblyBillID.
        /// </summary>
        [Serializable]
        public class AssemblyBillDetailEntity {

                private int mAssemblyBillDetailID;

                private int mAssemblyBillID;

                /// <summary>
                /// Row position; no ordering or uniqueness is enforced across Detail.
                /// </summary>
                private int mRowNum;

                private GoodsEntity mGoods;

                private decimal mPrice;

                /// <summary>
                /// A second decimal held beside Price. Neither value is derived from the other or
                /// from GoodsEntity.CostPrice.
                /// </summary>
                private decimal mCostPrice;

                /// <summary>
                /// Row quantity. No relation to the header's Quantity is enforced, so scaling the
                /// header does not rescale the rows.
                /// </summary>
                private decimal mQuantity;

                private string mRemark;

                public decimal CostPrice
                {
                        get { return mCostPrice; }
                        set { mCostPrice = value; }
                }

                public int RowNum
                {
                        get { return mRowNum; }
                        set { mRowNum = value; }
                }

                public int AssemblyBillDetailID
                {
                        get { return mAssemblyBillDetailID; }
                        set { mAssemblyBillDetailID = value; }
                }

                public int AssemblyBillID
                {
                        get { return mAssemblyBillID; }
                        set { mAssemblyBillID = value; }
                }

                public GoodsEntity Goods
                {
                        get { return mGoods; }
                        set { mGoods = value; }
                }

                public decimal Price
                {
                        get { return mPrice; }
                        set { mPrice = value; }
                }

                public decimal Quantity
                {
                        get { return mQuantity; }
                        set { mQuantity = value; }
                }

                public string Remark
                {
                        get { return mRemark; }
                        set { mRemark = value; }
                }
        }


        #endregion
}
