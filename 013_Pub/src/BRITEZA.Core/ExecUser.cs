namespace BRITEZA.Core
{
    /// <summary>The user running the program, as the forms read his settings.</summary>
    public class ExecUser
    {
        /// <summary>
        /// The user's setting for the function (zd_userconfig, key = the function's name): the name of the layout
        /// (zd_jtnc_app_set.ProjectName) his lists of it show; "0" when none is set.
        /// </summary>
        public string Read角色授权信息(string function)
        {
            string value = BaseClass.DG.main.GetConfigValue(Pub.Class.UserInfo.yhid, function);
            return value == "" ? "0" : value;
        }
    }
}
