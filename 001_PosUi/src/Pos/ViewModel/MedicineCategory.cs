/*
 * Plain data holder for a medicine category record: two identifiers, a code, a name, an optional
 * last-update time and an optional active flag.
 */
using Pos.Model.Master;
using Pos.ViewModel;
using System;
using System.Linq.Expressions;

namespace Pos.ViewModel
{
    public class MedicineCategory
    {
        public long Id { get; set; }
        public int Mcm_ID { get; set; }
        public string Mcm_Code { get; set; }
        public string Mcm_Name { get; set; }
        public DateTime? Mcm_LastUpdatedDt { get; set; }
        public bool? Mcm_IsActive { get; set; }
    }
}
