/*
 * Plain data holder for a store record: identity, contact and address text, an opening date,
 * category, organisation, a location and audit fields. Pincode and Mobile_No are strings, so
 * leading zeros are kept as written. Optional dates, coordinates and user ids are nullable.
 */
using Pos.Model.Master;
using Pos.ViewModel;
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Pos.ViewModel
{
    public class Store_Detail
    {
        public long Store_Id { get; set; }
        public string StoreNo { get; set; }
        public string Store_Name { get; set; }
        public string Store_Contact_Person { get; set; }
        public string Store_Area_Name { get; set; }
        public string Address { get; set; }
        public string District { get; set; }
        public string State { get; set; }
        public string Pincode { get; set; }
        public string Email_ID { get; set; }
        public string Mobile_No { get; set; }
        public string FileNo { get; set; }
        public DateTime? DateofOpening { get; set; }
        public string Category { get; set; }
        public string Organisation { get; set; }
        public DateTime? Store_Time { get; set; }
        /// <summary>
        /// Nullable decimals, so an unknown position stays null rather than reading as zero.
        /// </summary>
        public decimal? Store_Latitude { get; set; }
        public decimal? Store_Longitude { get; set; }
        /// <summary>
        /// Audit fields; they are nullable, so a record can be held without creator or updater
        /// details.
        /// </summary>
        public int? CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
    }
}
