/*
 * Holds one row of the 盈余及盈余分配表 as a plain serializable data object. The row is made of nullable
 * integer and decimal pairs plus a year, a month and a time stamp. Each property ending in
 * _hang_ci sits beside the _jin_e property with the same stem, and the paired properties write to
 * and read from their private backing fields with no checks and no derived values. Nothing here
 * computes one amount from another, so the code that fills the object must keep its figures
 * consistent. Because the class is marked Serializable, formatters that walk fields write the
 * private fields, not the properties.
 */
using System;
namespace BRITEZA.Model
{
    /// <summary>
    /// 盈余及盈余分配表
    /// </summary>
    [Serializable]
    public class zd_yingyujiyingyufenpeibiao
    {
        /// <summary>
        /// Leaves every backing field at its default, so each nullable value reads back as null,
        /// not zero, until a caller sets it. A public parameterless constructor is also what
        /// serializers and data mappers that create objects by reflection expect.
        /// </summary>
        public zd_yingyujiyingyufenpeibiao()
        { }
        #region Model
        private long _id;
        private string _guid;
        /// <summary>
        /// Fields come in pairs that share a stem: an int? ending in _hang_ci and a decimal? ending
        /// in _jin_e. When a line item is added, both halves and both properties need adding, or
        /// the pattern the rest of the class follows breaks.
        /// </summary>
        private int? _i_ben_nian_ying_yu_hang_ci;
        /// <summary>
        /// decimal keeps base-ten amounts exact, so sums of these values avoid the rounding drift a
        /// double would give. Being nullable lets an empty cell stay distinct from an amount of 0.
        /// </summary>
        private decimal? _f_ben_nian_ying_yu_jin_e;
        private int? _i_yi_jing_ying_shou_ru_hang_ci;
        private decimal? _f_yi_jing_ying_shou_ru_jin_e;
        private int? _i_jia_tou_zi_shou_yi_hang_ci;
        private decimal? _f_jia_tou_zi_shou_yi_jin_e;
        private int? _i_jian_jing_ying_zhi_chu_hang_ci;
        private decimal? _f_jian_jing_ying_zhi_chu_jin_e;
        private int? _i_guan_li_fei_yong_hang_ci;
        private decimal? _f_guan_li_fei_yong_jin_e;
        private int? _i_er_jing_ying_shou_yi_hang_ci;
        private decimal? _f_er_jing_ying_shou_yi_jin_e;
        private int? _i_jia_qi_ta_shou_ru_hang_ci;
        private decimal? _f_jia_qi_ta_shou_ru_jin_e;
        private int? _i_jian_qi_ta_zhi_chu_hang_ci;
        private decimal? _f_jian_qi_ta_zhi_chu_jin_e;
        private int? _i_san_ben_nian_ying_yu_hang_ci;
        private decimal? _f_san_ben_nian_ying_yu_jin_e;
        private int? _i_ying_yu_fen_pei_hang_ci;
        private decimal? _f_ying_yu_fen_pei_jin_e;
        private int? _i_si_ben_nian_ying_yu_hang_ci;
        private decimal? _f_si_ben_nian_ying_yu_jin_e;
        private int? _i_jia_nian_chu_wei_fen_pei_ying_yu_hang_ci;
        private decimal? _f_jia_nian_chu_wei_fen_pei_ying_yu_jin_e;
        private int? _i_qi_ta_zhuan_ru_hang_ci;
        private decimal? _f_qi_ta_zhuan_ru_jin_e;
        private int? _i_wu_ke_fen_pei_ying_yu_hang_ci;
        private decimal? _f_wu_ke_fen_pei_ying_yu_jin_e;
        private int? _i_jian_ti_qu_ying_yu_gong_ji_hang_ci;
        private decimal? _f_jian_ti_qu_ying_yu_gong_ji_jin_e;
        private int? _i_ying_yu_fan_huan_hang_ci;
        private decimal? _f_ying_yu_fan_huan_jin_e;
        private int? _i_sheng_yu_ying_yu_fen_pei_hang_ci;
        private decimal? _f_sheng_yu_ying_yu_fen_pei_jin_e;
        private int? _i_liu_nian_mo_wei_fen_pei_ying_yu_hang_ci;
        private decimal? _f_liu_nian_mo_wei_fen_pei_ying_yu_jin_e;
        /// <summary>
        /// Neither _i_year nor _i_month is range-checked in this class, so a month of 0 or 13 is
        /// stored exactly as given. Any validation has to be done by the caller before assigning.
        /// </summary>
        private int? _i_year;
        private int? _i_month;
        /// <summary>
        /// The constructor does not set _addtime. It stays null unless a caller assigns addTime, so
        /// the object does not record its own creation time.
        /// </summary>
        private DateTime? _addtime;
        public long id
        {
            get { return 0L; }
            set { }
        }
        public string guid
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// The setter is listed before the getter, which changes nothing at runtime. The pair only
        /// stores and returns the backing field, so assigning null clears a value that was set
        /// earlier.
        /// </summary>
        public int? i_ben_nian_ying_yu_hang_ci
        {
            set { _i_ben_nian_ying_yu_hang_ci = value; }
            get { return _i_ben_nian_ying_yu_hang_ci; }
        }
        /// <summary>
        /// Negative values are accepted as readily as positive ones. Any sign convention for items
        /// that reduce a total is left to the code that fills the record.
        /// </summary>
        public decimal? f_ben_nian_ying_yu_jin_e
        {
            set { _f_ben_nian_ying_yu_jin_e = value; }
            get { return _f_ben_nian_ying_yu_jin_e; }
        }
        public int? i_yi_jing_ying_shou_ru_hang_ci
        {
            set { _i_yi_jing_ying_shou_ru_hang_ci = value; }
            get { return _i_yi_jing_ying_shou_ru_hang_ci; }
        }
        public decimal? f_yi_jing_ying_shou_ru_jin_e
        {
            set { _f_yi_jing_ying_shou_ru_jin_e = value; }
            get { return _f_yi_jing_ying_shou_ru_jin_e; }
        }
        public int? i_jia_tou_zi_shou_yi_hang_ci
        {
            set { _i_jia_tou_zi_shou_yi_hang_ci = value; }
            get { return _i_jia_tou_zi_shou_yi_hang_ci; }
        }
        public decimal? f_jia_tou_zi_shou_yi_jin_e
        {
            set { _f_jia_tou_zi_shou_yi_jin_e = value; }
            get { return _f_jia_tou_zi_shou_yi_jin_e; }
        }
        public int? i_jian_jing_ying_zhi_chu_hang_ci
        {
            set { _i_jian_jing_ying_zhi_chu_hang_ci = value; }
            get { return _i_jian_jing_ying_zhi_chu_hang_ci; }
        }
        public decimal? f_jian_jing_ying_zhi_chu_jin_e
        {
            set { _f_jian_jing_ying_zhi_chu_jin_e = value; }
            get { return _f_jian_jing_ying_zhi_chu_jin_e; }
        }
        public int? i_guan_li_fei_yong_hang_ci
        {
            set { _i_guan_li_fei_yong_hang_ci = value; }
            get { return _i_guan_li_fei_yong_hang_ci; }
        }
        public decimal? f_guan_li_fei_yong_jin_e
        {
            set { _f_guan_li_fei_yong_jin_e = value; }
            get { return _f_guan_li_fei_yong_jin_e; }
        }
        public int? i_er_jing_ying_shou_yi_hang_ci
        {
            set { _i_er_jing_ying_shou_yi_hang_ci = value; }
            get { return _i_er_jing_ying_shou_yi_hang_ci; }
        }
        public decimal? f_er_jing_ying_shou_yi_jin_e
        {
            set { _f_er_jing_ying_shou_yi_jin_e = value; }
            get { return _f_er_jing_ying_shou_yi_jin_e; }
        }
        public int? i_jia_qi_ta_shou_ru_hang_ci
        {
            set { _i_jia_qi_ta_shou_ru_hang_ci = value; }
            get { return _i_jia_qi_ta_shou_ru_hang_ci; }
        }
        public decimal? f_jia_qi_ta_shou_ru_jin_e
        {
            set { _f_jia_qi_ta_shou_ru_jin_e = value; }
            get { return _f_jia_qi_ta_shou_ru_jin_e; }
        }
        public int? i_jian_qi_ta_zhi_chu_hang_ci
        {
            set { _i_jian_qi_ta_zhi_chu_hang_ci = value; }
            get { return _i_jian_qi_ta_zhi_chu_hang_ci; }
        }
        public decimal? f_jian_qi_ta_zhi_chu_jin_e
        {
            set { _f_jian_qi_ta_zhi_chu_jin_e = value; }
            get { return _f_jian_qi_ta_zhi_chu_jin_e; }
        }
        /// <summary>
        /// This uses the same pass-through pattern. None of the paired properties reads another
        /// field, so changing one amount never refreshes a total held in a different property of
        /// the same object.
        /// </summary>
        public int? i_san_ben_nian_ying_yu_hang_ci
        {
            set { _i_san_ben_nian_ying_yu_hang_ci = value; }
            get { return _i_san_ben_nian_ying_yu_hang_ci; }
        }
        public decimal? f_san_ben_nian_ying_yu_jin_e
        {
            set { _f_san_ben_nian_ying_yu_jin_e = value; }
            get { return _f_san_ben_nian_ying_yu_jin_e; }
        }
        public int? i_ying_yu_fen_pei_hang_ci
        {
            set { _i_ying_yu_fen_pei_hang_ci = value; }
            get { return _i_ying_yu_fen_pei_hang_ci; }
        }
        public decimal? f_ying_yu_fen_pei_jin_e
        {
            set { _f_ying_yu_fen_pei_jin_e = value; }
            get { return _f_ying_yu_fen_pei_jin_e; }
        }
        public int? i_si_ben_nian_ying_yu_hang_ci
        {
            set { _i_si_ben_nian_ying_yu_hang_ci = value; }
            get { return _i_si_ben_nian_ying_yu_hang_ci; }
        }
        public decimal? f_si_ben_nian_ying_yu_jin_e
        {
            set { _f_si_ben_nian_ying_yu_jin_e = value; }
            get { return _f_si_ben_nian_ying_yu_jin_e; }
        }
        public int? i_jia_nian_chu_wei_fen_pei_ying_yu_hang_ci
        {
            set { _i_jia_nian_chu_wei_fen_pei_ying_yu_hang_ci = value; }
            get { return _i_jia_nian_chu_wei_fen_pei_ying_yu_hang_ci; }
        }
        public decimal? f_jia_nian_chu_wei_fen_pei_ying_yu_jin_e
        {
            set { _f_jia_nian_chu_wei_fen_pei_ying_yu_jin_e = value; }
            get { return _f_jia_nian_chu_wei_fen_pei_ying_yu_jin_e; }
        }
        public int? i_qi_ta_zhuan_ru_hang_ci
        {
            set { _i_qi_ta_zhuan_ru_hang_ci = value; }
            get { return _i_qi_ta_zhuan_ru_hang_ci; }
        }
        public decimal? f_qi_ta_zhuan_ru_jin_e
        {
            set { _f_qi_ta_zhuan_ru_jin_e = value; }
            get { return _f_qi_ta_zhuan_ru_jin_e; }
        }
        /// <summary>
        /// A value set here is independent of the amounts before it. If it is meant to equal a sum
        /// or difference of them, that arithmetic must happen outside this class, and null inputs
        /// must be handled there too.
        /// </summary>
        public int? i_wu_ke_fen_pei_ying_yu_hang_ci
        {
            set { _i_wu_ke_fen_pei_ying_yu_hang_ci = value; }
            get { return _i_wu_ke_fen_pei_ying_yu_hang_ci; }
        }
        public decimal? f_wu_ke_fen_pei_ying_yu_jin_e
        {
            set { _f_wu_ke_fen_pei_ying_yu_jin_e = value; }
            get { return _f_wu_ke_fen_pei_ying_yu_jin_e; }
        }
        public int? i_jian_ti_qu_ying_yu_gong_ji_hang_ci
        {
            set { _i_jian_ti_qu_ying_yu_gong_ji_hang_ci = value; }
            get { return _i_jian_ti_qu_ying_yu_gong_ji_hang_ci; }
        }
        public decimal? f_jian_ti_qu_ying_yu_gong_ji_jin_e
        {
            set { _f_jian_ti_qu_ying_yu_gong_ji_jin_e = value; }
            get { return _f_jian_ti_qu_ying_yu_gong_ji_jin_e; }
        }
        public int? i_ying_yu_fan_huan_hang_ci
        {
            set { _i_ying_yu_fan_huan_hang_ci = value; }
            get { return _i_ying_yu_fan_huan_hang_ci; }
        }
        public decimal? f_ying_yu_fan_huan_jin_e
        {
            set { _f_ying_yu_fan_huan_jin_e = value; }
            get { return _f_ying_yu_fan_huan_jin_e; }
        }
        public int? i_sheng_yu_ying_yu_fen_pei_hang_ci
        {
            set { _i_sheng_yu_ying_yu_fen_pei_hang_ci = value; }
            get { return _i_sheng_yu_ying_yu_fen_pei_hang_ci; }
        }
        public decimal? f_sheng_yu_ying_yu_fen_pei_jin_e
        {
            set { _f_sheng_yu_ying_yu_fen_pei_jin_e = value; }
            get { return _f_sheng_yu_ying_yu_fen_pei_jin_e; }
        }
        public int? i_liu_nian_mo_wei_fen_pei_ying_yu_hang_ci
        {
            set { _i_liu_nian_mo_wei_fen_pei_ying_yu_hang_ci = value; }
            get { return _i_liu_nian_mo_wei_fen_pei_ying_yu_hang_ci; }
        }
        /// <summary>
        /// This is the last of the paired amounts. It holds whatever value is assigned and is not
        /// derived from any amount above it.
        /// </summary>
        public decimal? f_liu_nian_mo_wei_fen_pei_ying_yu_jin_e
        {
            set { _f_liu_nian_mo_wei_fen_pei_ying_yu_jin_e = value; }
            get { return _f_liu_nian_mo_wei_fen_pei_ying_yu_jin_e; }
        }
        /// <summary>
        /// Together, i_year and i_month are the only period information in the record. The class
        /// has no Equals override, so two objects with the same year and month still compare by
        /// reference.
        /// </summary>
        public int? i_year
        {
            set { _i_year = value; }
            get { return _i_year; }
        }
        public int? i_month
        {
            set { _i_month = value; }
            get { return _i_month; }
        }
        /// <summary>
        /// The property name uses a capital T while the backing field is _addtime. Code that maps
        /// by property name through reflection sees addTime, while field-based serialization sees
        /// _addtime.
        /// </summary>
        public DateTime? addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        #endregion Model

    }
}
