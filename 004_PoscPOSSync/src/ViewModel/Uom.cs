/*
 * Holds a Uom record's id, name and code in private fields behind plain get/set properties with no
 * checks.
 */
namespace Pos.cPOSSync.ViewModel
{
    public class Uom
    {
        /// <summary>
        /// Uom_ID is a non-nullable int, so an unassigned instance reports 0.
        /// </summary>
        public int Uom_ID
        {
            get
            {
                return uomId;
            }
            set
            {
                uomId = value;
            }
        }

        public string Uom_Name
        {
            get
            {
                return uomName;
            }
            set
            {
                uomName = value;
            }
        }

        public string Uom_Code
        {
            get
            {
                return uomCode;
            }
            set
            {
                uomCode = value;
            }
        }

        private int uomId;
        private string uomName;
        private string uomCode;
    }
}
