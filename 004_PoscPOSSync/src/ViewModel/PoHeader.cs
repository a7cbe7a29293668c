/*
 * Carries the values of one PoHeader record as get/set properties, each backed by its own private
 * field declared at the end of the class. No property checks, converts or derives anything, so a
 * getter returns exactly what the matching setter last stored, including null, negative numbers or
 * empty strings. Only Po_Key and Po_No are non-nullable numbers and start at 0 in a new instance;
 * every other value-typed property is nullable and starts as null, as does every string.
 */
using System;

namespace Pos.cPOSSync.ViewModel
{
    public class PoHeader
    {
        public string Po_Store_Code
        {
            get
            {
                return poStoreCode;
            }
            set
            {
                poStoreCode = value;
            }
        }

        /// <summary>
        /// Po_Key is a plain decimal, so an instance that never had it assigned reports 0 rather
        /// than null, and a reader cannot tell an unset key from a real key of 0.
        /// </summary>
        public decimal Po_Key
        {
            get
            {
                return poKey;
            }
            set
            {
                poKey = value;
            }
        }

        /// <summary>
        /// Po_No also defaults to 0, and nothing ties it to Po_Key, so the two can hold equal or
        /// unrelated values.
        /// </summary>
        public decimal Po_No
        {
            get
            {
                return poNo;
            }
            set
            {
                poNo = value;
            }
        }

        /// <summary>
        /// A null here means no date was assigned; an assigned DateTime keeps its time-of-day part
        /// and Kind exactly as given, so a value with a time component is not cut down to a date.
        /// </summary>
        public DateTime? Po_Date
        {
            get
            {
                return poDate;
            }
            set
            {
                poDate = value;
            }
        }

        public string Po_RefNo
        {
            get
            {
                return poRefNo;
            }
            set
            {
                poRefNo = value;
            }
        }

        public DateTime? Po_RefDate
        {
            get
            {
                return poRefDate;
            }
            set
            {
                poRefDate = value;
            }
        }

        /// <summary>
        /// Setting Po_RevNo does not change Po_RevDate or Po_IsAmmendment; any relation between
        /// them has to be kept by whoever fills the object.
        /// </summary>
        public int? Po_RevNo
        {
            get
            {
                return poRevNo;
            }
            set
            {
                poRevNo = value;
            }
        }

        public DateTime? Po_RevDate
        {
            get
            {
                return poRevDate;
            }
            set
            {
                poRevDate = value;
            }
        }

        public decimal? Po_Cate
        {
            get
            {
                return poCate;
            }
            set
            {
                poCate = value;
            }
        }

        public decimal? Po_Type1
        {
            get
            {
                return poType1;
            }
            set
            {
                poType1 = value;
            }
        }

        public decimal? Po_Type2
        {
            get
            {
                return poType2;
            }
            set
            {
                poType2 = value;
            }
        }

        /// <summary>
        /// bool? has three states: true, false, and null for never set; a test written as == true
        /// treats null like false, while reading .Value on null throws InvalidOperationException.
        /// </summary>
        public bool? Po_IsCashPurchase
        {
            get
            {
                return poIsCashPurchase;
            }
            set
            {
                poIsCashPurchase = value;
            }
        }

        public int? Po_EnqMode
        {
            get
            {
                return poEnqMode;
            }
            set
            {
                poEnqMode = value;
            }
        }

        public string Po_QtNo
        {
            get
            {
                return poQtNo;
            }
            set
            {
                poQtNo = value;
            }
        }

        public bool? Po_IsAmmendment
        {
            get
            {
                return poIsAmmendment;
            }
            set
            {
                poIsAmmendment = value;
            }
        }

        public decimal? Po_VenId
        {
            get
            {
                return poVenId;
            }
            set
            {
                poVenId = value;
            }
        }

        public decimal? Po_VenAddId
        {
            get
            {
                return poVenAddId;
            }
            set
            {
                poVenAddId = value;
            }
        }

