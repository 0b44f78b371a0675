/*
 * Holds one record as plain settable properties: a long key, a guid string, fifteen int? fields
 * ending in hang_ci, and thirty decimal? fields. The decimal fields form two sets of fifteen, one
 * ending in ben_yue_shu and one in ben_nian_lei_ji_shu, and the record also has i_year, i_month
 * and a nullable add time. It implements iData by exposing the key as a boxed Identity and
 * producing copies through Clone. Equals compares every field except id, and IsEmpty reuses that
 * comparison against a newly constructed instance, so both equality and emptiness ignore the key.
 * Nothing here validates or computes values.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
	/// <summary>
	/// //zd_lirunbiao:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_lirunbiao:iData
	{
		/// <summary>
		/// Leaves every field at its default: _id is 0 and every other field, including guid and
		/// the add time, is null. IsEmpty uses exactly this state as its reference point.
		/// </summary>
		public zd_lirunbiao()
		{}
		#region Model
		/// <summary>
		/// Backing field shared by the id property and by Identity; it is the only field that
		/// neither Clone nor Equals carries over.
		/// </summary>
		private long _id;
		private string _guid;
		/// <summary>
		/// Fifteen nullable int fields ending in hang_ci. Each stem recurs in one ben_yue_shu field
		/// and one ben_nian_lei_ji_shu decimal field below, so adding a stem means adding three
		/// fields, three properties, three Clone lines and three Equals checks.
		/// </summary>
		private int? _i_ben_nian_li_run_hang_ci;
		private int? _i_yi_ying_ye_shou_ru_hang_ci;
		private int? _i_jia_tou_zi_shou_yi_hang_ci;
		private int? _i_jian_ying_ye_zhi_chu_hang_ci;
		private int? _i_guan_li_fei_yong_hang_ci;
		private int? _i_cai_wu_fei_yong_hang_ci;
		private int? _i_shui_jin_ji_fu_jia_hang_ci;
		private int? _i_er_jing_ying_shou_yi_hang_ci;
		private int? _i_jia_qi_ta_shou_ru_hang_ci;
		private int? _i_jian_qi_ta_zhi_chu_hang_ci;
		private int? _i_san_li_run_zong_e_hang_ci;
		private int? _i_si_ben_nian_li_run_hang_ci;
		private int? _i_jia_nian_chu_wei_fen_pei_li_run_hang_ci;
		private int? _i_qi_ta_zhuan_ru_hang_ci;
		private int? _i_wu_nian_mo_wei_fen_pei_li_run_hang_ci;
		/// <summary>
		/// Fifteen decimal? fields ending in ben_yue_shu, in the same stem order as the hang_ci
		/// group above. Equals treats null as distinct from 0, so a missing value and a stored zero
		/// do not compare equal.
		/// </summary>
		private decimal? _f_ben_nian_li_run_ben_yue_shu;
		private decimal? _f_yi_ying_ye_shou_ru_ben_yue_shu;
		private decimal? _f_jia_tou_zi_shou_yi_ben_yue_shu;
		private decimal? _f_jian_ying_ye_zhi_chu_ben_yue_shu;
		private decimal? _f_guan_li_fei_yong_ben_yue_shu;
		private decimal? _f_cai_wu_fei_yong_ben_yue_shu;
		private decimal? _f_shui_jin_ji_fu_jia_ben_yue_shu;
		private decimal? _f_er_jing_ying_shou_yi_ben_yue_shu;
		private decimal? _f_jia_qi_ta_shou_ru_ben_yue_shu;
		private decimal? _f_jian_qi_ta_zhi_chu_ben_yue_shu;
		private decimal? _f_san_li_run_zong_e_ben_yue_shu;
		private decimal? _f_si_ben_nian_li_run_ben_yue_shu;
		private decimal? _f_jia_nian_chu_wei_fen_pei_li_run_ben_yue_shu;
		private decimal? _f_qi_ta_zhuan_ru_ben_yue_shu;
		private decimal? _f_wu_nian_mo_wei_fen_pei_li_run_ben_yue_shu;
		/// <summary>
		/// Fifteen decimal? fields ending in ben_nian_lei_ji_shu, again one per stem. The class
		/// keeps no arithmetic link between these and the ben_yue_shu values, so any relation
		/// between them is whatever the caller stores.
		/// </summary>
		private decimal? _f_ben_nian_li_run_ben_nian_lei_ji_shu;
		private decimal? _f_yi_ying_ye_shou_ru_ben_nian_lei_ji_shu;
		private decimal? _f_jia_tou_zi_shou_yi_ben_nian_lei_ji_shu;
		private decimal? _f_jian_ying_ye_zhi_chu_ben_nian_lei_ji_shu;
		private decimal? _f_guan_li_fei_yong_ben_nian_lei_ji_shu;
		private decimal? _f_cai_wu_fei_yong_ben_nian_lei_ji_shu;
		private decimal? _f_shui_jin_ji_fu_jia_ben_nian_lei_ji_shu;
		private decimal? _f_er_jing_ying_shou_yi_ben_nian_lei_ji_shu;
		private decimal? _f_jia_qi_ta_shou_ru_ben_nian_lei_ji_shu;
		private decimal? _f_jian_qi_ta_zhi_chu_ben_nian_lei_ji_shu;
		private decimal? _f_san_li_run_zong_e_ben_nian_lei_ji_shu;
		private decimal? _f_si_ben_nian_li_run_ben_nian_lei_ji_shu;
		private decimal? _f_jia_nian_chu_wei_fen_pei_li_run_ben_nian_lei_ji_shu;
		private decimal? _f_qi_ta_zhuan_ru_ben_nian_lei_ji_shu;
		private decimal? _f_wu_nian_mo_wei_fen_pei_li_run_ben_nian_lei_ji_shu;
		/// <summary>
		/// Plain nullable ints with no range check: a month of 13 or a negative year is stored as
		/// given, and both take part in Equals.
		/// </summary>
		private int? _i_year;
		private int? _i_month;
		private DateTime? _addtime;
		/// <summary>
		/// Key value. Identity reads and writes the same _id field, so setting either one changes
		/// what the other returns.
		/// </summary>
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// Clone assigns this string directly, and Equals compares it with string ==, which
		/// compares characters ordinally. Two distinct string objects holding the same text
		/// therefore still count as equal.
		/// </summary>
		public string guid
		{
			set{ _guid=value;}
			get{return _guid;}
		}
		/// <summary>
		/// Like every property below, this is a get/set pair over its backing field with no
		/// validation or change notification. The nullable type lets the value be absent, and that
		/// absence is what Equals and IsEmpty test for.
		/// </summary>
		public int? i_ben_nian_li_run_hang_ci
		{
			set{ _i_ben_nian_li_run_hang_ci=value;}
			get{return _i_ben_nian_li_run_hang_ci;}
		}
		public int? i_yi_ying_ye_shou_ru_hang_ci
		{
			set{ _i_yi_ying_ye_shou_ru_hang_ci=value;}
			get{return _i_yi_ying_ye_shou_ru_hang_ci;}
		}
		public int? i_jia_tou_zi_shou_yi_hang_ci
		{
			set{ _i_jia_tou_zi_shou_yi_hang_ci=value;}
			get{return _i_jia_tou_zi_shou_yi_hang_ci;}
		}
		public int? i_jian_ying_ye_zhi_chu_hang_ci
		{
			set{ _i_jian_ying_ye_zhi_chu_hang_ci=value;}
			get{return _i_jian_ying_ye_zhi_chu_hang_ci;}
		}
		public int? i_guan_li_fei_yong_hang_ci
		{
			set{ _i_guan_li_fei_yong_hang_ci=value;}
			get{return _i_guan_li_fei_yong_hang_ci;}
		}
		public int? i_cai_wu_fei_yong_hang_ci
		{
			set{ _i_cai_wu_fei_yong_hang_ci=value;}
			get{return _i_cai_wu_fei_yong_hang_ci;}
		}
		public int? i_shui_jin_ji_fu_jia_hang_ci
		{
			set{ _i_shui_jin_ji_fu_jia_hang_ci=value;}
			get{return _i_shui_jin_ji_fu_jia_hang_ci;}
		}
		public int? i_er_jing_ying_shou_yi_hang_ci
		{
			set{ _i_er_jing_ying_shou_yi_hang_ci=value;}
			get{return _i_er_jing_ying_shou_yi_hang_ci;}
		}
		public int? i_jia_qi_ta_shou_ru_hang_ci
		{
			set{ _i_jia_qi_ta_shou_ru_hang_ci=value;}
			get{return _i_jia_qi_ta_shou_ru_hang_ci;}
		}
		public int? i_jian_qi_ta_zhi_chu_hang_ci
		{
			set{ _i_jian_qi_ta_zhi_chu_hang_ci=value;}
			get{return _i_jian_qi_ta_zhi_chu_hang_ci;}
		}
		public int? i_san_li_run_zong_e_hang_ci
		{
			set{ _i_san_li_run_zong_e_hang_ci=value;}
			get{return _i_san_li_run_zong_e_hang_ci;}
		}
		public int? i_si_ben_nian_li_run_hang_ci
		{
			set{ _i_si_ben_nian_li_run_hang_ci=value;}
			get{return _i_si_ben_nian_li_run_hang_ci;}
		}
		public int? i_jia_nian_chu_wei_fen_pei_li_run_hang_ci
		{
			set{ _i_jia_nian_chu_wei_fen_pei_li_run_hang_ci=value;}
			get{return _i_jia_nian_chu_wei_fen_pei_li_run_hang_ci;}
		}
		public int? i_qi_ta_zhuan_ru_hang_ci
		{
			set{ _i_qi_ta_zhuan_ru_hang_ci=value;}
			get{return _i_qi_ta_zhuan_ru_hang_ci;}
		}
		public int? i_wu_nian_mo_wei_fen_pei_li_run_hang_ci
		{
			set{ _i_wu_nian_mo_wei_fen_pei_li_run_hang_ci=value;}
			get{return _i_wu_nian_mo_wei_fen_pei_li_run_hang_ci;}
		}
		public decimal? f_ben_nian_li_run_ben_yue_shu
		{
			set{ _f_ben_nian_li_run_ben_yue_shu=value;}
			get{return _f_ben_nian_li_run_ben_yue_shu;}
		}
		public decimal? f_yi_ying_ye_shou_ru_ben_yue_shu
		{
			set{ _f_yi_ying_ye_shou_ru_ben_yue_shu=value;}
			get{return _f_yi_ying_ye_shou_ru_ben_yue_shu;}
		}
		public decimal? f_jia_tou_zi_shou_yi_ben_yue_shu
		{
			set{ _f_jia_tou_zi_shou_yi_ben_yue_shu=value;}
			get{return _f_jia_tou_zi_shou_yi_ben_yue_shu;}
		}
		public decimal? f_jian_ying_ye_zhi_chu_ben_yue_shu
		{
			set{ _f_jian_ying_ye_zhi_chu_ben_yue_shu=value;}
			get{return _f_jian_ying_ye_zhi_chu_ben_yue_shu;}
		}
		public decimal? f_guan_li_fei_yong_ben_yue_shu
		{
			set{ _f_guan_li_fei_yong_ben_yue_shu=value;}
			get{return _f_guan_li_fei_yong_ben_yue_shu;}
		}
		public decimal? f_cai_wu_fei_yong_ben_yue_shu
		{
			set{ _f_cai_wu_fei_yong_ben_yue_shu=value;}
			get{return _f_cai_wu_fei_yong_ben_yue_shu;}
		}
		public decimal? f_shui_jin_ji_fu_jia_ben_yue_shu
		{
			set{ _f_shui_jin_ji_fu_jia_ben_yue_shu=value;}
			get{return _f_shui_jin_ji_fu_jia_ben_yue_shu;}
		}
		public decimal? f_er_jing_ying_shou_yi_ben_yue_shu
		{
			set{ _f_er_jing_ying_shou_yi_ben_yue_shu=value;}
			get{return _f_er_jing_ying_shou_yi_ben_yue_shu;}
		}
		public decimal? f_jia_qi_ta_shou_ru_ben_yue_shu
		{
			set{ _f_jia_qi_ta_shou_ru_ben_yue_shu=value;}
			get{return _f_jia_qi_ta_shou_ru_ben_yue_shu;}
		}
		public decimal? f_jian_qi_ta_zhi_chu_ben_yue_shu
		{
			set{ _f_jian_qi_ta_zhi_chu_ben_yue_shu=value;}
			get{return _f_jian_qi_ta_zhi_chu_ben_yue_shu;}
		}
		public decimal? f_san_li_run_zong_e_ben_yue_shu
		{
			set{ _f_san_li_run_zong_e_ben_yue_shu=value;}
			get{return _f_san_li_run_zong_e_ben_yue_shu;}
		}
		public decimal? f_si_ben_nian_li_run_ben_yue_shu
		{
			set{ _f_si_ben_nian_li_run_ben_yue_shu=value;}
			get{return _f_si_ben_nian_li_run_ben_yue_shu;}
		}
		public decimal? f_jia_nian_chu_wei_fen_pei_li_run_ben_yue_shu
		{
			set{ _f_jia_nian_chu_wei_fen_pei_li_run_ben_yue_shu=value;}
			get{return _f_jia_nian_chu_wei_fen_pei_li_run_ben_yue_shu;}
		}
		public decimal? f_qi_ta_zhuan_ru_ben_yue_shu
		{
			set{ _f_qi_ta_zhuan_ru_ben_yue_shu=value;}
			get{return _f_qi_ta_zhuan_ru_ben_yue_shu;}
		}
		public decimal? f_wu_nian_mo_wei_fen_pei_li_run_ben_yue_shu
		{
			set{ _f_wu_nian_mo_wei_fen_pei_li_run_ben_yue_shu=value;}
			get{return _f_wu_nian_mo_wei_fen_pei_li_run_ben_yue_shu;}
		}
		public decimal? f_ben_nian_li_run_ben_nian_lei_ji_shu
		{
			set{ _f_ben_nian_li_run_ben_nian_lei_ji_shu=value;}
			get{return _f_ben_nian_li_run_ben_nian_lei_ji_shu;}
		}
		public decimal? f_yi_ying_ye_shou_ru_ben_nian_lei_ji_shu
		{
			set{ _f_yi_ying_ye_shou_ru_ben_nian_lei_ji_shu=value;}
			get{return _f_yi_ying_ye_shou_ru_ben_nian_lei_ji_shu;}
		}
		public decimal? f_jia_tou_zi_shou_yi_ben_nian_lei_ji_shu
		{
			set{ _f_jia_tou_zi_shou_yi_ben_nian_lei_ji_shu=value;}
			get{return _f_jia_tou_zi_shou_yi_ben_nian_lei_ji_shu;}
		}
		public decimal? f_jian_ying_ye_zhi_chu_ben_nian_lei_ji_shu
		{
			set{ _f_jian_ying_ye_zhi_chu_ben_nian_lei_ji_shu=value;}
			get{return _f_jian_ying_ye_zhi_chu_ben_nian_lei_ji_shu;}
		}
		public decimal? f_guan_li_fei_yong_ben_nian_lei_ji_shu
		{
			set{ _f_guan_li_fei_yong_ben_nian_lei_ji_shu=value;}
			get{return _f_guan_li_fei_yong_ben_nian_lei_ji_shu;}
		}
		public decimal? f_cai_wu_fei_yong_ben_nian_lei_ji_shu
		{
			set{ _f_cai_wu_fei_yong_ben_nian_lei_ji_shu=value;}
			get{return _f_cai_wu_fei_yong_ben_nian_lei_ji_shu;}
		}
		public decimal? f_shui_jin_ji_fu_jia_ben_nian_lei_ji_shu
		{
			set{ _f_shui_jin_ji_fu_jia_ben_nian_lei_ji_shu=value;}
			get{return _f_shui_jin_ji_fu_jia_ben_nian_lei_ji_shu;}
		}
		public decimal? f_er_jing_ying_shou_yi_ben_nian_lei_ji_shu
		{
			set{ _f_er_jing_ying_shou_yi_ben_nian_lei_ji_shu=value;}
			get{return _f_er_jing_ying_shou_yi_ben_nian_lei_ji_shu;}
		}
		public decimal? f_jia_qi_ta_shou_ru_ben_nian_lei_ji_shu
		{
			set{ _f_jia_qi_ta_shou_ru_ben_nian_lei_ji_shu=value;}
			get{return _f_jia_qi_ta_shou_ru_ben_nian_lei_ji_shu;}
		}
		public decimal? f_jian_qi_ta_zhi_chu_ben_nian_lei_ji_shu
		{
			set{ _f_jian_qi_ta_zhi_chu_ben_nian_lei_ji_shu=value;}
			get{return _f_jian_qi_ta_zhi_chu_ben_nian_lei_ji_shu;}
		}
		public decimal? f_san_li_run_zong_e_ben_nian_lei_ji_shu
		{
			set{ _f_san_li_run_zong_e_ben_nian_lei_ji_shu=value;}
			get{return _f_san_li_run_zong_e_ben_nian_lei_ji_shu;}
		}
		public decimal? f_si_ben_nian_li_run_ben_nian_lei_ji_shu
		{
			set{ _f_si_ben_nian_li_run_ben_nian_lei_ji_shu=value;}
			get{return _f_si_ben_nian_li_run_ben_nian_lei_ji_shu;}
		}
		public decimal? f_jia_nian_chu_wei_fen_pei_li_run_ben_nian_lei_ji_shu
		{
			set{ _f_jia_nian_chu_wei_fen_pei_li_run_ben_nian_lei_ji_shu=value;}
			get{return _f_jia_nian_chu_wei_fen_pei_li_run_ben_nian_lei_ji_shu;}
		}
		public decimal? f_qi_ta_zhuan_ru_ben_nian_lei_ji_shu
		{
			set{ _f_qi_ta_zhuan_ru_ben_nian_lei_ji_shu=value;}
			get{return _f_qi_ta_zhuan_ru_ben_nian_lei_ji_shu;}
		}
		public decimal? f_wu_nian_mo_wei_fen_pei_li_run_ben_nian_lei_ji_shu
		{
			set{ _f_wu_nian_mo_wei_fen_pei_li_run_ben_nian_lei_ji_shu=value;}
			get{return _f_wu_nian_mo_wei_fen_pei_li_run_ben_nian_lei_ji_shu;}
		}
		public int? i_year
		{
			set{ _i_year=value;}
			get{return _i_year;}
		}
		public int? i_month
		{
			set{ _i_month=value;}
			get{return _i_month;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime? addTime
		{
			// Stores the time as given. The class never fills it in, so a new instance has a null
			// add time until a caller sets it.
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

		#region iData 成员
		/// <summary>
		/// Boxes _id as a long for the iData contract. The setter unboxes with a direct (long)
		/// cast, so it needs a boxed long. A boxed int such as 5 throws InvalidCastException and
		/// null throws NullReferenceException, even though both would fit the field.
		/// </summary>
		public object Identity
		{
			get { return _id; }
			set { _id = (long )value; }
		}

		/// <summary>
		/// Builds a new instance through an object initializer that copies every property except
		/// id, so the copy's id and Identity stay 0 until the caller sets them. Each nullable value
		/// goes through a Clone extension imported from outside this class, while guid is assigned
		/// directly. Because Equals also skips id, a copy compares equal to its source whenever
		/// those Clone calls return the same values.
		/// </summary>
		public iData Clone()
		{
			
			// The initializer lists properties alphabetically rather than in field order. Any
			// newly added field must be listed here by hand, or the copy keeps null for it.
			var tModel=new zd_lirunbiao
			{

				addTime = this.addTime.Clone(),
				f_ben_nian_li_run_ben_nian_lei_ji_shu = this.f_ben_nian_li_run_ben_nian_lei_ji_shu.Clone(),
				f_ben_nian_li_run_ben_yue_shu = this.f_ben_nian_li_run_ben_yue_shu.Clone(),
				f_cai_wu_fei_yong_ben_nian_lei_ji_shu = this.f_cai_wu_fei_yong_ben_nian_lei_ji_shu.Clone(),
				f_cai_wu_fei_yong_ben_yue_shu = this.f_cai_wu_fei_yong_ben_yue_shu.Clone(),
				f_er_jing_ying_shou_yi_ben_nian_lei_ji_shu = this.f_er_jing_ying_shou_yi_ben_nian_lei_ji_shu.Clone(),
				f_er_jing_ying_shou_yi_ben_yue_shu = this.f_er_jing_ying_shou_yi_ben_yue_shu.Clone(),
				f_guan_li_fei_yong_ben_nian_lei_ji_shu = this.f_guan_li_fei_yong_ben_nian_lei_ji_shu.Clone(),
				f_guan_li_fei_yong_ben_yue_shu = this.f_guan_li_fei_yong_ben_yue_shu.Clone(),
				f_jia_nian_chu_wei_fen_pei_li_run_ben_nian_lei_ji_shu = this.f_jia_nian_chu_wei_fen_pei_li_run_ben_nian_lei_ji_shu.Clone(),
				f_jia_nian_chu_wei_fen_pei_li_run_ben_yue_shu = this.f_jia_nian_chu_wei_fen_pei_li_run_ben_yue_shu.Clone(),
				f_jia_qi_ta_shou_ru_ben_nian_lei_ji_shu = this.f_jia_qi_ta_shou_ru_ben_nian_lei_ji_shu.Clone(),
				f_jia_qi_ta_shou_ru_ben_yue_shu = this.f_jia_qi_ta_shou_ru_ben_yue_shu.Clone(),
				f_jia_tou_zi_shou_yi_ben_nian_lei_ji_shu = this.f_jia_tou_zi_shou_yi_ben_nian_lei_ji_shu.Clone(),
				f_jia_tou_zi_shou_yi_ben_yue_shu = this.f_jia_tou_zi_shou_yi_ben_yue_shu.Clone(),
				f_jian_qi_ta_zhi_chu_ben_nian_lei_ji_shu = this.f_jian_qi_ta_zhi_chu_ben_nian_lei_ji_shu.Clone(),
				f_jian_qi_ta_zhi_chu_ben_yue_shu = this.f_jian_qi_ta_zhi_chu_ben_yue_shu.Clone(),
				f_jian_ying_ye_zhi_chu_ben_nian_lei_ji_shu = this.f_jian_ying_ye_zhi_chu_ben_nian_lei_ji_shu.Clone(),
				f_jian_ying_ye_zhi_chu_ben_yue_shu = this.f_jian_ying_ye_zhi_chu_ben_yue_shu.Clone(),
				f_qi_ta_zhuan_ru_ben_nian_lei_ji_shu = this.f_qi_ta_zhuan_ru_ben_nian_lei_ji_shu.Clone(),
				f_qi_ta_zhuan_ru_ben_yue_shu = this.f_qi_ta_zhuan_ru_ben_yue_shu.Clone(),
				f_san_li_run_zong_e_ben_nian_lei_ji_shu = this.f_san_li_run_zong_e_ben_nian_lei_ji_shu.Clone(),
				f_san_li_run_zong_e_ben_yue_shu = this.f_san_li_run_zong_e_ben_yue_shu.Clone(),
				f_shui_jin_ji_fu_jia_ben_nian_lei_ji_shu = this.f_shui_jin_ji_fu_jia_ben_nian_lei_ji_shu.Clone(),
				f_shui_jin_ji_fu_jia_ben_yue_shu = this.f_shui_jin_ji_fu_jia_ben_yue_shu.Clone(),
				f_si_ben_nian_li_run_ben_nian_lei_ji_shu = this.f_si_ben_nian_li_run_ben_nian_lei_ji_shu.Clone(),
				f_si_ben_nian_li_run_ben_yue_shu = this.f_si_ben_nian_li_run_ben_yue_shu.Clone(),
				f_wu_nian_mo_wei_fen_pei_li_run_ben_nian_lei_ji_shu = this.f_wu_nian_mo_wei_fen_pei_li_run_ben_nian_lei_ji_shu.Clone(),
				f_wu_nian_mo_wei_fen_pei_li_run_ben_yue_shu = this.f_wu_nian_mo_wei_fen_pei_li_run_ben_yue_shu.Clone(),
				f_yi_ying_ye_shou_ru_ben_nian_lei_ji_shu = this.f_yi_ying_ye_shou_ru_ben_nian_lei_ji_shu.Clone(),
				f_yi_ying_ye_shou_ru_ben_yue_shu = this.f_yi_ying_ye_shou_ru_ben_yue_shu.Clone(),
				guid = this.guid,
				i_ben_nian_li_run_hang_ci = this.i_ben_nian_li_run_hang_ci.Clone(),
				i_cai_wu_fei_yong_hang_ci = this.i_cai_wu_fei_yong_hang_ci.Clone(),
				i_er_jing_ying_shou_yi_hang_ci = this.i_er_jing_ying_shou_yi_hang_ci.Clone(),
				i_guan_li_fei_yong_hang_ci = this.i_guan_li_fei_yong_hang_ci.Clone(),
				i_jia_nian_chu_wei_fen_pei_li_run_hang_ci = this.i_jia_nian_chu_wei_fen_pei_li_run_hang_ci.Clone(),
				i_jia_qi_ta_shou_ru_hang_ci = this.i_jia_qi_ta_shou_ru_hang_ci.Clone(),
				i_jia_tou_zi_shou_yi_hang_ci = this.i_jia_tou_zi_shou_yi_hang_ci.Clone(),
				i_jian_qi_ta_zhi_chu_hang_ci = this.i_jian_qi_ta_zhi_chu_hang_ci.Clone(),
				i_jian_ying_ye_zhi_chu_hang_ci = this.i_jian_ying_ye_zhi_chu_hang_ci.Clone(),
				i_month = this.i_month.Clone(),
				i_qi_ta_zhuan_ru_hang_ci = this.i_qi_ta_zhuan_ru_hang_ci.Clone(),
				i_san_li_run_zong_e_hang_ci = this.i_san_li_run_zong_e_hang_ci.Clone(),
				i_shui_jin_ji_fu_jia_hang_ci = this.i_shui_jin_ji_fu_jia_hang_ci.Clone(),
				i_si_ben_nian_li_run_hang_ci = this.i_si_ben_nian_li_run_hang_ci.Clone(),
				i_wu_nian_mo_wei_fen_pei_li_run_hang_ci = this.i_wu_nian_mo_wei_fen_pei_li_run_hang_ci.Clone(),
				i_year = this.i_year.Clone(),
				i_yi_ying_ye_shou_ru_hang_ci = this.i_yi_ying_ye_shou_ru_hang_ci.Clone()
			};
			// Returned as iData, so callers must cast the result to reach the typed properties.
			return tModel;
		}
		#endregion

		#region SpecialForToString
		/// <summary>
		/// True when this record equals a freshly constructed instance, which means guid and every
		/// nullable field are null. The id plays no part, so a record with id 42 and nothing else
		/// set still counts as empty.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				// A new instance is built on every read and compared field by field. Equals(this,
				// ...) here is the static object.Equals, which checks for the same reference and
				// for null before calling this class's Equals override.
				return null == this || Equals(this, new zd_lirunbiao());
			}
		}
		/// <summary>
		/// Returns true only when obj is a zd_lirunbiao, or a type derived from it, whose add time,
		/// guid, year, month and all forty-five hang_ci, ben_yue_shu and ben_nian_lei_ji_shu values
		/// match. The id is not compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			// The as cast yields null both for a null argument and for an object of any other
			// type. Both cases fall through to false instead of throwing.
			zd_lirunbiao item = obj as zd_lirunbiao;
			if (null == item)
				return false;
				
		
			// Each check uses lifted == on nullable types: two nulls are equal, and null against
			// any value is unequal. Decimals compare by value regardless of scale, so 1.0m equals
			// 1.00m. The first mismatch returns false at once, so the order of checks only affects
			// how early that happens.
			if (!(this.addTime == item.addTime))
				return false;			
			if (!(this.f_ben_nian_li_run_ben_nian_lei_ji_shu == item.f_ben_nian_li_run_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_ben_nian_li_run_ben_yue_shu == item.f_ben_nian_li_run_ben_yue_shu))
				return false;			
			if (!(this.f_cai_wu_fei_yong_ben_nian_lei_ji_shu == item.f_cai_wu_fei_yong_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_cai_wu_fei_yong_ben_yue_shu == item.f_cai_wu_fei_yong_ben_yue_shu))
				return false;			
			if (!(this.f_er_jing_ying_shou_yi_ben_nian_lei_ji_shu == item.f_er_jing_ying_shou_yi_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_er_jing_ying_shou_yi_ben_yue_shu == item.f_er_jing_ying_shou_yi_ben_yue_shu))
				return false;			
			if (!(this.f_guan_li_fei_yong_ben_nian_lei_ji_shu == item.f_guan_li_fei_yong_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_guan_li_fei_yong_ben_yue_shu == item.f_guan_li_fei_yong_ben_yue_shu))
				return false;			
			if (!(this.f_jia_nian_chu_wei_fen_pei_li_run_ben_nian_lei_ji_shu == item.f_jia_nian_chu_wei_fen_pei_li_run_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_jia_nian_chu_wei_fen_pei_li_run_ben_yue_shu == item.f_jia_nian_chu_wei_fen_pei_li_run_ben_yue_shu))
				return false;			
			if (!(this.f_jia_qi_ta_shou_ru_ben_nian_lei_ji_shu == item.f_jia_qi_ta_shou_ru_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_jia_qi_ta_shou_ru_ben_yue_shu == item.f_jia_qi_ta_shou_ru_ben_yue_shu))
				return false;			
			if (!(this.f_jia_tou_zi_shou_yi_ben_nian_lei_ji_shu == item.f_jia_tou_zi_shou_yi_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_jia_tou_zi_shou_yi_ben_yue_shu == item.f_jia_tou_zi_shou_yi_ben_yue_shu))
				return false;			
			if (!(this.f_jian_qi_ta_zhi_chu_ben_nian_lei_ji_shu == item.f_jian_qi_ta_zhi_chu_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_jian_qi_ta_zhi_chu_ben_yue_shu == item.f_jian_qi_ta_zhi_chu_ben_yue_shu))
				return false;			
			if (!(this.f_jian_ying_ye_zhi_chu_ben_nian_lei_ji_shu == item.f_jian_ying_ye_zhi_chu_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_jian_ying_ye_zhi_chu_ben_yue_shu == item.f_jian_ying_ye_zhi_chu_ben_yue_shu))
				return false;			
			if (!(this.f_qi_ta_zhuan_ru_ben_nian_lei_ji_shu == item.f_qi_ta_zhuan_ru_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_qi_ta_zhuan_ru_ben_yue_shu == item.f_qi_ta_zhuan_ru_ben_yue_shu))
				return false;			
			if (!(this.f_san_li_run_zong_e_ben_nian_lei_ji_shu == item.f_san_li_run_zong_e_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_san_li_run_zong_e_ben_yue_shu == item.f_san_li_run_zong_e_ben_yue_shu))
				return false;			
			if (!(this.f_shui_jin_ji_fu_jia_ben_nian_lei_ji_shu == item.f_shui_jin_ji_fu_jia_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_shui_jin_ji_fu_jia_ben_yue_shu == item.f_shui_jin_ji_fu_jia_ben_yue_shu))
				return false;			
			if (!(this.f_si_ben_nian_li_run_ben_nian_lei_ji_shu == item.f_si_ben_nian_li_run_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_si_ben_nian_li_run_ben_yue_shu == item.f_si_ben_nian_li_run_ben_yue_shu))
				return false;			
			if (!(this.f_wu_nian_mo_wei_fen_pei_li_run_ben_nian_lei_ji_shu == item.f_wu_nian_mo_wei_fen_pei_li_run_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_wu_nian_mo_wei_fen_pei_li_run_ben_yue_shu == item.f_wu_nian_mo_wei_fen_pei_li_run_ben_yue_shu))
				return false;			
			if (!(this.f_yi_ying_ye_shou_ru_ben_nian_lei_ji_shu == item.f_yi_ying_ye_shou_ru_ben_nian_lei_ji_shu))
				return false;			
			if (!(this.f_yi_ying_ye_shou_ru_ben_yue_shu == item.f_yi_ying_ye_shou_ru_ben_yue_shu))
				return false;			
			// Two null guids count as equal here, which lets IsEmpty succeed for a record that has
			// no guid.
			if (!(this.guid == item.guid))
				return false;			
			if (!(this.i_ben_nian_li_run_hang_ci == item.i_ben_nian_li_run_hang_ci))
				return false;			
			if (!(this.i_cai_wu_fei_yong_hang_ci == item.i_cai_wu_fei_yong_hang_ci))
				return false;			
			if (!(this.i_er_jing_ying_shou_yi_hang_ci == item.i_er_jing_ying_shou_yi_hang_ci))
				return false;			
			if (!(this.i_guan_li_fei_yong_hang_ci == item.i_guan_li_fei_yong_hang_ci))
				return false;			
			if (!(this.i_jia_nian_chu_wei_fen_pei_li_run_hang_ci == item.i_jia_nian_chu_wei_fen_pei_li_run_hang_ci))
				return false;			
			if (!(this.i_jia_qi_ta_shou_ru_hang_ci == item.i_jia_qi_ta_shou_ru_hang_ci))
				return false;			
			if (!(this.i_jia_tou_zi_shou_yi_hang_ci == item.i_jia_tou_zi_shou_yi_hang_ci))
				return false;			
			if (!(this.i_jian_qi_ta_zhi_chu_hang_ci == item.i_jian_qi_ta_zhi_chu_hang_ci))
				return false;			
			if (!(this.i_jian_ying_ye_zhi_chu_hang_ci == item.i_jian_ying_ye_zhi_chu_hang_ci))
				return false;			
			// i_month and i_year sit among the hang_ci checks because the list is alphabetical.
			// Any new field must be checked here as well as copied in Clone, or two records that
			// differ only in that field will compare equal.
			if (!(this.i_month == item.i_month))
				return false;			
			if (!(this.i_qi_ta_zhuan_ru_hang_ci == item.i_qi_ta_zhuan_ru_hang_ci))
				return false;			
			if (!(this.i_san_li_run_zong_e_hang_ci == item.i_san_li_run_zong_e_hang_ci))
				return false;			
			if (!(this.i_shui_jin_ji_fu_jia_hang_ci == item.i_shui_jin_ji_fu_jia_hang_ci))
				return false;			
			if (!(this.i_si_ben_nian_li_run_hang_ci == item.i_si_ben_nian_li_run_hang_ci))
				return false;			
			if (!(this.i_wu_nian_mo_wei_fen_pei_li_run_hang_ci == item.i_wu_nian_mo_wei_fen_pei_li_run_hang_ci))
				return false;			
			if (!(this.i_year == item.i_year))
				return false;			
			if (!(this.i_yi_ying_ye_shou_ru_hang_ci == item.i_yi_ying_ye_shou_ru_hang_ci))
				return false;
		
			// Reached only when all 49 comparisons matched.
			return true;
		}
		#endregion
	}
}
