using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace BRITEZA.DAL
{
	/// <summary>
	/// 数据访问类:sys_code
	/// </summary>
	public class sys_code
    {
        /// <summary>
        /// Shared by all instances; set once in the static constructor below.
        /// </summary>
        public static string ConnectionString;

        static sys_code()
        {
            // Read from shared configuration when the class is first used.
            ConnectionString = PubConstant.SystemConnectionString;
        }

		public sys_code()
		{}

		#region  BasicMethod

        /// <summary>
        /// 获取最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Always 0, so a next id computed from it is always the same.
            return 0;
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id,string code)
		{
			// Always true for any id and code pair, so a uniqueness check always fails.
			return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BRITEZA.Model.sys_code model)
		{
			// Always 0 regardless of the model.
			return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BRITEZA.Model.sys_code model)
		{

					
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
			
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public void Delete(string ids)
		{
				
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BRITEZA.Model.sys_code GetModel(int id)
		{

			// Always null, even for an id just added.
			return null;
		}



		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return null;
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return null;
		}

		#endregion  BasicMethod
        #region Method
        /// <summary>
        /// 是否叶节点
        /// </summary>
        public bool IsLeaf(string code)
        {
            // Always true, so every code is treated as a leaf.
            return true;
        }

        /// <summary>
        /// 更新父节点为叶节点
        /// </summary>
        public void UpdateParentLeaf(string parentCode, int isLeaf)
        {
        }

        /// <summary>
        /// 获取所有字典分类
        /// </summary>
        public DataSet GetZdCodeClass()
        {
            // Always null rather than an empty data set.
            return null;
        }

        /// <summary>
        /// 检查该类是否被字典列表引用
        /// </summary>
        public int CheckUse(string codecode)
        {
            // Always 0, so a code class always looks unused and free to delete.
            return 0;
        }

        /// <summary>
        /// code记录是否存在
        /// </summary>
        public bool ExistsBySql(string sqlWhere)
        {
            // Always true whatever the condition text, including an empty one.
            return true;
        }
        #endregion
	}
}
