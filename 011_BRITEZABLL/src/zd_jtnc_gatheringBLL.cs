using System;
using System.Data;
using System.Windows.Forms;
using BRITEZA.Model;
namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_jtnc_gathering (产品收获记录): the rows through DAL zd_jtnc_gathering, and the record the
    /// detail form edits (DataModel), bound through DefaultBindingSource (whose DataSource is this BLL).
    /// </summary>
    public class zd_jtnc_gatheringBLL
    {
        private readonly BRITEZA.DAL.zd_jtnc_gathering dal = new BRITEZA.DAL.zd_jtnc_gathering();
        private readonly BindingSource bindingSource = new BindingSource();

        public zd_jtnc_gatheringBLL()
        {
            bindingSource.DataSource = this;
        }

        /// <summary>The binding source of the form: its DataSource is this BLL.</summary>
        public BindingSource DefaultBindingSource
        {
            get { return bindingSource; }
        }

        /// <summary>The record being edited.</summary>
        public object DataModel { get; set; }

        /// <summary>The state of DataModel against the database.</summary>
        public DataRowState DataStatus { get; set; }

        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(zd_jtnc_gathering model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(zd_jtnc_gathering model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return dal.Delete(id);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public zd_jtnc_gathering GetModel(int id)
        {
            return dal.GetModel(id);
        }

        public zd_jtnc_gathering DataRowToModel(DataRow row)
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
        #endregion  BasicMethod
    }
}
