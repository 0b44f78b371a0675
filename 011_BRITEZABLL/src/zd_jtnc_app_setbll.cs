namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_jtnc_app_set: the stored grid layouts, read through its data access (_DataAccess).
    /// </summary>
    public class zd_jtnc_app_setbll
    {
        public readonly BRITEZA.DAL.zd_jtnc_app_set _DataAccess = new BRITEZA.DAL.zd_jtnc_app_set();

        public zd_jtnc_app_setbll()
        { }
    }
}
