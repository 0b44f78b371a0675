namespace BRITEZA.Model
{
    /// <summary>A product of the catalogue (a zd_code row under the product account) with its unit.</summary>
    public class zd_catalogue
    {
        public int id { get; set; }
        /// <summary>计量单位 (zd_code.unit).</summary>
        public string f_Unit { get; set; }
    }
}
