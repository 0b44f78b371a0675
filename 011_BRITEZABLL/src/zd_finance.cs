/*
 * Keeps a zd_finance data access object; the class exposes nothing beyond its constructor.
 */
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_finance (财政收入)
    /// </summary>
    public class zd_finance
    {
        private readonly BRITEZA.DAL.zd_finance dal = new BRITEZA.DAL.zd_finance();

        public zd_finance()
        { }
    }
}
