/*
 * Pairs one DispatchHeader, held in property t, with a list of DispatchDetail rows.
 */
using Pos.Model;
using Pos.Model.Master;
using System.Collections.Generic;

namespace Pos.ViewModel
{
    public class RootObject
    {
        public Model.Master.DispatchHeader t { get; set; }
        public List<Model.Master.DispatchDetail> despatchDetails { get; set; }
    }
}
