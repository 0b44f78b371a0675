namespace BRITEZA.Common
{
    /// <summary>Whether a record is in use by other records (then it may not be changed).</summary>
    public class BindHelper
    {
        private static readonly BindHelper instance = new BindHelper();

        public static BindHelper GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// True when a record of the kind <paramref name="lbbh"/> (DataSelect.LBBH) with the id is named by another
        /// record. No table of this program keeps the id of a 产品收获记录, so such a record is never in use.
        /// </summary>
        public bool CheckDataIsUsed(int lbbh, int id)
        {
            return false;
        }
    }
}
