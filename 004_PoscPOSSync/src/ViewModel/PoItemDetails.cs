/*
 * Carries the values of one PoItemDetails line as get/set properties over private fields, with no
 * checks and no derived values. Pi_Key, Pi_PoKey and Pi_SrNo are non-nullable and start at 0;
 * every other property is nullable or a string and starts as null. Pi_PoKey has the same decimal
 * type as PoHeader.Po_Key and Pi_Store_Code the same string type as PoHeader.Po_Store_Code, so
 * they compare without conversion, though nothing here requires them to match.
 */
namespace Pos.cPOSSync.ViewModel
{
    public class PoItemDetails
    {
        public decimal Pi_Key
        {
            get
            {
                return piKey;
            }
            set
            {
                piKey = value;
            }
        }

        /// <summary>
        /// Pi_PoKey is a plain decimal while PI_PO_ID is a decimal?; they have separate fields, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public decimal Pi_PoKey
        {
            get
            {
                return piPoKey;
            }
            set
            {
                piPoKey = value;
            }
        }

        /// <summary>
        /// Pi_SrNo defaults to 0 and is not checked for uniqueness, so two instances can hold the
        /// same number.
        /// </summary>
        public long Pi_SrNo
        {
            get
            {
                return piSrNo;
            }
            set
            {
                piSrNo = value;
            }
        }

        public decimal? Pi_InddKey
        {
            get
            {
                return piInddKey;
            }
            set
            {
                piInddKey = value;
            }
        }

        /// <summary>
        /// Pi_InddKey, Pi_IndKey, Pi_IndSrNo and Pi_IndNo are stored independently; any of them can
        /// be null while the others are set.
        /// </summary>
        public decimal? Pi_IndKey
        {
            get
            {
                return piIndKey;
            }
            set
            {
                piIndKey = value;
            }
        }

        public long? Pi_IndSrNo
        {
            get
            {
                return piIndSrNo;
            }
            set
            {
                piIndSrNo = value;
            }
        }

        public string Pi_IndNo
        {
            get
            {
                return piIndNo;
            }
            set
            {
                piIndNo = value;
            }
        }

        public decimal? Pi_ItemId
        {
            get
            {
                return piItemId;
            }
            set
            {
                piItemId = value;
            }
        }

        public string Pi_ItemName
        {
            get
            {
                return piItemName;
            }
            set
            {
                piItemName = value;
            }
        }

        public int? Pi_Make
        {
            get
            {
                return piMake;
            }
            set
            {
                piMake = value;
            }
        }

        /// <summary>
        /// Quantities and amounts are not computed from each other: with Pi_Qty 2 and Pi_Rate 5,
        /// Pi_Amt stays null until assigned, and Pi_Qty * Pi_Rate is null when either operand is
        /// null.
        /// </summary>
        public decimal? Pi_Qty
        {
            get
            {
                return piQty;
            }
            set
            {
                piQty = value;
            }
        }

        public decimal? Pi_Rate
        {
            get
            {
                return piRate;
            }
            set
            {
                piRate = value;
            }
        }

        public decimal? Pi_Disc
        {
            get
            {
                return piDisc;
            }
            set
            {
                piDisc = value;
            }
        }

        public decimal? Pi_Disc_Val
        {
            get
            {
                return piDiscVal;
            }
            set
            {
                piDiscVal = value;
            }
        }

        /// <summary>
        /// Pi_Uom is decimal? while Uom.Uom_ID is int; comparing them converts the int implicitly,
        /// but going back to int needs an explicit cast that truncates 2.5 to 2 and throws
        /// OverflowException beyond the int range.
        /// </summary>
        public decimal? Pi_Uom
        {
            get
            {
                return piUom;
            }
            set
            {
                piUom = value;
            }
        }

        public decimal? Pi_Amt
        {
            get
            {
                return piAmt;
            }
            set
            {
                piAmt = value;
            }
        }

        public decimal? Pi_Net_Amt
        {
            get
            {
                return piNetAmt;
            }
            set
            {
                piNetAmt = value;
            }
        }

        public decimal? Pi_PiQty
        {
            get
            {
                return piPiQty;
            }
            set
            {
                piPiQty = value;
            }
        }

        public string Pi_Remarks
        {
            get
            {
                return piRemarks;
            }
            set
            {
                piRemarks = value;
            }
        }

        /// <summary>
        /// Pi_ShortCloseQty is not checked against Pi_Qty, so a value of 10 on a line with Pi_Qty 5
        /// is accepted.
        /// </summary>
        public decimal? Pi_ShortCloseQty
        {
            get
            {
                return piShortCloseQty;
            }
            set
            {
                piShortCloseQty = value;
            }
        }

        public string Pi_Store_Code
        {
            get
            {
                return piStoreCode;
            }
            set
            {
                piStoreCode = value;
            }
        }

        public decimal? PI_PO_ID
        {
            get
            {
                return piPoId;
            }
            set
            {
                piPoId = value;
            }
        }

        public string Mm_Code
        {
            get
            {
                return mmCode;
            }
            set
            {
                mmCode = value;
            }
        }

        /// <summary>
        /// Each field is read and written only by its matching property, so nothing changes a value
        /// except that property's setter.
        /// </summary>
        private decimal piKey;
        private decimal piPoKey;
        private long piSrNo;
        private decimal? piInddKey;
        private decimal? piIndKey;
        private long? piIndSrNo;
        private string piIndNo;
        private decimal? piItemId;
        private string piItemName;
        private int? piMake;
        private decimal? piQty;
        private decimal? piRate;
        private decimal? piDisc;
        private decimal? piDiscVal;
        private decimal? piUom;
        private decimal? piAmt;
        private decimal? piNetAmt;
        private decimal? piPiQty;
        private string piRemarks;
        private decimal? piShortCloseQty;
        private string piStoreCode;
        private decimal? piPoId;
        private string mmCode;
    }
}
