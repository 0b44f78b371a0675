namespace BRITEZA.Report
{
    public static class ExplortExcelModel
    {
        /// <summary>The export model of a statement: its group and template names.</summary>
        public static ExcelModel GetExcelModel(string group, string template)
        {
            return new ExcelModel { Group = group, Template = template };
        }
    }
}
