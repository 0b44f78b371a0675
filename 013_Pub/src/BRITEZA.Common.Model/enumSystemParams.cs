namespace BRITEZA.Common.Model
{
    /// <summary>The names of the system parameters (zd_systemParams.paramName).</summary>
    public enum enumSystemParams
    {
        DefaultGroupCode,
        H3需要访问控制管理用户和组
    }
}
