using System.Data;
using BRITEZA.Common.ViewModel;

namespace BRITEZA.BLL.技术员信息
{
    /// <summary>
    /// 业务类: 技术员 (Tt_Technician)
    /// </summary>
    public class Tt_TechnicianService
    {
        private readonly BRITEZA.DAL.技术员信息.Tt_Technician dal = new BRITEZA.DAL.技术员信息.Tt_Technician();

        /// <summary>
        /// 增加技术员; returns the new row's id
        /// </summary>
        public int AddTt_Technician(Tt_TechnicianVModel model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 修改技术员; returns the rows changed
        /// </summary>
        public int UpdateTt_Technician(Tt_TechnicianVModel model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除技术员
        /// </summary>
        public bool DeleteTt_Technician(string technicianOid)
        {
            return dal.Delete(technicianOid);
        }

        /// <summary>
        /// 技术员列表(分页)
        /// </summary>
        public DataTable GetList(string strWhere, string orderBy, int page, int size, out int allcount)
        {
            return dal.GetList(strWhere, orderBy, page, size, out allcount);
        }
    }
}
