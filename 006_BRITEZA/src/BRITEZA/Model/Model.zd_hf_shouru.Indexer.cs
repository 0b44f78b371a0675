namespace BRITEZA.Model
{
	/// <summary>
	/// zd_hf_shouru: a column read and written by its name, as Identity does with this["id"].
	/// </summary>
	public partial class zd_hf_shouru
	{
		public object this[string name]
		{
			get { return GetType().GetProperty(name).GetValue(this, null); }
			set { var p = GetType().GetProperty(name); p.SetValue(this, System.Convert.ChangeType(value, p.PropertyType), null); }
		}
	}
}
