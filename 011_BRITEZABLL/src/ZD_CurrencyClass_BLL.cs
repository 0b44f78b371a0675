/*
 * A shared instance exposes the home currency. A new object is built from the default currency
 * name on every read.
 */
namespace BRITEZA.BLL
{
	/// <summary>
	/// 币种
	/// </summary>
	public class ZD_CurrencyClass_BLL
	{
		public static readonly ZD_CurrencyClass_BLL Instance = new ZD_CurrencyClass_BLL();

		/// <summary>
		/// 本位币
		/// </summary>
		public Currency HB
		{
			get { return new Currency { Name = Pub.Utility.Common.DefaultCurrencyName }; }
		}

		public class Currency
		{
			public string Name { get; set; }
		}
	}
}
