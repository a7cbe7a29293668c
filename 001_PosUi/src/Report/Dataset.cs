/*
 * Declares an empty internal class named Dataset with no members.
 */
namespace Pos.Ui.Report
{
    class Dataset
    {
    }
}
