namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_hf_jingyingzhichu (经营支出); its rows are read and written through 经营支出数据提供.
    /// </summary>
    public class zd_hf_jingyingzhichu
    {
        public zd_hf_jingyingzhichu()
        { }
    }
}
