namespace Zalrevia.WinformControl.ReportFramework
{
    /// <summary>
    /// The system parameters of the account set that the reports read: where the report year comes
    /// from (Get_qjly "1": the configured year Get_qjcs; otherwise the year of the business date).
    /// </summary>
    public class SystemParameter
    {
        /// <summary>期间来源: "1" takes the year from Get_qjcs.</summary>
        public string Get_qjly = "0";

        /// <summary>期间参数: the configured report year.</summary>
        public string Get_qjcs = "";
    }
}
