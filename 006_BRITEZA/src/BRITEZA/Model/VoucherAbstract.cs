using System;

namespace BRITEZA.Model
{
	/// <summary>
	/// 凭证摘要: 常用摘要 (zd_gl_digest) as the digest form fills it.
	/// </summary>
	[Serializable]
	public class VoucherAbstract : zd_gl_digest
	{
		/// <summary>
		/// 摘要内容 (digestName)
		/// </summary>
		public string 摘要内容
		{
			set { digestName = value; }
			get { return digestName; }
		}
		/// <summary>
		/// 审核状态 (state)
		/// </summary>
		public int CheckStateId
		{
			set { state = value; }
			get { return state; }
		}
		/// <summary>
		/// 摘要分组 (not stored)
		/// </summary>
		public int GroupId { get; set; }
	}
}