        public DateTime? Po_DelDate
        {
            get
            {
                return poDelDate;
            }
            set
            {
                poDelDate = value;
            }
        }

        /// <summary>
        /// Po_Cur and Po_ExchRate are stored side by side with no conversion applied: a Po_BasicVal
        /// of 100 with Po_ExchRate of 2 still reads back as 100.
        /// </summary>
        public decimal? Po_Cur
        {
            get
            {
                return poCur;
            }
            set
            {
                poCur = value;
            }
        }

        public decimal? Po_ExchRate
        {
            get
            {
                return poExchRate;
            }
            set
            {
                poExchRate = value;
            }
        }

        /// <summary>
        /// The amount properties are independent stores, not a calculation: on a new instance,
        /// setting Po_BasicVal to 100 and Po_Disc_Val to 10 leaves Po_TotVal null, not 90, until it
        /// is assigned.
        /// </summary>
        public decimal? Po_BasicVal
        {
            get
            {
                return poBasicVal;
            }
            set
            {
                poBasicVal = value;
            }
        }

        /// <summary>
        /// Po_Disc and Po_Disc_Val are kept separately and neither is computed from the other or
        /// range-checked, so a discount of 150 or -5 is stored as given.
        /// </summary>
        public decimal? Po_Disc
        {
            get
            {
                return poDisc;
            }
            set
            {
                poDisc = value;
            }
        }

        public decimal? Po_Disc_Val
        {
            get
            {
                return poDiscVal;
            }
            set
            {
                poDiscVal = value;
            }
        }

        /// <summary>
        /// Arithmetic on these nullable decimals uses lifted operators: Po_BasicVal + Po_Disc_Val
        /// is null when either side is null, so 100 + null gives null, not 100.
        /// </summary>
        public decimal? Po_TotVal
        {
            get
            {
                return poTotVal;
            }
            set
            {
                poTotVal = value;
            }
        }

        /// <summary>
        /// The text properties have no length limit or trimming here; null and the empty string are
        /// kept as distinct values.
        /// </summary>
        public string Po_Annexure
        {
            get
            {
                return poAnnexure;
            }
            set
            {
                poAnnexure = value;
            }
        }

        public string Po_CoverLetter
        {
            get
            {
                return poCoverLetter;
            }
            set
            {
                poCoverLetter = value;
            }
        }

        public string Po_Remarks
        {
            get
            {
                return poRemarks;
            }
            set
            {
                poRemarks = value;
            }
        }

        public string Po_PaymentTerms
        {
            get
            {
                return poPaymentTerms;
            }
            set
            {
                poPaymentTerms = value;
            }
        }

        /// <summary>
        /// Po_CreditDays accepts any int, so 0 and negative counts are stored without complaint.
        /// </summary>
        public int? Po_CreditDays
        {
            get
            {
                return poCreditDays;
            }
            set
            {
                poCreditDays = value;
            }
        }

        /// <summary>
        /// Po_BmId is the only long? in the class; a decimal? such as Po_VenId converts to it only
        /// by an explicit cast, which drops any fraction and throws OverflowException if the value
        /// is outside the long range.
        /// </summary>
        public long? Po_BmId
        {
            get
            {
                return poBmId;
            }
            set
            {
                poBmId = value;
            }
        }

        public decimal? Po_YearId
        {
            get
            {
                return poYearId;
            }
            set
            {
                poYearId = value;
            }
        }

        public int? Po_AuthId
        {
            get
            {
                return poAuthId;
            }
            set
            {
                poAuthId = value;
            }
        }

        /// <summary>
        /// Po_AuthId and Po_AuthDate are separate values; nothing requires the date to be set when
        /// the id is, or the other way round.
        /// </summary>
        public DateTime? Po_AuthDate
        {
            get
            {
                return poAuthDate;
            }
            set
            {
                poAuthDate = value;
            }
        }

