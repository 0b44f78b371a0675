using System;
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_jtnc_app_set: a stored grid layout of a family farm list (GridFormat, a JSON list of columns) under its ProjectName.
	/// </summary>
	[Serializable]
	public class zd_jtnc_app_set
	{
		public zd_jtnc_app_set()
		{}
		public int Id { get; set; }
		public string ProjectName { get; set; }
		public string GridFormat { get; set; }
	}
}
