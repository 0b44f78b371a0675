namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类sn_SystemSet: the special settings of the account set.
    /// </summary>
    public class sn_SystemSetBLL
    {
        private readonly BRITEZA.DAL.sn_SystemSet dal = new BRITEZA.DAL.sn_SystemSet();

        public sn_SystemSetBLL()
        { }

        /// <summary>
        /// The setting of the kind, or null
        /// </summary>
        public BRITEZA.Model.sn_SystemSet GetSpecialInfoByType(int specialType)
        {
            return dal.GetModelByType(specialType);
        }
    }
}