        /// <summary>
        /// The created and updated fields are not filled automatically: the class has only the
        /// implicit parameterless constructor, so Po_CreatedDt stays null unless a caller assigns
        /// it.
        /// </summary>
        public int? Po_CreatedBy
        {
            get
            {
                return poCreatedBy;
            }
            set
            {
                poCreatedBy = value;
            }
        }

        public DateTime? Po_CreatedDt
        {
            get
            {
                return poCreatedDt;
            }
            set
            {
                poCreatedDt = value;
            }
        }

        public int? Po_UpdatedBy
        {
            get
            {
                return poUpdatedBy;
            }
            set
            {
                poUpdatedBy = value;
            }
        }

        public DateTime? Po_UpdatedDt
        {
            get
            {
                return poUpdatedDt;
            }
            set
            {
                poUpdatedDt = value;
            }
        }

        public string Po_Sales_Order_No
        {
            get
            {
                return poSalesOrderNo;
            }
            set
            {
                poSalesOrderNo = value;
            }
        }

        public int? ApproveUserId
        {
            get
            {
                return approveUserId;
            }
            set
            {
                approveUserId = value;
            }
        }

        /// <summary>
        /// ApproveUserId and DateOfApprovedOrReject are independent of Po_AuthId and Po_AuthDate;
        /// writing one pair leaves the other pair unchanged.
        /// </summary>
        public DateTime? DateOfApprovedOrReject
        {
            get
            {
                return dateOfApprovedOrReject;
            }
            set
            {
                dateOfApprovedOrReject = value;
            }
        }

        /// <summary>
        /// Remark has its own field, separate from Po_Remarks; writing one does not change the
        /// other.
        /// </summary>
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }

        /// <summary>
        /// StatusMarkAs is short?, so an int is assigned only through an explicit cast; in an
        /// unchecked context (short)40000 wraps to -25536 rather than failing.
        /// </summary>
        public short? StatusMarkAs
        {
            get
            {
                return statusMarkAs;
            }
            set
            {
                statusMarkAs = value;
            }
        }

        /// <summary>
        /// Po_Ven_Code is a string stored apart from the decimal? Po_VenId; nothing keeps the two
        /// in step.
        /// </summary>
        public string Po_Ven_Code
        {
            get
            {
                return poVenCode;
            }
            set
            {
                poVenCode = value;
            }
        }

        /// <summary>
        /// Each field is read and written only by its matching property, so a value changes only
        /// through that property's setter.
        /// </summary>
        private string poStoreCode;
        private decimal poKey;
        private decimal poNo;
        private DateTime? poDate;
        private string poRefNo;
        private DateTime? poRefDate;
        private int? poRevNo;
        private DateTime? poRevDate;
        private decimal? poCate;
        private decimal? poType1;
        private decimal? poType2;
        private bool? poIsCashPurchase;
        private int? poEnqMode;
        private string poQtNo;
        private bool? poIsAmmendment;
        private decimal? poVenId;
        private decimal? poVenAddId;
        private DateTime? poDelDate;
        private decimal? poCur;
        private decimal? poExchRate;
        private decimal? poBasicVal;
        private decimal? poDisc;
        private decimal? poDiscVal;
        private decimal? poTotVal;
        private string poAnnexure;
        private string poCoverLetter;
        private string poRemarks;
        private string poPaymentTerms;
        private int? poCreditDays;
        private long? poBmId;
        private decimal? poYearId;
        private int? poAuthId;
        private DateTime? poAuthDate;
        private int? poCreatedBy;
        private DateTime? poCreatedDt;
        private int? poUpdatedBy;
        private DateTime? poUpdatedDt;
        private string poSalesOrderNo;
        private int? approveUserId;
        private DateTime? dateOfApprovedOrReject;
        private string remark;
        private short? statusMarkAs;
        private string poVenCode;
    }
}
