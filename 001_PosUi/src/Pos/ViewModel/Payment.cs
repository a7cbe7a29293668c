/*
 * Empty internal class with no data and no behaviour.
 */
using Pos.Model.Master;
using System.Linq.Expressions;

namespace Pos.ViewModel
{
    class Payment
    {
    }
}
