namespace BRITEZA.Report
{
    /// <summary>A named value the statements share (for example the year).</summary>
    public class ModulData
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
