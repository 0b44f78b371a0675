using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// 成员权益变动表
	/// </summary>
    [Serializable]
    public class zd_chengyuanquanyibiandongbiao
    { 
        /// <summary>
        /// The class is marked Serializable, so binary serialization stores the compiler-generated
        /// backing field of each auto-property under a name derived from the property name.
        /// Renaming any property in this class breaks reading payloads that were written before the
        /// rename. No key attribute or generation rule appears here, so how id is assigned is left
        /// to whatever stores the record.
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// guid is a plain string with no format check or default, so it stays null until a caller
        /// sets it. Code that matches records on guid must handle null and must not assume the
        /// value is unique.
        /// </summary>
        public string guid { get; set; }

		/// <summary>
		/// 一、股金（行次）
		/// </summary>
		public int? i_yi_gu_jin_hang_ci { get; set; }
		/// <summary>
		/// 一、股金（金额）
		/// </summary>
		public decimal? f_yi_gu_jin_jin_e { get; set; }
		/// <summary>
		/// 一、股金（年初余额行次）
		/// </summary>
		public int? i_yi_gu_jin_nian_chu_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 一、股金（年初余额金额）
		/// </summary>
		public decimal? f_yi_gu_jin_nian_chu_yu_e_jin_e { get; set; }
		/// <summary>
		/// 一、股金（本年增加数行次）
		/// </summary>
		public int? i_yi_gu_jin_ben_nian_zeng_jia_shu_hang_ci { get; set; }
		/// <summary>
		/// 一、股金（本年增加数金额）
		/// </summary>
		public decimal? f_yi_gu_jin_ben_nian_zeng_jia_shu_jin_e { get; set; }
		/// <summary>
		/// 一、股金（其中：资本公积转赠行次）
		/// </summary>
		public int? i_yi_gu_jin_qi_zhong_zi_ben_gong_ji_zhuan_zeng_hang_ci { get; set; }
		/// <summary>
		/// 一、股金（其中：资本公积转赠金额）
		/// </summary>
		public decimal? f_yi_gu_jin_qi_zhong_zi_ben_gong_ji_zhuan_zeng_jin_e { get; set; }
		/// <summary>
		/// 一、股金（其中：盈余公积转赠行次）
		/// </summary>
		public int? i_yi_gu_jin_qi_zhong_ying_yu_gong_ji_zhuan_zeng_hang_ci { get; set; }
		/// <summary>
		/// 一、股金（其中：盈余公积转赠金额）
		/// </summary>
		public decimal? f_yi_gu_jin_qi_zhong_ying_yu_gong_ji_zhuan_zeng_jin_e { get; set; }
		/// <summary>
		/// 一、股金（其中：成员增加出资行次）
		/// </summary>
		public int? i_yi_gu_jin_qi_zhong_cheng_yuan_zeng_jia_chu_zi_hang_ci { get; set; }
		/// <summary>
		/// 一、股金（其中：成员增加出资金额）
		/// </summary>
		public decimal? f_yi_gu_jin_qi_zhong_cheng_yuan_zeng_jia_chu_zi_jin_e { get; set; }
		/// <summary>
		/// 一、股金（本年减少数行次）
		/// </summary>
		public int? i_yi_gu_jin_ben_nian_jian_shao_shu_hang_ci { get; set; }
		/// <summary>
		/// 一、股金（本年减少数金额）
		/// </summary>
		public decimal? f_yi_gu_jin_ben_nian_jian_shao_shu_jin_e { get; set; }
		/// <summary>
		/// 一、股金（年末余额行次）
		/// </summary>
		public int? i_yi_gu_jin_nian_mo_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 一、股金（年末余额金额）
		/// </summary>
		public decimal? f_yi_gu_jin_nian_mo_yu_e_jin_e { get; set; }
		/// <summary>
		/// 二、专项基金（行次）
		/// </summary>
		public int? i_er_zhuan_xiang_ji_jin_hang_ci { get; set; }
		/// <summary>
		/// 二、专项基金（金额）
		/// </summary>
		public decimal? f_er_zhuan_xiang_ji_jin_jin_e { get; set; }
		/// <summary>
		/// 二、专项基金（年初余额行次）
		/// </summary>
		public int? i_er_zhuan_xiang_ji_jin_nian_chu_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 二、专项基金（年初余额金额）
		/// </summary>
		public decimal? f_er_zhuan_xiang_ji_jin_nian_chu_yu_e_jin_e { get; set; }
		/// <summary>
		/// 二、专项基金（本年增加数行次）
		/// </summary>
		public int? i_er_zhuan_xiang_ji_jin_ben_nian_zeng_jia_shu_hang_ci { get; set; }
		/// <summary>
		/// 二、专项基金（本年增加数金额）
		/// </summary>
		public decimal? f_er_zhuan_xiang_ji_jin_ben_nian_zeng_jia_shu_jin_e { get; set; }
		/// <summary>
		/// 二、专项基金（其中：国家财政直接补助行次）
		/// </summary>
		public int? i_er_zhuan_xiang_ji_jin_qi_zhong_guo_jia_cai_zheng_zhi_jie_bu_zhu_hang_ci { get; set; }
		/// <summary>
		/// 二、专项基金（其中：国家财政直接补助金额）
		/// </summary>
		public decimal? f_er_zhuan_xiang_ji_jin_qi_zhong_guo_jia_cai_zheng_zhi_jie_bu_zhu_jin_e { get; set; }
		/// <summary>
		/// 二、专项基金（其中：接受捐赠转入行次）
		/// </summary>
		public int? i_er_zhuan_xiang_ji_jin_qi_zhong_jie_shou_juan_zeng_zhuan_ru_hang_ci { get; set; }
		/// <summary>
		/// 二、专项基金（其中：接受捐赠转入金额）
		/// </summary>
		public decimal? f_er_zhuan_xiang_ji_jin_qi_zhong_jie_shou_juan_zeng_zhuan_ru_jin_e { get; set; }
		/// <summary>
		/// 二、专项基金（本年减少数行次）
		/// </summary>
		public int? i_er_zhuan_xiang_ji_jin_ben_nian_jian_shao_shu_hang_ci { get; set; }
		/// <summary>
		/// 二、专项基金（本年减少数金额）
		/// </summary>
		public decimal? f_er_zhuan_xiang_ji_jin_ben_nian_jian_shao_shu_jin_e { get; set; }
		/// <summary>
		/// 二、专项基金（年末余额行次）
		/// </summary>
		public int? i_er_zhuan_xiang_ji_jin_nian_mo_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 二、专项基金（年末余额金额）
		/// </summary>
		public decimal? f_er_zhuan_xiang_ji_jin_nian_mo_yu_e_jin_e { get; set; }
		/// <summary>
		/// 三、资本公积（行次）
		/// </summary>
		public int? i_san_zi_ben_gong_ji_hang_ci { get; set; }
		/// <summary>
		/// 三、资本公积（金额）
		/// </summary>
		public decimal? f_san_zi_ben_gong_ji_jin_e { get; set; }
		/// <summary>
		/// 三、资本公积（年初余额行次）
		/// </summary>
		public int? i_san_zi_ben_gong_ji_nian_chu_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 三、资本公积（年初余额金额）
		/// </summary>
		public decimal? f_san_zi_ben_gong_ji_nian_chu_yu_e_jin_e { get; set; }
		/// <summary>
		/// 三、资本公积（本年增加数行次）
		/// </summary>
		public int? i_san_zi_ben_gong_ji_ben_nian_zeng_jia_shu_hang_ci { get; set; }
		/// <summary>
		/// 三、资本公积（本年增加数金额）
		/// </summary>
		public decimal? f_san_zi_ben_gong_ji_ben_nian_zeng_jia_shu_jin_e { get; set; }
		/// <summary>
		/// 三、资本公积（其中：股金溢价行次）
		/// </summary>
		public int? i_san_zi_ben_gong_ji_qi_zhong_gu_jin_yi_jia_hang_ci { get; set; }
		/// <summary>
		/// 三、资本公积（其中：股金溢价金额）
		/// </summary>
		public decimal? f_san_zi_ben_gong_ji_qi_zhong_gu_jin_yi_jia_jin_e { get; set; }
		/// <summary>
		/// 三、资本公积（其中：资产评估增值行次）
		/// </summary>
		public int? i_san_zi_ben_gong_ji_qi_zhong_zi_chan_ping_gu_zeng_zhi_hang_ci { get; set; }
		/// <summary>
		/// 三、资本公积（其中：资产评估增值金额）
		/// </summary>
		public decimal? f_san_zi_ben_gong_ji_qi_zhong_zi_chan_ping_gu_zeng_zhi_jin_e { get; set; }
		/// <summary>
		/// 三、资本公积（本年减少数行次）
		/// </summary>
		public int? i_san_zi_ben_gong_ji_ben_nian_jian_shao_shu_hang_ci { get; set; }
		/// <summary>
		/// 三、资本公积（本年减少数金额）
		/// </summary>
		public decimal? f_san_zi_ben_gong_ji_ben_nian_jian_shao_shu_jin_e { get; set; }
		/// <summary>
		/// 三、资本公积（年末余额行次）
		/// </summary>
		public int? i_san_zi_ben_gong_ji_nian_mo_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 三、资本公积（年末余额金额）
		/// </summary>
		public decimal? f_san_zi_ben_gong_ji_nian_mo_yu_e_jin_e { get; set; }
		/// <summary>
		/// 四、盈余公积（行次）
		/// </summary>
		public int? i_si_ying_yu_gong_ji_hang_ci { get; set; }
		/// <summary>
		/// 四、盈余公积（金额）
		/// </summary>
		public decimal? f_si_ying_yu_gong_ji_jin_e { get; set; }
		/// <summary>
		/// 四、盈余公积（年初余额行次）
		/// </summary>
		public int? i_si_ying_yu_gong_ji_nian_chu_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 四、盈余公积（年初余额金额）
		/// </summary>
		public decimal? f_si_ying_yu_gong_ji_nian_chu_yu_e_jin_e { get; set; }
		/// <summary>
		/// 四、盈余公积（本年增加数行次）
		/// </summary>
		public int? i_si_ying_yu_gong_ji_ben_nian_zeng_jia_shu_hang_ci { get; set; }
		/// <summary>
		/// 四、盈余公积（本年增加数金额）
		/// </summary>
		public decimal? f_si_ying_yu_gong_ji_ben_nian_zeng_jia_shu_jin_e { get; set; }
		/// <summary>
		/// 四、盈余公积（其中：从盈余中提取行次）
		/// </summary>
		public int? i_si_ying_yu_gong_ji_qi_zhong_cong_ying_yu_zhong_ti_qu_hang_ci { get; set; }
		/// <summary>
		/// 四、盈余公积（其中：从盈余中提取金额）
		/// </summary>
		public decimal? f_si_ying_yu_gong_ji_qi_zhong_cong_ying_yu_zhong_ti_qu_jin_e { get; set; }
		/// <summary>
		/// 四、盈余公积（本年减少数行次）
		/// </summary>
		public int? i_si_ying_yu_gong_ji_ben_nian_jian_shao_shu_hang_ci { get; set; }
		/// <summary>
		/// 四、盈余公积（本年减少数金额）
		/// </summary>
		public decimal? f_si_ying_yu_gong_ji_ben_nian_jian_shao_shu_jin_e { get; set; }
		/// <summary>
		/// 四、盈余公积（年末余额行次）
		/// </summary>
		public int? i_si_ying_yu_gong_ji_nian_mo_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 四、盈余公积（年末余额金额）
		/// </summary>
		public decimal? f_si_ying_yu_gong_ji_nian_mo_yu_e_jin_e { get; set; }
		/// <summary>
		/// 五、未分配盈余（行次）
		/// </summary>
		public int? i_wu_wei_fen_pei_ying_yu_hang_ci { get; set; }
		/// <summary>
		/// 五、未分配盈余（金额）
		/// </summary>
		public decimal? f_wu_wei_fen_pei_ying_yu_jin_e { get; set; }
		/// <summary>
		/// 五、未分配盈余（年初余额行次）
		/// </summary>
		public int? i_wu_wei_fen_pei_ying_yu_nian_chu_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 五、未分配盈余（年初余额金额）
		/// </summary>
		public decimal? f_wu_wei_fen_pei_ying_yu_nian_chu_yu_e_jin_e { get; set; }
		/// <summary>
		/// 五、未分配盈余（本年增加数行次）
		/// </summary>
		public int? i_wu_wei_fen_pei_ying_yu_ben_nian_zeng_jia_shu_hang_ci { get; set; }
		/// <summary>
		/// 五、未分配盈余（本年增加数金额）
		/// </summary>
		public decimal? f_wu_wei_fen_pei_ying_yu_ben_nian_zeng_jia_shu_jin_e { get; set; }
		/// <summary>
		/// 五、未分配盈余（本年减少数行次）
		/// </summary>
		public int? i_wu_wei_fen_pei_ying_yu_ben_nian_jian_shao_shu_hang_ci { get; set; }
		/// <summary>
		/// 五、未分配盈余（本年减少数金额）
		/// </summary>
		public decimal? f_wu_wei_fen_pei_ying_yu_ben_nian_jian_shao_shu_jin_e { get; set; }
		/// <summary>
		/// 五、未分配盈余（其中：按交易量额分配的盈余行次）
		/// </summary>
		public int? i_wu_wei_fen_pei_ying_yu_qi_zhong_an_jiao_yi_liang_e_fen_pei_de_ying_yu_hang_ci { get; set; }
		/// <summary>
		/// 五、未分配盈余（其中：按交易量额分配的盈余金额）
		/// </summary>
		public decimal? f_wu_wei_fen_pei_ying_yu_qi_zhong_an_jiao_yi_liang_e_fen_pei_de_ying_yu_jin_e { get; set; }
		/// <summary>
		/// 五、未分配盈余（其中：剩余盈余分配行次）
		/// </summary>
		public int? i_wu_wei_fen_pei_ying_yu_qi_zhong_sheng_yu_ying_yu_fen_pei_hang_ci { get; set; }
		/// <summary>
		/// 五、未分配盈余（其中：剩余盈余分配金额）
		/// </summary>
		public decimal? f_wu_wei_fen_pei_ying_yu_qi_zhong_sheng_yu_ying_yu_fen_pei_jin_e { get; set; }
		/// <summary>
		/// 五、未分配盈余（年末余额行次）
		/// </summary>
		public int? i_wu_wei_fen_pei_ying_yu_nian_mo_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 五、未分配盈余（年末余额金额）
		/// </summary>
		public decimal? f_wu_wei_fen_pei_ying_yu_nian_mo_yu_e_jin_e { get; set; }
		/// <summary>
		/// 六、合计（行次）
		/// </summary>
		public int? i_liu_he_ji_hang_ci { get; set; }
		/// <summary>
		/// 六、合计（金额）
		/// </summary>
		public decimal? f_liu_he_ji_jin_e { get; set; }
		/// <summary>
		/// 六、合计（年初余额行次）
		/// </summary>
		public int? i_liu_he_ji_nian_chu_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 六、合计（年初余额金额）
		/// </summary>
		public decimal? f_liu_he_ji_nian_chu_yu_e_jin_e { get; set; }
		/// <summary>
		/// 六、合计（本年增加数行次）
		/// </summary>
		public int? i_liu_he_ji_ben_nian_zeng_jia_shu_hang_ci { get; set; }
		/// <summary>
		/// 六、合计（本年增加数金额）
		/// </summary>
		public decimal? f_liu_he_ji_ben_nian_zeng_jia_shu_jin_e { get; set; }
		/// <summary>
		/// 六、合计（本年减少数行次）
		/// </summary>
		public int? i_liu_he_ji_ben_nian_jian_shao_shu_hang_ci { get; set; }
		/// <summary>
		/// 六、合计（本年减少数金额）
		/// </summary>
		public decimal? f_liu_he_ji_ben_nian_jian_shao_shu_jin_e { get; set; }
		/// <summary>
		/// 六、合计（年末余额行次）
		/// </summary>
		public int? i_liu_he_ji_nian_mo_yu_e_hang_ci { get; set; }
		/// <summary>
		/// 六、合计（年末余额金额）
		/// </summary>
		public decimal? f_liu_he_ji_nian_mo_yu_e_jin_e { get; set; }

        /// <summary>
        /// Every row number and amount in this class is nullable, so null (not filled in) stays
        /// distinct from an entered zero. Totals built from these values need an explicit rule for
        /// null, such as treating it as 0m. Otherwise, lifted decimal arithmetic makes the whole
        /// sum null. Nothing in the class checks that the closing balance equals the opening
        /// balance plus increases minus decreases, or that the 六、合计 amounts equal the sum of
        /// sections 一 to 五. Those checks belong to whoever fills or reads the record. i_year has no
        /// range check, and null means the period year was not set.
        /// </summary>
        public int? i_year { get; set; }

        /// <summary>
        /// i_month is not limited to 1 to 12 here. Any value, zero, a negative number or null, is
        /// kept as given, so queries that select a period by month must not assume a valid calendar
        /// month.
        /// </summary>
        public int? i_month { get; set; }

        /// <summary>
        /// addTime is nullable, has no default and is never set by this class. It stays null unless
        /// the caller assigns it. The DateTime kind (local or UTC) is whatever the caller supplies,
        /// so comparisons across records assume every writer used the same kind.
        /// </summary>
        public DateTime? addTime { get; set; }

    }
}
