namespace BRITEZA.BLL
{
    /// <summary>
    /// 业务逻辑类zd_hf_jingyingzhichu (经营支出)
    /// </summary>
    public class zd_hf_jingyingzhichu
    {
        public zd_hf_jingyingzhichu()
        { }
    }
}
