namespace BRITEZA.BLL
{
	/// <summary>
	/// 会计科目名称
	/// </summary>
	public static class ZD_ACC_Class_BLL
	{
		/// <summary>
		/// 科目的“编码 名称”，科目不存在时为空
		/// </summary>
		public static string getClassName(string code)
		{
			string name = new BRITEZA.DAL.zd_code().GetCodeNameByCode(code);
			return name == "" ? "" : code + " " + name;
		}
	}
}
