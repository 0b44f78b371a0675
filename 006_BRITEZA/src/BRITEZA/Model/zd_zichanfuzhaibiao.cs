/*
 * Holds one set of figures for a statement whose property descriptions list assets, liabilities
 * and owner's equity, together with the year and month they belong to and a creation time. Each
 * line item is a group of three fields: a nullable int row number, then a nullable decimal amount
 * for the start of the year and one for the end of the year. Every property simply reads or writes
 * its own private field, so the class computes, validates and links nothing. Totals, row numbers
 * and period values are only as consistent as the code that assigns them. A new instance starts
 * with id at 0 and every other member null, and properties may be set in any order.
 */
using System;


namespace BRITEZA.Model
{
	/// <summary>
	/// zd_ZiChanFuZhaiBiao:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class zd_zichanfuzhaibiao
	{
		/// <summary>
		/// The empty constructor leaves every field at its default: id is 0, guid and addTime are
		/// null, and every row number and amount is null. Code that reads an amount right after
		/// construction must therefore handle null rather than expect zero.
		/// </summary>
		public zd_zichanfuzhaibiao()
		{}
		#region Model
		/// <summary>
		/// As a non-nullable long, id cannot tell "never assigned" apart from an assigned 0, unlike
		/// the nullable fields that follow.
		/// </summary>
		private long _id;
		/// <summary>
		/// Holds whatever string is assigned. Nothing here generates a value, checks its format or
		/// stops two instances from sharing the same one.
		/// </summary>
		private string _guid;
		/// <summary>
		/// From here the fields come in groups of three per line item: an int? row number, then the
		/// start-of-year and end-of-year decimal? amounts. Because the class is [Serializable],
		/// these private field names are what serialization records, so renaming a field changes
		/// the serialized form even if the public property keeps its name.
		/// </summary>
		private int? _i_liu_dong_zi_chan_hang_ci;
		/// <summary>
		/// A decimal? keeps a missing figure (null) apart from a reported zero. C# lifted
		/// arithmetic turns any sum with a null operand into null: 250m + null is null, while 250m
		/// + (x ?? 0m) gives 250 when x is null.
		/// </summary>
		private decimal? _f_liu_dong_zi_chan_nian_chu_shu;
		private decimal? _f_liu_dong_zi_chan_nian_mo_shu;
		/// <summary>
		/// This item and the two after it use exactly the same three-field pattern as the first
		/// group. None of the fields refers to any other.
		/// </summary>
		private int? _i_huo_bi_zi_jin_hang_ci;
		private decimal? _f_huo_bi_zi_jin_nian_chu_shu;
		private decimal? _f_huo_bi_zi_jin_nian_mo_shu;
		private int? _i_ying_shou_kuan_xiang_hang_ci;
		private decimal? _f_ying_shou_kuan_xiang_nian_chu_shu;
		private decimal? _f_ying_shou_kuan_xiang_nian_mo_shu;
		private int? _i_cun_huo_hang_ci;
		private decimal? _f_cun_huo_nian_chu_shu;
		private decimal? _f_cun_huo_nian_mo_shu;
		/// <summary>
		/// Subtotal fields such as this one are stored values, not sums of the item fields above
		/// them. Changing f_huo_bi_zi_jin_*, f_ying_shou_kuan_xiang_* or f_cun_huo_* leaves this
		/// subtotal untouched until it is assigned as well.
		/// </summary>
		private int? _i_liu_dong_zi_chan_he_ji_hang_ci;
		private decimal? _f_liu_dong_zi_chan_he_ji_nian_chu_shu;
		private decimal? _f_liu_dong_zi_chan_he_ji_nian_mo_shu;
		/// <summary>
		/// This item has no _he_ji suffix, yet the class treats it exactly like any other item. It
		/// has its own row number and two amounts, and it takes no part in any total.
		/// </summary>
		private int? _i_chang_qi_zi_chan_hang_ci;
		private decimal? _f_chang_qi_zi_chan_nian_chu_shu;
		private decimal? _f_chang_qi_zi_chan_nian_mo_shu;
		private int? _i_dui_wai_tou_zi_hang_ci;
		private decimal? _f_dui_wai_tou_zi_nian_chu_shu;
		private decimal? _f_dui_wai_tou_zi_nian_mo_shu;
		private int? _i_nong_ye_zi_chan_hang_ci;
		private decimal? _f_nong_ye_zi_chan_nian_chu_shu;
		private decimal? _f_nong_ye_zi_chan_nian_mo_shu;
		/// <summary>
		/// Each farm-asset item keeps its own independent amounts. They do not feed the farm-asset
		/// subtotal fields below.
		/// </summary>
		private int? _i_sheng_xu_qin_zi_chan_hang_ci;
		private decimal? _f_sheng_xu_qin_zi_chan_nian_chu_shu;
		private decimal? _f_sheng_xu_qin_zi_chan_nian_mo_shu;
		private int? _i_lin_mu_zi_chan_hang_ci;
		private decimal? _f_lin_mu_zi_chan_nian_chu_shu;
		private decimal? _f_lin_mu_zi_chan_nian_mo_shu;
		/// <summary>
		/// This subtotal is held separately from the three item groups before it. With item
		/// year-end amounts of 10, 20 and 30, this field stays null until a caller assigns 60 or
		/// any other figure.
		/// </summary>
		private int? _i_nong_ye_zi_chan_he_ji_hang_ci;
		private decimal? _f_nong_ye_zi_chan_he_ji_nian_chu_shu;
		private decimal? _f_nong_ye_zi_chan_he_ji_nian_mo_shu;
		private int? _i_gu_ding_zi_chan_hang_ci;
		private decimal? _f_gu_ding_zi_chan_nian_chu_shu;
		private decimal? _f_gu_ding_zi_chan_nian_mo_shu;
		/// <summary>
		/// This original-value group, the following depreciation group and the net-value group are
		/// three independent triples. Nothing here derives one from the others.
		/// </summary>
		private int? _i_gu_ding_zi_chan_yuan_zhi_hang_ci;
		private decimal? _f_gu_ding_zi_chan_yuan_zhi_nian_chu_shu;
		private decimal? _f_gu_ding_zi_chan_yuan_zhi_nian_mo_shu;
		/// <summary>
		/// The description prefixes this item with a "less" marker, but the class applies no sign.
		/// Whether the amount is stored as a positive figure or a negative one depends only on the
		/// code that fills it.
		/// </summary>
		private int? _i_jian_lei_ji_zhe_jiu_hang_ci;
		private decimal? _f_jian_lei_ji_zhe_jiu_nian_chu_shu;
		private decimal? _f_jian_lei_ji_zhe_jiu_nian_mo_shu;
		/// <summary>
		/// This net value is not computed from f_gu_ding_zi_chan_yuan_zhi_* and
		/// f_jian_lei_ji_zhe_jiu_*. With an original value of 500 and depreciation of 120, it holds
		/// only what a caller assigns, whether that is 380 or anything else.
		/// </summary>
		private int? _i_gu_ding_zi_chan_jing_zhi_hang_ci;
		private decimal? _f_gu_ding_zi_chan_jing_zhi_nian_chu_shu;
		private decimal? _f_gu_ding_zi_chan_jing_zhi_nian_mo_shu;
		private int? _i_gu_ding_zi_chan_qing_li_hang_ci;
		private decimal? _f_gu_ding_zi_chan_qing_li_nian_chu_shu;
		private decimal? _f_gu_ding_zi_chan_qing_li_nian_mo_shu;
		private int? _i_zai_jian_gong_cheng_hang_ci;
		private decimal? _f_zai_jian_gong_cheng_nian_chu_shu;
		private decimal? _f_zai_jian_gong_cheng_nian_mo_shu;
		/// <summary>
		/// This fixed-asset subtotal is another stored figure. It is not kept in step with the
		/// fixed-asset, clearing or construction item fields.
		/// </summary>
		private int? _i_gu_ding_zi_chan_he_ji_hang_ci;
		private decimal? _f_gu_ding_zi_chan_he_ji_nian_chu_shu;
		private decimal? _f_gu_ding_zi_chan_he_ji_nian_mo_shu;
		private int? _i_qi_ta_zi_chan_hang_ci;
		private decimal? _f_qi_ta_zi_chan_nian_chu_shu;
		private decimal? _f_qi_ta_zi_chan_nian_mo_shu;
		private int? _i_wu_xing_zi_chan_hang_ci;
		private decimal? _f_wu_xing_zi_chan_nian_chu_shu;
		private decimal? _f_wu_xing_zi_chan_nian_mo_shu;
		/// <summary>
		/// This long-term subtotal is stored on its own, just like the other _he_ji fields.
		/// </summary>
		private int? _i_chang_qi_zi_chan_he_ji_hang_ci;
		private decimal? _f_chang_qi_zi_chan_he_ji_nian_chu_shu;
		private decimal? _f_chang_qi_zi_chan_he_ji_nian_mo_shu;
		/// <summary>
		/// The asset grand total is stored on its own. No member compares it with
		/// f_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_*, so the two sides can disagree without any
		/// error.
		/// </summary>
		private int? _i_zi_chan_zong_ji_hang_ci;
		private decimal? _f_zi_chan_zong_ji_nian_chu_shu;
		private decimal? _f_zi_chan_zong_ji_nian_mo_shu;
		/// <summary>
		/// This supplementary item follows the same three-field pattern as the others and takes
		/// part in no total.
		/// </summary>
		private int? _i_bu_chong_zi_liao_hang_ci;
		private decimal? _f_bu_chong_zi_liao_nian_chu_shu;
		private decimal? _f_bu_chong_zi_liao_nian_mo_shu;
		/// <summary>
		/// The liability items start here and use the same three-field layout. Their row numbers
		/// are not checked for order or uniqueness against the asset rows.
		/// </summary>
		private int? _i_liu_dong_fu_zhai_hang_ci;
		private decimal? _f_liu_dong_fu_zhai_nian_chu_shu;
		private decimal? _f_liu_dong_fu_zhai_nian_mo_shu;
		private int? _i_duan_qi_jie_kuan_hang_ci;
		private decimal? _f_duan_qi_jie_kuan_nian_chu_shu;
		private decimal? _f_duan_qi_jie_kuan_nian_mo_shu;
		private int? _i_ying_fu_kuan_xiang_hang_ci;
		private decimal? _f_ying_fu_kuan_xiang_nian_chu_shu;
		private decimal? _f_ying_fu_kuan_xiang_nian_mo_shu;
		private int? _i_ying_fu_gong_zi_hang_ci;
		private decimal? _f_ying_fu_gong_zi_nian_chu_shu;
		private decimal? _f_ying_fu_gong_zi_nian_mo_shu;
		private int? _i_ying_fu_ying_yu_fan_huan_hang_ci;
		private decimal? _f_ying_fu_ying_yu_fan_huan_nian_chu_shu;
		private decimal? _f_ying_fu_ying_yu_fan_huan_nian_mo_shu;
		private int? _i_ying_fu_sheng_yu_ying_yu_hang_ci;
		private decimal? _f_ying_fu_sheng_yu_ying_yu_nian_chu_shu;
		private decimal? _f_ying_fu_sheng_yu_ying_yu_nian_mo_shu;
		/// <summary>
		/// This current-liability subtotal is stored independently of the liability item fields
		/// above it.
		/// </summary>
		private int? _i_liu_dong_fu_zhai_he_ji_hang_ci;
		private decimal? _f_liu_dong_fu_zhai_he_ji_nian_chu_shu;
		private decimal? _f_liu_dong_fu_zhai_he_ji_nian_mo_shu;
		private int? _i_chang_qi_fu_zhai_hang_ci;
		private decimal? _f_chang_qi_fu_zhai_nian_chu_shu;
		private decimal? _f_chang_qi_fu_zhai_nian_mo_shu;
		private int? _i_chang_qi_jie_kuan_hang_ci;
		private decimal? _f_chang_qi_jie_kuan_nian_chu_shu;
		private decimal? _f_chang_qi_jie_kuan_nian_mo_shu;
		private int? _i_zhuan_xiang_ying_fu_kuan_hang_ci;
		private decimal? _f_zhuan_xiang_ying_fu_kuan_nian_chu_shu;
		private decimal? _f_zhuan_xiang_ying_fu_kuan_nian_mo_shu;
		/// <summary>
		/// This long-term liability subtotal is stored independently of the long-term loan and
		/// special-payable fields.
		/// </summary>
		private int? _i_chang_qi_fu_zhai_he_ji_hang_ci;
		private decimal? _f_chang_qi_fu_zhai_he_ji_nian_chu_shu;
		private decimal? _f_chang_qi_fu_zhai_he_ji_nian_mo_shu;
		/// <summary>
		/// The liabilities total is another stored value. It is not the sum of the two liability
		/// subtotals unless a caller makes it so.
		/// </summary>
		private int? _i_fu_zhai_he_ji_hang_ci;
		private decimal? _f_fu_zhai_he_ji_nian_chu_shu;
		private decimal? _f_fu_zhai_he_ji_nian_mo_shu;
		private int? _i_suo_you_zhe_quan_yi_hang_ci;
		private decimal? _f_suo_you_zhe_quan_yi_nian_chu_shu;
		private decimal? _f_suo_you_zhe_quan_yi_nian_mo_shu;
		private int? _i_gu_jin_hang_ci;
		private decimal? _f_gu_jin_nian_chu_shu;
		private decimal? _f_gu_jin_nian_mo_shu;
		private int? _i_zhuan_xiang_ji_jin_hang_ci;
		private decimal? _f_zhuan_xiang_ji_jin_nian_chu_shu;
		private decimal? _f_zhuan_xiang_ji_jin_nian_mo_shu;
		private int? _i_zi_ben_gong_ji_hang_ci;
		private decimal? _f_zi_ben_gong_ji_nian_chu_shu;
		private decimal? _f_zi_ben_gong_ji_nian_mo_shu;
		private int? _i_ying_yu_gong_ji_hang_ci;
		private decimal? _f_ying_yu_gong_ji_nian_chu_shu;
		private decimal? _f_ying_yu_gong_ji_nian_mo_shu;
		private int? _i_wei_fen_pei_ying_yu_hang_ci;
		private decimal? _f_wei_fen_pei_ying_yu_nian_chu_shu;
		private decimal? _f_wei_fen_pei_ying_yu_nian_mo_shu;
		/// <summary>
		/// This equity subtotal is stored independently of the equity item fields above it.
		/// </summary>
		private int? _i_suo_you_zhe_quan_yi_he_ji_hang_ci;
		private decimal? _f_suo_you_zhe_quan_yi_he_ji_nian_chu_shu;
		private decimal? _f_suo_you_zhe_quan_yi_he_ji_nian_mo_shu;
		/// <summary>
		/// This grand total of liabilities plus equity is held apart from f_zi_chan_zong_ji_* and
		/// from every subtotal. Keeping them equal is up to the code that assigns them.
		/// </summary>
		private int? _i_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_hang_ci;
		private decimal? _f_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_nian_chu_shu;
		private decimal? _f_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_nian_mo_shu;
		/// <summary>
		/// The year field accepts any int value, including zero, negative numbers and null. The
		/// class applies no range rule to it.
		/// </summary>
		private int? _i_year;
		/// <summary>
		/// The month field is stored as given, so 0 or 13 would be kept without complaint. The
		/// month and the year are also not tied to addTime.
		/// </summary>
		private int? _i_month;
		/// <summary>
		/// The constructor does not set this field, so it stays null until a caller assigns it.
		/// Note that the property name is addTime while the field is _addtime.
		/// </summary>
		private DateTime? _addtime;
		public long id
		{
			// Any long is accepted, including negative values and duplicates of another instance's
			// id.
			set{ _id= value;}
			// Returns 0 for an instance whose id was never set.
			get{return _id;}
		}
		public string guid
		{
			// Any string is accepted, including null and the empty string. Nothing here checks it
			// against the Guid format.
			set{ _guid= value;}
			// Returns null when guid was never assigned, so callers that parse or compare it need
			// a null check.
			get{return _guid;}
		}
		/// <summary>
		/// 流动资产行次
		/// </summary>
		public int? i_liu_dong_zi_chan_hang_ci
		{
			// Each setter replaces the stored value with no checks. Row numbers may repeat across
			// items, be out of order, be negative or be null.
			set{ _i_liu_dong_zi_chan_hang_ci= value;}
			// A row number that was never assigned reads as null, not 0.
			get{return _i_liu_dong_zi_chan_hang_ci;}
		}
		/// <summary>
		/// 流动资产年初数
		/// </summary>
		public decimal? f_liu_dong_zi_chan_nian_chu_shu
		{
			// The amount setters accept negative values and any decimal scale. For example, 1.50m
			// keeps its scale of two and is not normalized to 1.5.
			set{ _f_liu_dong_zi_chan_nian_chu_shu= value;}
			// Returns the stored nullable value. GetValueOrDefault() turns null into 0, while
			// .Value throws InvalidOperationException when the amount is null.
			get{return _f_liu_dong_zi_chan_nian_chu_shu;}
		}
		/// <summary>
		/// 流动资产年末数
		/// </summary>
		public decimal? f_liu_dong_zi_chan_nian_mo_shu
		{
			set{ _f_liu_dong_zi_chan_nian_mo_shu= value;}
			get{return _f_liu_dong_zi_chan_nian_mo_shu;}
		}
		/// <summary>
		/// 货币资金行次
		/// </summary>
		public int? i_huo_bi_zi_jin_hang_ci
		{
			set{ _i_huo_bi_zi_jin_hang_ci= value;}
			get{return _i_huo_bi_zi_jin_hang_ci;}
		}
		/// <summary>
		/// 货币资金年初数
		/// </summary>
		public decimal? f_huo_bi_zi_jin_nian_chu_shu
		{
			set{ _f_huo_bi_zi_jin_nian_chu_shu= value;}
			get{return _f_huo_bi_zi_jin_nian_chu_shu;}
		}
		/// <summary>
		/// 货币资金年末数
		/// </summary>
		public decimal? f_huo_bi_zi_jin_nian_mo_shu
		{
			set{ _f_huo_bi_zi_jin_nian_mo_shu= value;}
			get{return _f_huo_bi_zi_jin_nian_mo_shu;}
		}
		/// <summary>
		/// 应收款项行次
		/// </summary>
		public int? i_ying_shou_kuan_xiang_hang_ci
		{
			set{ _i_ying_shou_kuan_xiang_hang_ci= value;}
			get{return _i_ying_shou_kuan_xiang_hang_ci;}
		}
		/// <summary>
		/// 应收款项年初数
		/// </summary>
		public decimal? f_ying_shou_kuan_xiang_nian_chu_shu
		{
			set{ _f_ying_shou_kuan_xiang_nian_chu_shu= value;}
			get{return _f_ying_shou_kuan_xiang_nian_chu_shu;}
		}
		/// <summary>
		/// 应收款项年末数
		/// </summary>
		public decimal? f_ying_shou_kuan_xiang_nian_mo_shu
		{
			set{ _f_ying_shou_kuan_xiang_nian_mo_shu= value;}
			get{return _f_ying_shou_kuan_xiang_nian_mo_shu;}
		}
		/// <summary>
		/// 存货行次
		/// </summary>
		public int? i_cun_huo_hang_ci
		{
			set{ _i_cun_huo_hang_ci= value;}
			get{return _i_cun_huo_hang_ci;}
		}
		/// <summary>
		/// 存货年初数
		/// </summary>
		public decimal? f_cun_huo_nian_chu_shu
		{
			set{ _f_cun_huo_nian_chu_shu= value;}
			get{return _f_cun_huo_nian_chu_shu;}
		}
		/// <summary>
		/// 存货年末数
		/// </summary>
		public decimal? f_cun_huo_nian_mo_shu
		{
			set{ _f_cun_huo_nian_mo_shu= value;}
			get{return _f_cun_huo_nian_mo_shu;}
		}
		/// <summary>
		/// 流动资产合计行次
		/// </summary>
		public int? i_liu_dong_zi_chan_he_ji_hang_ci
		{
			// Setting this subtotal has no effect on the item amounts, and setting the item
			// amounts has no effect on this subtotal.
			set{ _i_liu_dong_zi_chan_he_ji_hang_ci= value;}
			get{return _i_liu_dong_zi_chan_he_ji_hang_ci;}
		}
		/// <summary>
		/// 流动资产合计年初数
		/// </summary>
		public decimal? f_liu_dong_zi_chan_he_ji_nian_chu_shu
		{
			set{ _f_liu_dong_zi_chan_he_ji_nian_chu_shu= value;}
			get{return _f_liu_dong_zi_chan_he_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 流动资产合计年末数
		/// </summary>
		public decimal? f_liu_dong_zi_chan_he_ji_nian_mo_shu
		{
			// The year-end subtotal is independent of the start-of-year subtotal. Assigning one
			// leaves the other as it was.
			set{ _f_liu_dong_zi_chan_he_ji_nian_mo_shu= value;}
			get{return _f_liu_dong_zi_chan_he_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 长期资产行次
		/// </summary>
		public int? i_chang_qi_zi_chan_hang_ci
		{
			set{ _i_chang_qi_zi_chan_hang_ci= value;}
			get{return _i_chang_qi_zi_chan_hang_ci;}
		}
		/// <summary>
		/// 长期资产年初数
		/// </summary>
		public decimal? f_chang_qi_zi_chan_nian_chu_shu
		{
			set{ _f_chang_qi_zi_chan_nian_chu_shu= value;}
			get{return _f_chang_qi_zi_chan_nian_chu_shu;}
		}
		/// <summary>
		/// 长期资产年末数
		/// </summary>
		public decimal? f_chang_qi_zi_chan_nian_mo_shu
		{
			set{ _f_chang_qi_zi_chan_nian_mo_shu= value;}
			get{return _f_chang_qi_zi_chan_nian_mo_shu;}
		}
		/// <summary>
		/// 对外投资行次
		/// </summary>
		public int? i_dui_wai_tou_zi_hang_ci
		{
			set{ _i_dui_wai_tou_zi_hang_ci= value;}
			get{return _i_dui_wai_tou_zi_hang_ci;}
		}
		/// <summary>
		/// 对外投资年初数
		/// </summary>
		public decimal? f_dui_wai_tou_zi_nian_chu_shu
		{
			set{ _f_dui_wai_tou_zi_nian_chu_shu= value;}
			get{return _f_dui_wai_tou_zi_nian_chu_shu;}
		}
		/// <summary>
		/// 对外投资年末数
		/// </summary>
		public decimal? f_dui_wai_tou_zi_nian_mo_shu
		{
			set{ _f_dui_wai_tou_zi_nian_mo_shu= value;}
			get{return _f_dui_wai_tou_zi_nian_mo_shu;}
		}
		/// <summary>
		/// 农业资产行次
		/// </summary>
		public int? i_nong_ye_zi_chan_hang_ci
		{
			set{ _i_nong_ye_zi_chan_hang_ci= value;}
			get{return _i_nong_ye_zi_chan_hang_ci;}
		}
		/// <summary>
		/// 农业资产年初数
		/// </summary>
		public decimal? f_nong_ye_zi_chan_nian_chu_shu
		{
			set{ _f_nong_ye_zi_chan_nian_chu_shu= value;}
			get{return _f_nong_ye_zi_chan_nian_chu_shu;}
		}
		/// <summary>
		/// 农业资产年末数
		/// </summary>
		public decimal? f_nong_ye_zi_chan_nian_mo_shu
		{
			set{ _f_nong_ye_zi_chan_nian_mo_shu= value;}
			get{return _f_nong_ye_zi_chan_nian_mo_shu;}
		}
		/// <summary>
		/// 牲畜(禽)资产行次
		/// </summary>
		public int? i_sheng_xu_qin_zi_chan_hang_ci
		{
			set{ _i_sheng_xu_qin_zi_chan_hang_ci= value;}
			get{return _i_sheng_xu_qin_zi_chan_hang_ci;}
		}
		/// <summary>
		/// 牲畜(禽)资产年初数
		/// </summary>
		public decimal? f_sheng_xu_qin_zi_chan_nian_chu_shu
		{
			set{ _f_sheng_xu_qin_zi_chan_nian_chu_shu= value;}
			get{return _f_sheng_xu_qin_zi_chan_nian_chu_shu;}
		}
		/// <summary>
		/// 牲畜(禽)资产年末数
		/// </summary>
		public decimal? f_sheng_xu_qin_zi_chan_nian_mo_shu
		{
			set{ _f_sheng_xu_qin_zi_chan_nian_mo_shu= value;}
			get{return _f_sheng_xu_qin_zi_chan_nian_mo_shu;}
		}
		/// <summary>
		/// 林木资产行次
		/// </summary>
		public int? i_lin_mu_zi_chan_hang_ci
		{
			set{ _i_lin_mu_zi_chan_hang_ci= value;}
			get{return _i_lin_mu_zi_chan_hang_ci;}
		}
		/// <summary>
		/// 林木资产年初数
		/// </summary>
		public decimal? f_lin_mu_zi_chan_nian_chu_shu
		{
			set{ _f_lin_mu_zi_chan_nian_chu_shu= value;}
			get{return _f_lin_mu_zi_chan_nian_chu_shu;}
		}
		/// <summary>
		/// 林木资产年末数
		/// </summary>
		public decimal? f_lin_mu_zi_chan_nian_mo_shu
		{
			set{ _f_lin_mu_zi_chan_nian_mo_shu= value;}
			get{return _f_lin_mu_zi_chan_nian_mo_shu;}
		}
		/// <summary>
		/// 农业资产合计行次
		/// </summary>
		public int? i_nong_ye_zi_chan_he_ji_hang_ci
		{
			set{ _i_nong_ye_zi_chan_he_ji_hang_ci= value;}
			get{return _i_nong_ye_zi_chan_he_ji_hang_ci;}
		}
		/// <summary>
		/// 农业资产合计年初数
		/// </summary>
		public decimal? f_nong_ye_zi_chan_he_ji_nian_chu_shu
		{
			set{ _f_nong_ye_zi_chan_he_ji_nian_chu_shu= value;}
			get{return _f_nong_ye_zi_chan_he_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 农业资产合计年末数
		/// </summary>
		public decimal? f_nong_ye_zi_chan_he_ji_nian_mo_shu
		{
			// This farm-asset subtotal keeps whatever value a caller assigns, even if it does not
			// match the item amounts.
			set{ _f_nong_ye_zi_chan_he_ji_nian_mo_shu= value;}
			get{return _f_nong_ye_zi_chan_he_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 固定资产行次
		/// </summary>
		public int? i_gu_ding_zi_chan_hang_ci
		{
			set{ _i_gu_ding_zi_chan_hang_ci= value;}
			get{return _i_gu_ding_zi_chan_hang_ci;}
		}
		/// <summary>
		/// 固定资产年初数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_nian_chu_shu
		{
			set{ _f_gu_ding_zi_chan_nian_chu_shu= value;}
			get{return _f_gu_ding_zi_chan_nian_chu_shu;}
		}
		/// <summary>
		/// 固定资产年末数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_nian_mo_shu
		{
			set{ _f_gu_ding_zi_chan_nian_mo_shu= value;}
			get{return _f_gu_ding_zi_chan_nian_mo_shu;}
		}
		/// <summary>
		/// 固定资产原值行次
		/// </summary>
		public int? i_gu_ding_zi_chan_yuan_zhi_hang_ci
		{
			set{ _i_gu_ding_zi_chan_yuan_zhi_hang_ci= value;}
			get{return _i_gu_ding_zi_chan_yuan_zhi_hang_ci;}
		}
		/// <summary>
		/// 固定资产原值年初数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_yuan_zhi_nian_chu_shu
		{
			set{ _f_gu_ding_zi_chan_yuan_zhi_nian_chu_shu= value;}
			get{return _f_gu_ding_zi_chan_yuan_zhi_nian_chu_shu;}
		}
		/// <summary>
		/// 固定资产原值年末数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_yuan_zhi_nian_mo_shu
		{
			set{ _f_gu_ding_zi_chan_yuan_zhi_nian_mo_shu= value;}
			get{return _f_gu_ding_zi_chan_yuan_zhi_nian_mo_shu;}
		}
		/// <summary>
		/// 减:累计折旧行次
		/// </summary>
		public int? i_jian_lei_ji_zhe_jiu_hang_ci
		{
			set{ _i_jian_lei_ji_zhe_jiu_hang_ci= value;}
			get{return _i_jian_lei_ji_zhe_jiu_hang_ci;}
		}
		/// <summary>
		/// 减:累计折旧年初数
		/// </summary>
		public decimal? f_jian_lei_ji_zhe_jiu_nian_chu_shu
		{
			// The value is stored exactly as given. Writing 120 or -120 here changes nothing else
			// in the object.
			set{ _f_jian_lei_ji_zhe_jiu_nian_chu_shu= value;}
			get{return _f_jian_lei_ji_zhe_jiu_nian_chu_shu;}
		}
		/// <summary>
		/// 减:累计折旧年末数
		/// </summary>
		public decimal? f_jian_lei_ji_zhe_jiu_nian_mo_shu
		{
			set{ _f_jian_lei_ji_zhe_jiu_nian_mo_shu= value;}
			get{return _f_jian_lei_ji_zhe_jiu_nian_mo_shu;}
		}
		/// <summary>
		/// 固定资产净值行次
		/// </summary>
		public int? i_gu_ding_zi_chan_jing_zhi_hang_ci
		{
			set{ _i_gu_ding_zi_chan_jing_zhi_hang_ci= value;}
			get{return _i_gu_ding_zi_chan_jing_zhi_hang_ci;}
		}
		/// <summary>
		/// 固定资产净值年初数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_jing_zhi_nian_chu_shu
		{
			// This assignment does not check the value against the original value or the
			// depreciation amounts.
			set{ _f_gu_ding_zi_chan_jing_zhi_nian_chu_shu= value;}
			get{return _f_gu_ding_zi_chan_jing_zhi_nian_chu_shu;}
		}
		/// <summary>
		/// 固定资产净值年末数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_jing_zhi_nian_mo_shu
		{
			set{ _f_gu_ding_zi_chan_jing_zhi_nian_mo_shu= value;}
			get{return _f_gu_ding_zi_chan_jing_zhi_nian_mo_shu;}
		}
		/// <summary>
		/// 固定资产清理行次
		/// </summary>
		public int? i_gu_ding_zi_chan_qing_li_hang_ci
		{
			set{ _i_gu_ding_zi_chan_qing_li_hang_ci= value;}
			get{return _i_gu_ding_zi_chan_qing_li_hang_ci;}
		}
		/// <summary>
		/// 固定资产清理年初数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_qing_li_nian_chu_shu
		{
			set{ _f_gu_ding_zi_chan_qing_li_nian_chu_shu= value;}
			get{return _f_gu_ding_zi_chan_qing_li_nian_chu_shu;}
		}
		/// <summary>
		/// 固定资产清理年末数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_qing_li_nian_mo_shu
		{
			set{ _f_gu_ding_zi_chan_qing_li_nian_mo_shu= value;}
			get{return _f_gu_ding_zi_chan_qing_li_nian_mo_shu;}
		}
		/// <summary>
		/// 在建工程行次
		/// </summary>
		public int? i_zai_jian_gong_cheng_hang_ci
		{
			set{ _i_zai_jian_gong_cheng_hang_ci= value;}
			get{return _i_zai_jian_gong_cheng_hang_ci;}
		}
		/// <summary>
		/// 在建工程年初数
		/// </summary>
		public decimal? f_zai_jian_gong_cheng_nian_chu_shu
		{
			set{ _f_zai_jian_gong_cheng_nian_chu_shu= value;}
			get{return _f_zai_jian_gong_cheng_nian_chu_shu;}
		}
		/// <summary>
		/// 在建工程年末数
		/// </summary>
		public decimal? f_zai_jian_gong_cheng_nian_mo_shu
		{
			set{ _f_zai_jian_gong_cheng_nian_mo_shu= value;}
			get{return _f_zai_jian_gong_cheng_nian_mo_shu;}
		}
		/// <summary>
		/// 固定资产合计行次
		/// </summary>
		public int? i_gu_ding_zi_chan_he_ji_hang_ci
		{
			set{ _i_gu_ding_zi_chan_he_ji_hang_ci= value;}
			get{return _i_gu_ding_zi_chan_he_ji_hang_ci;}
		}
		/// <summary>
		/// 固定资产合计年初数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_he_ji_nian_chu_shu
		{
			set{ _f_gu_ding_zi_chan_he_ji_nian_chu_shu= value;}
			get{return _f_gu_ding_zi_chan_he_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 固定资产合计年末数
		/// </summary>
		public decimal? f_gu_ding_zi_chan_he_ji_nian_mo_shu
		{
			// The value is stored exactly as given. Later changes to the fixed-asset item fields
			// do not refresh it.
			set{ _f_gu_ding_zi_chan_he_ji_nian_mo_shu= value;}
			get{return _f_gu_ding_zi_chan_he_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 其他资产行次
		/// </summary>
		public int? i_qi_ta_zi_chan_hang_ci
		{
			set{ _i_qi_ta_zi_chan_hang_ci= value;}
			get{return _i_qi_ta_zi_chan_hang_ci;}
		}
		/// <summary>
		/// 其他资产年初数
		/// </summary>
		public decimal? f_qi_ta_zi_chan_nian_chu_shu
		{
			set{ _f_qi_ta_zi_chan_nian_chu_shu= value;}
			get{return _f_qi_ta_zi_chan_nian_chu_shu;}
		}
		/// <summary>
		/// 其他资产年末数
		/// </summary>
		public decimal? f_qi_ta_zi_chan_nian_mo_shu
		{
			set{ _f_qi_ta_zi_chan_nian_mo_shu= value;}
			get{return _f_qi_ta_zi_chan_nian_mo_shu;}
		}
		/// <summary>
		/// 无形资产行次
		/// </summary>
		public int? i_wu_xing_zi_chan_hang_ci
		{
			set{ _i_wu_xing_zi_chan_hang_ci= value;}
			get{return _i_wu_xing_zi_chan_hang_ci;}
		}
		/// <summary>
		/// 无形资产年初数
		/// </summary>
		public decimal? f_wu_xing_zi_chan_nian_chu_shu
		{
			set{ _f_wu_xing_zi_chan_nian_chu_shu= value;}
			get{return _f_wu_xing_zi_chan_nian_chu_shu;}
		}
		/// <summary>
		/// 无形资产年末数
		/// </summary>
		public decimal? f_wu_xing_zi_chan_nian_mo_shu
		{
			set{ _f_wu_xing_zi_chan_nian_mo_shu= value;}
			get{return _f_wu_xing_zi_chan_nian_mo_shu;}
		}
		/// <summary>
		/// 长期资产合计行次
		/// </summary>
		public int? i_chang_qi_zi_chan_he_ji_hang_ci
		{
			set{ _i_chang_qi_zi_chan_he_ji_hang_ci= value;}
			get{return _i_chang_qi_zi_chan_he_ji_hang_ci;}
		}
		/// <summary>
		/// 长期资产合计年初数
		/// </summary>
		public decimal? f_chang_qi_zi_chan_he_ji_nian_chu_shu
		{
			set{ _f_chang_qi_zi_chan_he_ji_nian_chu_shu= value;}
			get{return _f_chang_qi_zi_chan_he_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 长期资产合计年末数
		/// </summary>
		public decimal? f_chang_qi_zi_chan_he_ji_nian_mo_shu
		{
			set{ _f_chang_qi_zi_chan_he_ji_nian_mo_shu= value;}
			get{return _f_chang_qi_zi_chan_he_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 资产总计行次
		/// </summary>
		public int? i_zi_chan_zong_ji_hang_ci
		{
			set{ _i_zi_chan_zong_ji_hang_ci= value;}
			get{return _i_zi_chan_zong_ji_hang_ci;}
		}
		/// <summary>
		/// 资产总计年初数
		/// </summary>
		public decimal? f_zi_chan_zong_ji_nian_chu_shu
		{
			set{ _f_zi_chan_zong_ji_nian_chu_shu= value;}
			get{return _f_zi_chan_zong_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 资产总计年末数
		/// </summary>
		public decimal? f_zi_chan_zong_ji_nian_mo_shu
		{
			// The asset grand total is stored and returned unchanged. No side-by-side check
			// against the liabilities-and-equity total runs here.
			set{ _f_zi_chan_zong_ji_nian_mo_shu= value;}
			get{return _f_zi_chan_zong_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 补充资料行次
		/// </summary>
		public int? i_bu_chong_zi_liao_hang_ci
		{
			set{ _i_bu_chong_zi_liao_hang_ci= value;}
			get{return _i_bu_chong_zi_liao_hang_ci;}
		}
		/// <summary>
		/// 补充资料年初数
		/// </summary>
		public decimal? f_bu_chong_zi_liao_nian_chu_shu
		{
			set{ _f_bu_chong_zi_liao_nian_chu_shu= value;}
			get{return _f_bu_chong_zi_liao_nian_chu_shu;}
		}
		/// <summary>
		/// 补充资料年末数
		/// </summary>
		public decimal? f_bu_chong_zi_liao_nian_mo_shu
		{
			set{ _f_bu_chong_zi_liao_nian_mo_shu= value;}
			get{return _f_bu_chong_zi_liao_nian_mo_shu;}
		}
		/// <summary>
		/// 流动负债行次
		/// </summary>
		public int? i_liu_dong_fu_zhai_hang_ci
		{
			set{ _i_liu_dong_fu_zhai_hang_ci= value;}
			get{return _i_liu_dong_fu_zhai_hang_ci;}
		}
		/// <summary>
		/// 流动负债年初数
		/// </summary>
		public decimal? f_liu_dong_fu_zhai_nian_chu_shu
		{
			set{ _f_liu_dong_fu_zhai_nian_chu_shu= value;}
			get{return _f_liu_dong_fu_zhai_nian_chu_shu;}
		}
		/// <summary>
		/// 流动负债年末数
		/// </summary>
		public decimal? f_liu_dong_fu_zhai_nian_mo_shu
		{
			set{ _f_liu_dong_fu_zhai_nian_mo_shu= value;}
			get{return _f_liu_dong_fu_zhai_nian_mo_shu;}
		}
		/// <summary>
		/// 短期借款行次
		/// </summary>
		public int? i_duan_qi_jie_kuan_hang_ci
		{
			set{ _i_duan_qi_jie_kuan_hang_ci= value;}
			get{return _i_duan_qi_jie_kuan_hang_ci;}
		}
		/// <summary>
		/// 短期借款年初数
		/// </summary>
		public decimal? f_duan_qi_jie_kuan_nian_chu_shu
		{
			set{ _f_duan_qi_jie_kuan_nian_chu_shu= value;}
			get{return _f_duan_qi_jie_kuan_nian_chu_shu;}
		}
		/// <summary>
		/// 短期借款年末数
		/// </summary>
		public decimal? f_duan_qi_jie_kuan_nian_mo_shu
		{
			set{ _f_duan_qi_jie_kuan_nian_mo_shu= value;}
			get{return _f_duan_qi_jie_kuan_nian_mo_shu;}
		}
		/// <summary>
		/// 应付款项行次
		/// </summary>
		public int? i_ying_fu_kuan_xiang_hang_ci
		{
			set{ _i_ying_fu_kuan_xiang_hang_ci= value;}
			get{return _i_ying_fu_kuan_xiang_hang_ci;}
		}
		/// <summary>
		/// 应付款项年初数
		/// </summary>
		public decimal? f_ying_fu_kuan_xiang_nian_chu_shu
		{
			set{ _f_ying_fu_kuan_xiang_nian_chu_shu= value;}
			get{return _f_ying_fu_kuan_xiang_nian_chu_shu;}
		}
		/// <summary>
		/// 应付款项年末数
		/// </summary>
		public decimal? f_ying_fu_kuan_xiang_nian_mo_shu
		{
			set{ _f_ying_fu_kuan_xiang_nian_mo_shu= value;}
			get{return _f_ying_fu_kuan_xiang_nian_mo_shu;}
		}
		/// <summary>
		/// 应付工资行次
		/// </summary>
		public int? i_ying_fu_gong_zi_hang_ci
		{
			set{ _i_ying_fu_gong_zi_hang_ci= value;}
			get{return _i_ying_fu_gong_zi_hang_ci;}
		}
		/// <summary>
		/// 应付工资年初数
		/// </summary>
		public decimal? f_ying_fu_gong_zi_nian_chu_shu
		{
			set{ _f_ying_fu_gong_zi_nian_chu_shu= value;}
			get{return _f_ying_fu_gong_zi_nian_chu_shu;}
		}
		/// <summary>
		/// 应付工资年末数
		/// </summary>
		public decimal? f_ying_fu_gong_zi_nian_mo_shu
		{
			set{ _f_ying_fu_gong_zi_nian_mo_shu= value;}
			get{return _f_ying_fu_gong_zi_nian_mo_shu;}
		}
		/// <summary>
		/// 应付盈余返还行次
		/// </summary>
		public int? i_ying_fu_ying_yu_fan_huan_hang_ci
		{
			set{ _i_ying_fu_ying_yu_fan_huan_hang_ci= value;}
			get{return _i_ying_fu_ying_yu_fan_huan_hang_ci;}
		}
		/// <summary>
		/// 应付盈余返还年初数
		/// </summary>
		public decimal? f_ying_fu_ying_yu_fan_huan_nian_chu_shu
		{
			set{ _f_ying_fu_ying_yu_fan_huan_nian_chu_shu= value;}
			get{return _f_ying_fu_ying_yu_fan_huan_nian_chu_shu;}
		}
		/// <summary>
		/// 应付盈余返还年末数
		/// </summary>
		public decimal? f_ying_fu_ying_yu_fan_huan_nian_mo_shu
		{
			set{ _f_ying_fu_ying_yu_fan_huan_nian_mo_shu= value;}
			get{return _f_ying_fu_ying_yu_fan_huan_nian_mo_shu;}
		}
		/// <summary>
		/// 应缴盈余返还行次
		/// </summary>
		public int? i_ying_fu_sheng_yu_ying_yu_hang_ci
		{
			set{ _i_ying_fu_sheng_yu_ying_yu_hang_ci= value;}
			get{return _i_ying_fu_sheng_yu_ying_yu_hang_ci;}
		}
		/// <summary>
		/// 应缴盈余返还年初数
		/// </summary>
		public decimal? f_ying_fu_sheng_yu_ying_yu_nian_chu_shu
		{
			set{ _f_ying_fu_sheng_yu_ying_yu_nian_chu_shu= value;}
			get{return _f_ying_fu_sheng_yu_ying_yu_nian_chu_shu;}
		}
		/// <summary>
		/// 应缴盈余返还年末数
		/// </summary>
		public decimal? f_ying_fu_sheng_yu_ying_yu_nian_mo_shu
		{
			set{ _f_ying_fu_sheng_yu_ying_yu_nian_mo_shu= value;}
			get{return _f_ying_fu_sheng_yu_ying_yu_nian_mo_shu;}
		}
		/// <summary>
		/// 流动负债合计行次
		/// </summary>
		public int? i_liu_dong_fu_zhai_he_ji_hang_ci
		{
			set{ _i_liu_dong_fu_zhai_he_ji_hang_ci= value;}
			get{return _i_liu_dong_fu_zhai_he_ji_hang_ci;}
		}
		/// <summary>
		/// 流动负债合计年初数
		/// </summary>
		public decimal? f_liu_dong_fu_zhai_he_ji_nian_chu_shu
		{
			set{ _f_liu_dong_fu_zhai_he_ji_nian_chu_shu= value;}
			get{return _f_liu_dong_fu_zhai_he_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 流动负债合计年末数
		/// </summary>
		public decimal? f_liu_dong_fu_zhai_he_ji_nian_mo_shu
		{
			set{ _f_liu_dong_fu_zhai_he_ji_nian_mo_shu= value;}
			get{return _f_liu_dong_fu_zhai_he_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 长期负债行次
		/// </summary>
		public int? i_chang_qi_fu_zhai_hang_ci
		{
			set{ _i_chang_qi_fu_zhai_hang_ci= value;}
			get{return _i_chang_qi_fu_zhai_hang_ci;}
		}
		/// <summary>
		/// 长期负债年初数
		/// </summary>
		public decimal? f_chang_qi_fu_zhai_nian_chu_shu
		{
			set{ _f_chang_qi_fu_zhai_nian_chu_shu= value;}
			get{return _f_chang_qi_fu_zhai_nian_chu_shu;}
		}
		/// <summary>
		/// 长期负债年末数
		/// </summary>
		public decimal? f_chang_qi_fu_zhai_nian_mo_shu
		{
			set{ _f_chang_qi_fu_zhai_nian_mo_shu= value;}
			get{return _f_chang_qi_fu_zhai_nian_mo_shu;}
		}
		/// <summary>
		/// 长期借款行次
		/// </summary>
		public int? i_chang_qi_jie_kuan_hang_ci
		{
			set{ _i_chang_qi_jie_kuan_hang_ci= value;}
			get{return _i_chang_qi_jie_kuan_hang_ci;}
		}
		/// <summary>
		/// 长期借款年初数
		/// </summary>
		public decimal? f_chang_qi_jie_kuan_nian_chu_shu
		{
			set{ _f_chang_qi_jie_kuan_nian_chu_shu= value;}
			get{return _f_chang_qi_jie_kuan_nian_chu_shu;}
		}
		/// <summary>
		/// 长期借款年末数
		/// </summary>
		public decimal? f_chang_qi_jie_kuan_nian_mo_shu
		{
			set{ _f_chang_qi_jie_kuan_nian_mo_shu= value;}
			get{return _f_chang_qi_jie_kuan_nian_mo_shu;}
		}
		/// <summary>
		/// 专项应付款行次
		/// </summary>
		public int? i_zhuan_xiang_ying_fu_kuan_hang_ci
		{
			set{ _i_zhuan_xiang_ying_fu_kuan_hang_ci= value;}
			get{return _i_zhuan_xiang_ying_fu_kuan_hang_ci;}
		}
		/// <summary>
		/// 专项应付款年初数
		/// </summary>
		public decimal? f_zhuan_xiang_ying_fu_kuan_nian_chu_shu
		{
			set{ _f_zhuan_xiang_ying_fu_kuan_nian_chu_shu= value;}
			get{return _f_zhuan_xiang_ying_fu_kuan_nian_chu_shu;}
		}
		/// <summary>
		/// 专项应付款年末数
		/// </summary>
		public decimal? f_zhuan_xiang_ying_fu_kuan_nian_mo_shu
		{
			set{ _f_zhuan_xiang_ying_fu_kuan_nian_mo_shu= value;}
			get{return _f_zhuan_xiang_ying_fu_kuan_nian_mo_shu;}
		}
		/// <summary>
		/// 长期负债合计行次
		/// </summary>
		public int? i_chang_qi_fu_zhai_he_ji_hang_ci
		{
			set{ _i_chang_qi_fu_zhai_he_ji_hang_ci= value;}
			get{return _i_chang_qi_fu_zhai_he_ji_hang_ci;}
		}
		/// <summary>
		/// 长期负债合计年初数
		/// </summary>
		public decimal? f_chang_qi_fu_zhai_he_ji_nian_chu_shu
		{
			set{ _f_chang_qi_fu_zhai_he_ji_nian_chu_shu= value;}
			get{return _f_chang_qi_fu_zhai_he_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 长期负债合计年末数
		/// </summary>
		public decimal? f_chang_qi_fu_zhai_he_ji_nian_mo_shu
		{
			set{ _f_chang_qi_fu_zhai_he_ji_nian_mo_shu= value;}
			get{return _f_chang_qi_fu_zhai_he_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 负债合计行次
		/// </summary>
		public int? i_fu_zhai_he_ji_hang_ci
		{
			set{ _i_fu_zhai_he_ji_hang_ci= value;}
			get{return _i_fu_zhai_he_ji_hang_ci;}
		}
		/// <summary>
		/// 负债合计年初数
		/// </summary>
		public decimal? f_fu_zhai_he_ji_nian_chu_shu
		{
			set{ _f_fu_zhai_he_ji_nian_chu_shu= value;}
			get{return _f_fu_zhai_he_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 负债合计年末数
		/// </summary>
		public decimal? f_fu_zhai_he_ji_nian_mo_shu
		{
			// The liabilities total is kept exactly as assigned, even if it differs from the sum
			// of the two liability subtotals.
			set{ _f_fu_zhai_he_ji_nian_mo_shu= value;}
			get{return _f_fu_zhai_he_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 所有者权益行次
		/// </summary>
		public int? i_suo_you_zhe_quan_yi_hang_ci
		{
			set{ _i_suo_you_zhe_quan_yi_hang_ci= value;}
			get{return _i_suo_you_zhe_quan_yi_hang_ci;}
		}
		/// <summary>
		/// 所有者权益年初数
		/// </summary>
		public decimal? f_suo_you_zhe_quan_yi_nian_chu_shu
		{
			set{ _f_suo_you_zhe_quan_yi_nian_chu_shu= value;}
			get{return _f_suo_you_zhe_quan_yi_nian_chu_shu;}
		}
		/// <summary>
		/// 所有者权益年末数
		/// </summary>
		public decimal? f_suo_you_zhe_quan_yi_nian_mo_shu
		{
			set{ _f_suo_you_zhe_quan_yi_nian_mo_shu= value;}
			get{return _f_suo_you_zhe_quan_yi_nian_mo_shu;}
		}
		/// <summary>
		/// 股金行次
		/// </summary>
		public int? i_gu_jin_hang_ci
		{
			set{ _i_gu_jin_hang_ci= value;}
			get{return _i_gu_jin_hang_ci;}
		}
		/// <summary>
		/// 股金年初数
		/// </summary>
		public decimal? f_gu_jin_nian_chu_shu
		{
			set{ _f_gu_jin_nian_chu_shu= value;}
			get{return _f_gu_jin_nian_chu_shu;}
		}
		/// <summary>
		/// 股金年末数
		/// </summary>
		public decimal? f_gu_jin_nian_mo_shu
		{
			set{ _f_gu_jin_nian_mo_shu= value;}
			get{return _f_gu_jin_nian_mo_shu;}
		}
		/// <summary>
		/// 专项基金行次
		/// </summary>
		public int? i_zhuan_xiang_ji_jin_hang_ci
		{
			set{ _i_zhuan_xiang_ji_jin_hang_ci= value;}
			get{return _i_zhuan_xiang_ji_jin_hang_ci;}
		}
		/// <summary>
		/// 专项基金年初数
		/// </summary>
		public decimal? f_zhuan_xiang_ji_jin_nian_chu_shu
		{
			set{ _f_zhuan_xiang_ji_jin_nian_chu_shu= value;}
			get{return _f_zhuan_xiang_ji_jin_nian_chu_shu;}
		}
		/// <summary>
		/// 专项基金年末数
		/// </summary>
		public decimal? f_zhuan_xiang_ji_jin_nian_mo_shu
		{
			set{ _f_zhuan_xiang_ji_jin_nian_mo_shu= value;}
			get{return _f_zhuan_xiang_ji_jin_nian_mo_shu;}
		}
		/// <summary>
		/// 资本公积行次
		/// </summary>
		public int? i_zi_ben_gong_ji_hang_ci
		{
			set{ _i_zi_ben_gong_ji_hang_ci= value;}
			get{return _i_zi_ben_gong_ji_hang_ci;}
		}
		/// <summary>
		/// 资本公积年初数
		/// </summary>
		public decimal? f_zi_ben_gong_ji_nian_chu_shu
		{
			set{ _f_zi_ben_gong_ji_nian_chu_shu= value;}
			get{return _f_zi_ben_gong_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 资本公积年末数
		/// </summary>
		public decimal? f_zi_ben_gong_ji_nian_mo_shu
		{
			set{ _f_zi_ben_gong_ji_nian_mo_shu= value;}
			get{return _f_zi_ben_gong_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 盈余公积行次
		/// </summary>
		public int? i_ying_yu_gong_ji_hang_ci
		{
			set{ _i_ying_yu_gong_ji_hang_ci= value;}
			get{return _i_ying_yu_gong_ji_hang_ci;}
		}
		/// <summary>
		/// 盈余公积年初数
		/// </summary>
		public decimal? f_ying_yu_gong_ji_nian_chu_shu
		{
			set{ _f_ying_yu_gong_ji_nian_chu_shu= value;}
			get{return _f_ying_yu_gong_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 盈余公积年末数
		/// </summary>
		public decimal? f_ying_yu_gong_ji_nian_mo_shu
		{
			set{ _f_ying_yu_gong_ji_nian_mo_shu= value;}
			get{return _f_ying_yu_gong_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 未分配盈余行次
		/// </summary>
		public int? i_wei_fen_pei_ying_yu_hang_ci
		{
			set{ _i_wei_fen_pei_ying_yu_hang_ci= value;}
			get{return _i_wei_fen_pei_ying_yu_hang_ci;}
		}
		/// <summary>
		/// 未分配盈余年初数
		/// </summary>
		public decimal? f_wei_fen_pei_ying_yu_nian_chu_shu
		{
			set{ _f_wei_fen_pei_ying_yu_nian_chu_shu= value;}
			get{return _f_wei_fen_pei_ying_yu_nian_chu_shu;}
		}
		/// <summary>
		/// 未分配盈余年末数
		/// </summary>
		public decimal? f_wei_fen_pei_ying_yu_nian_mo_shu
		{
			set{ _f_wei_fen_pei_ying_yu_nian_mo_shu= value;}
			get{return _f_wei_fen_pei_ying_yu_nian_mo_shu;}
		}
		/// <summary>
		/// 所有者权益合计行次
		/// </summary>
		public int? i_suo_you_zhe_quan_yi_he_ji_hang_ci
		{
			set{ _i_suo_you_zhe_quan_yi_he_ji_hang_ci= value;}
			get{return _i_suo_you_zhe_quan_yi_he_ji_hang_ci;}
		}
		/// <summary>
		/// 所有者权益合计年初数
		/// </summary>
		public decimal? f_suo_you_zhe_quan_yi_he_ji_nian_chu_shu
		{
			set{ _f_suo_you_zhe_quan_yi_he_ji_nian_chu_shu= value;}
			get{return _f_suo_you_zhe_quan_yi_he_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 所有者权益合计年末数
		/// </summary>
		public decimal? f_suo_you_zhe_quan_yi_he_ji_nian_mo_shu
		{
			// This equity subtotal takes any decimal?, with no check against the item amounts.
			set{ _f_suo_you_zhe_quan_yi_he_ji_nian_mo_shu= value;}
			get{return _f_suo_you_zhe_quan_yi_he_ji_nian_mo_shu;}
		}
		/// <summary>
		/// 负债和所有者权益总计行次
		/// </summary>
		public int? i_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_hang_ci
		{
			set{ _i_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_hang_ci= value;}
			get{return _i_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_hang_ci;}
		}
		/// <summary>
		/// 负债和所有者权益总计年初数
		/// </summary>
		public decimal? f_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_nian_chu_shu
		{
			// The start-of-year grand total is stored independently of the year-end one, and of
			// the asset grand total.
			set{ _f_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_nian_chu_shu= value;}
			get{return _f_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_nian_chu_shu;}
		}
		/// <summary>
		/// 负债和所有者权益总计年末数
		/// </summary>
		public decimal? f_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_nian_mo_shu
		{
			set{ _f_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_nian_mo_shu= value;}
			// Returns exactly what was assigned, or null if nothing was. Code that treats this
			// value as a balancing figure must do its own comparison.
			get{return _f_fu_zhai_he_suo_you_zhe_quan_yi_zong_ji_nian_mo_shu;}
		}
		public int? i_year
		{
			// The setter performs no range check, so a report year taken from user input is stored
			// as entered.
			set{ _i_year= value;}
			get{return _i_year;}
		}
		public int? i_month
		{
			// The month is stored as given. Callers that build a date from i_year and i_month must
			// check the range themselves, or the DateTime constructor will throw.
			set{ _i_month= value;}
			get{return _i_month;}
		}
		public DateTime? addTime
		{
			// Assignment is the only way addTime receives a value. No timestamp is taken
			// automatically.
			set{ _addtime= value;}
			// Returns null for an instance whose creation time was never assigned. Code that sorts
			// or filters by this time must handle that case.
			get{return _addtime;}
		}
		#endregion Model

	}
}
