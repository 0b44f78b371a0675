using System.Data;

namespace BRITEZA.BLL
{
	/// <summary>
	/// 劳动投入 zd_hf_laodongtouru
	/// </summary>
	public class zd_hf_laodongtouru
	{
		private readonly BRITEZA.DAL.zd_hf_laodongtouru dal = new BRITEZA.DAL.zd_hf_laodongtouru();

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public long Add(BRITEZA.Model.zd_hf_laodongtouru model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BRITEZA.Model.zd_hf_laodongtouru model)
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
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_hf_laodongtouru DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}
	}
}
