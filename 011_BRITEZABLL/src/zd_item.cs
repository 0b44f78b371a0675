namespace BRITEZA.BLL
{
	/// <summary>
	/// 商品 (项目明细) zd_item
	/// </summary>
	public class zd_item
	{
		private readonly BRITEZA.DAL.zd_item dal = new BRITEZA.DAL.zd_item();

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.zd_item model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.zd_item model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			dal.Delete(id);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.zd_item GetModel(int id)
		{
			return dal.GetModel(id);
		}
	}
}
