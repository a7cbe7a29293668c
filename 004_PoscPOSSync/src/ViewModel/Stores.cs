/*
 * Carries the values of one Stores record as get/set properties over private fields, storing
 * whatever is assigned without checks. Store_Id is the only non-nullable number and starts at 0;
 * every other property is nullable or a string and starts as null.
 */
using System;

namespace Pos.cPOSSync.ViewModel
{
    public class Stores
    {
        /// <summary>
        /// Store_Id is a plain long, so an unassigned instance reports 0, which cannot be told
        /// apart from a real id of 0.
        /// </summary>
        public long Store_Id
        {
            get
            {
                return storeId;
            }
            set
            {
                storeId = value;
            }
        }

        public string StoreNo
        {
            get
            {
                return storeNo;
            }
            set
            {
                storeNo = value;
            }
        }

        public string Store_Name
        {
            get
            {
                return storeName;
            }
            set
            {
                storeName = value;
            }
        }

        public string Store_Contact_Person
        {
            get
            {
                return storeContactPerson;
            }
            set
            {
                storeContactPerson = value;
            }
        }

        public string Store_Area_Name
        {
            get
            {
                return storeAreaName;
            }
            set
            {
                storeAreaName = value;
            }
        }

        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }

        public string District
        {
            get
            {
                return district;
            }
            set
            {
                district = value;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        /// <summary>
        /// Pincode and Mobile_No are strings, so a value such as "0123" keeps its leading zero, and
        /// no length or digit check is applied.
        /// </summary>
        public string Pincode
        {
            get
            {
                return pincode;
            }
            set
            {
                pincode = value;
            }
        }

        /// <summary>
        /// Email_ID is stored as given, with no format check; null and empty are distinct.
        /// </summary>
        public string Email_ID
        {
            get
            {
                return emailId;
            }
            set
            {
                emailId = value;
            }
        }

        public string Mobile_No
        {
            get
            {
                return mobileNo;
            }
            set
            {
                mobileNo = value;
            }
        }

        public string FileNo
        {
            get
            {
                return fileNo;
            }
            set
            {
                fileNo = value;
            }
        }

        /// <summary>
        /// DateofOpening keeps the full DateTime assigned, time of day and Kind included.
        /// </summary>
        public DateTime? DateofOpening
        {
            get
            {
                return dateofOpening;
            }
            set
            {
                dateofOpening = value;
            }
        }

        public string Category
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
            }
        }

        public string Organisation
        {
            get
            {
                return organisation;
            }
            set
            {
                organisation = value;
            }
        }

        /// <summary>
        /// Store_Time is a DateTime?, so it always carries a date along with the time; comparing
        /// two values compares their dates as well, so equal clock times on different days are not
        /// equal.
        /// </summary>
        public DateTime? Store_Time
        {
            get
            {
                return storeTime;
            }
            set
            {
                storeTime = value;
            }
        }

        /// <summary>
        /// Latitude and longitude are decimal? with no range check, so 200 is accepted; decimal
        /// keeps the digits exactly as assigned rather than rounding them as a double would.
        /// </summary>
        public decimal? Store_Latitude
        {
            get
            {
                return storeLatitude;
            }
            set
            {
                storeLatitude = value;
            }
        }

        public decimal? Store_Longitude
        {
            get
            {
                return storeLongitude;
            }
            set
            {
                storeLongitude = value;
            }
        }

        /// <summary>
        /// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn are not filled automatically; they stay
        /// null unless a caller assigns them.
        /// </summary>
        public int? CreatedBy
        {
            get
            {
                return createdBy;
            }
            set
            {
                createdBy = value;
            }
        }

        public DateTime? CreatedOn
        {
            get
            {
                return createdOn;
            }
            set
            {
                createdOn = value;
            }
        }

        public int? UpdatedBy
        {
            get
            {
                return updatedBy;
            }
            set
            {
                updatedBy = value;
            }
        }

        public DateTime? UpdatedOn
        {
            get
            {
                return updatedOn;
            }
            set
            {
                updatedOn = value;
            }
        }

        /// <summary>
        /// GST_NO, Aadhar_No and the bank fields are plain strings with no format or length check,
        /// and each getter returns the full string exactly as set.
        /// </summary>
        public string GST_NO
        {
            get
            {
                return gstNo;
            }
            set
            {
                gstNo = value;
            }
        }

        public string Aadhar_No
        {
            get
            {
                return aadharNo;
            }
            set
            {
                aadharNo = value;
            }
        }

        public string Bank_AccountNo
        {
            get
            {
                return bankAccountNo;
            }
            set
            {
                bankAccountNo = value;
            }
        }

        public string Bank_Name
        {
            get
            {
                return bankName;
            }
            set
            {
                bankName = value;
            }
        }

        public string Bank_IFSCCode
        {
            get
            {
                return bankIfscCode;
            }
            set
            {
                bankIfscCode = value;
            }
        }

        /// <summary>
        /// Store_Drug_LIC1 and Store_Drug_LIC2 are independent; either can be null while the other
        /// holds a value.
        /// </summary>
        public string Store_Drug_LIC1
        {
            get
            {
                return storeDrugLic1;
            }
            set
            {
                storeDrugLic1 = value;
            }
        }

        public string Store_Drug_LIC2
        {
            get
            {
                return storeDrugLic2;
            }
            set
            {
                storeDrugLic2 = value;
            }
        }

        /// <summary>
        /// Each field is read and written only by its matching property, so a value changes only
        /// through that property's setter.
        /// </summary>
        private long storeId;
        private string storeNo;
        private string storeName;
        private string storeContactPerson;
        private string storeAreaName;
        private string address;
        private string district;
        private string state;
        private string pincode;
        private string emailId;
        private string mobileNo;
        private string fileNo;
        private DateTime? dateofOpening;
        private string category;
        private string organisation;
        private DateTime? storeTime;
        private decimal? storeLatitude;
        private decimal? storeLongitude;
        private int? createdBy;
        private DateTime? createdOn;
        private int? updatedBy;
        private DateTime? updatedOn;
        private string gstNo;
        private string aadharNo;
        private string bankAccountNo;
        private string bankName;
        private string bankIfscCode;
        private string storeDrugLic1;
        private string storeDrugLic2;
    }
}
