/*
 * Answers whether any zd_jtnc_crudeproduct record meets a condition by delegating to its own data
 * access instance.
 */
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_jtnc_crudeproduct
    /// </summary>
    public class zd_jtnc_crudeproductBLL
    {
        private readonly BRITEZA.DAL.zd_jtnc_crudeproduct dal = new BRITEZA.DAL.zd_jtnc_crudeproduct();

        public zd_jtnc_crudeproductBLL()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // The condition string reaches the data access layer unchanged.
            return dal.Exists(strWhere);
        }
    }
}
