/*
 * Plain data holder for one medicine item: its code, name, HSN and bar codes, rates, tax percent,
 * unit ids and ratios. It has no behaviour, and nothing validates the values. Most numeric and
 * date fields are nullable, so an unset value stays null instead of reading as zero.
 */
using Pos.Model.Master;
using Pos.ViewModel;
using System;
using System.Linq.Expressions;

namespace Pos.ViewModel
{
    public class MedicineMaster
    {
        public long Id { get; set; }
        public long Mm_ID { get; set; }
        public string Mm_Code { get; set; }
        public string Mm_Name { get; set; }
        public string Mm_HsnCode { get; set; }
        /// <summary>
        /// Nullable int ids; null means no value was set.
        /// </summary>
        public int? Mm_MtmId { get; set; }
        public int? Mm_MgmId { get; set; }
        public int? Mm_McmId { get; set; }
        public int? Mm_LmId { get; set; }
        public decimal? Mm_SaleRate { get; set; }
        public decimal? Mm_PurRate { get; set; }
        public decimal? Mm_MRP { get; set; }
        public bool? Mm_IsActive { get; set; }
        public string Mm_BarCode { get; set; }
        public string Mm_SapItemId { get; set; }
        public string Mm_SapCode { get; set; }
        public DateTime? Mm_LastUpdatedDate { get; set; }
        /// <summary>
        /// The purchase and sales unit ids and the two ratios below are each nullable, so any one
        /// of them can be set without the others.
        /// </summary>
        public int? Mm_PurUomId { get; set; }
        public int? Mm_SalesUomId { get; set; }
        public decimal? Mm_TaxPercent { get; set; }
        public decimal? Mm_PurRatio { get; set; }
        public decimal? Mm_SalesRatio { get; set; }
    }
}
