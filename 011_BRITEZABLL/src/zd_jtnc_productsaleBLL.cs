/*
 * Answers whether any zd_jtnc_productsale record meets a condition by delegating to its own data
 * access instance.
 */
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_jtnc_productsale
    /// </summary>
    public class zd_jtnc_productsaleBLL
    {
        private readonly BRITEZA.DAL.zd_jtnc_productsale dal = new BRITEZA.DAL.zd_jtnc_productsale();

        public zd_jtnc_productsaleBLL()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // The condition string is passed through unchanged.
            return dal.Exists(strWhere);
        }
    }
}
