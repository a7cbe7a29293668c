/*
 * Plain data holder for a medicine group record: an id, a code, a name, an optional last-update
 * time and an optional active flag.
 */
using Pos.Model.Master;
using Pos.ViewModel;
using System;
using System.Linq.Expressions;
namespace Pos.ViewModel
{
    public class MedicineGroup
    {
        public long Id { get; set; }
        public string Mgm_Code { get; set; }
        public string Mgm_Name { get; set; }
        public DateTime? Mgm_LastUpdatedDt { get; set; }
        public bool? Mgm_IsActive { get; set; }
    }
}
