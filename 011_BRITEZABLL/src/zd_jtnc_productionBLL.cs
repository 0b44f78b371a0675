using System;
using System.Data;
using System.Windows.Forms;
using BRITEZA.Model;
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_jtnc_production (生产作业记录): the rows through DAL zd_jtnc_production, and the binding
    /// source the list forms show them through (its current row is DataModel).
    /// </summary>
    public class zd_jtnc_productionBLL
    {
        private readonly BRITEZA.DAL.zd_jtnc_production dal = new BRITEZA.DAL.zd_jtnc_production();
        private readonly BindingSource bindingSource = new BindingSource();

        public zd_jtnc_productionBLL()
        { }

        /// <summary>The binding source of the list.</summary>
        public BindingSource DefaultBindingSource
        {
            get { return bindingSource; }
        }

        /// <summary>The same binding source: its Position is the current row.</summary>
        public BindingSource BindingSourceList
        {
            get { return bindingSource; }
        }

        /// <summary>The record of the current row of the binding source, or null.</summary>
        public object DataModel
        {
            get
            {
                DataRowView view = bindingSource.Current as DataRowView;
                return view == null ? null : dal.DataRowToModel(view.Row);
            }
        }

        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public long Add(zd_jtnc_production model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(zd_jtnc_production model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(long id)
        {
            return dal.Delete(id);
        }

        /// <summary>
        /// 删除条件下的数据
        /// </summary>
        public bool DeleteList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            string ids = "";
            foreach (DataRow row in ds.Tables[0].Rows)
                ids += (ids == "" ? "" : ",") + Convert.ToInt64(row["id"]);
            return ids != "" && dal.DeleteList(ids);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public zd_jtnc_production GetModel(long id)
        {
            return dal.GetModel(id);
        }

        public zd_jtnc_production DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 分页获取数据列表: page from 1; allcount is the number of all matching rows
        /// </summary>
        public DataTable GetDataTable(string strWhere, string orderby, int page, int size, out int allcount)
        {
            strWhere = strWhere ?? "";
            allcount = dal.GetRecordCount(strWhere);
            long start = (long)(page - 1) * size + 1;
            DataSet ds = dal.GetListByPage(strWhere, orderby, (int)start, (int)Math.Min(int.MaxValue, start + size - 1));
            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);
            return dt;
        }
        #endregion  BasicMethod
    }
}
