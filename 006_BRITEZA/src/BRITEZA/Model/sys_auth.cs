/*
 * Holds one permission record as plain fields behind get/set properties, and no setter checks its
 * value. Through the iData members it exposes _id as a boxed Identity and makes copies with Clone.
 * IsEmpty is true while every field it checks still holds its default, and Equals compares the
 * fields one by one. A freshly built instance reports IsEmpty as true, because every field starts
 * at 0, false or null.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
	/// <summary>
	/// 实体类sys_auth 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class sys_auth : iData
	{
		/// <summary>
		/// Leaves every field at its default. The explicit initialisers below (false for the flags,
		/// 0 for _sort) match the values the runtime would give anyway.
		/// </summary>
		public sys_auth()
		{}
		#region Model
		private int _id;
		private string _authcode;
		private string _authname;
		private string _py;
		private string _mnemonic;
		private string _datatable;
		private string _tablename;
		private int _groupid;
		private bool _isadd=false;
		private bool _isdelete=false;
		private bool _isupdate=false;
		private bool _isselect=false;
		private bool _ischeck=false;
		/// <summary>
		/// Unlike the boolean flags beside it, this is a string, so IsEmpty and Equals treat null
		/// and an empty string as different values.
		/// </summary>
		private string _checkcheck;
		private bool _isshowdeleted=false;
		private bool _isshowothers=false;
		private bool _isexcel=false;
		private bool _isprint=false;
		private bool _isexpand=false;
		private bool _isexpand1=false;
		private bool _isexpand2=false;
		private bool _isexpand3=false;
		private bool _isexpand4=false;
		private bool _isexpand5=false;
		private bool _isexpand6=false;
		private int _adduserid;
		/// <summary>
		/// _ispass, _state and _sort are plain ints, so IsEmpty counts any non-zero value as
		/// content, negatives included.
		/// </summary>
		private int _ispass;
		private int _state;
		private int _sort=0;
		private string _remark;
		/// <summary>
		/// _addtime takes part in Equals but is not checked by IsEmpty.
		/// </summary>
		private DateTime _addtime;
		/// <summary>
		/// ID 自增
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 权限编码
		/// </summary>
		public string authCode
		{
			set{ _authcode=value;}
			get{return _authcode;}
		}
		/// <summary>
		/// 权限名称
		/// </summary>
		public string authName
		{
			set{ _authname=value;}
			get{return _authname;}
		}
		/// <summary>
		/// 拼音
		/// </summary>
		public string py
		{
			set{ _py=value;}
			get{return _py;}
		}
		/// <summary>
		/// 简拼
		/// </summary>
		public string mnemonic
		{
			set{ _mnemonic=value;}
			get{return _mnemonic;}
		}
		/// <summary>
		/// 数据表名称
		/// </summary>
		public string dataTable
		{
			set{ _datatable=value;}
			get{return _datatable;}
		}
		/// <summary>
		/// 对应权限表
		/// </summary>
		public string tableName
		{
			set{ _tablename=value;}
			get{return _tablename;}
		}
		public int groupId
		{
			set{ _groupid=value;}
			get{return _groupid;}
		}
		/// <summary>
		/// 添加
		/// </summary>
		public bool isAdd
		{
			set{ _isadd=value;}
			get{return _isadd;}
		}
		/// <summary>
		/// 删除
		/// </summary>
		public bool isDelete
		{
			set{ _isdelete=value;}
			get{return _isdelete;}
		}
		/// <summary>
		/// 修改
		/// </summary>
		public bool isUpdate
		{
			set{ _isupdate=value;}
			get{return _isupdate;}
		}
		/// <summary>
		/// 查询
		/// </summary>
		public bool isSelect
		{
			set{ _isselect=value;}
			get{return _isselect;}
		}
		/// <summary>
		/// 审核
		/// </summary>
		public bool isCheck
		{
			set{ _ischeck=value;}
			get{return _ischeck;}
		}
		/// <summary>
		/// 审批明细
		/// </summary>
		public string checkCheck
		{
			set{ _checkcheck=value;}
			get{return _checkcheck;}
		}
		/// <summary>
		/// 查看删除
		/// </summary>
		public bool isShowDeleted
		{
			set{ _isshowdeleted=value;}
			get{return _isshowdeleted;}
		}
		/// <summary>
		/// 查看他人
		/// </summary>
		public bool isShowOthers
		{
			set{ _isshowothers=value;}
			get{return _isshowothers;}
		}
		/// <summary>
		/// 报表
		/// </summary>
		public bool isExcel
		{
			set{ _isexcel=value;}
			get{return _isexcel;}
		}
		/// <summary>
		/// 打印
		/// </summary>
		public bool isPrint
		{
			set{ _isprint=value;}
			get{return _isprint;}
		}
		/// <summary>
		/// 附加权限
		/// </summary>
		public bool isExpand
		{
			set{ _isexpand=value;}
			get{return _isexpand;}
		}
		/// <summary>
		/// 附加权限1
		/// </summary>
		public bool isExpand1
		{
			set{ _isexpand1=value;}
			get{return _isexpand1;}
		}
		/// <summary>
		/// 附加权限2
		/// </summary>
		public bool isExpand2
		{
			set{ _isexpand2=value;}
			get{return _isexpand2;}
		}
		/// <summary>
		/// 附加权限3
		/// </summary>
		public bool isExpand3
		{
			set{ _isexpand3=value;}
			get{return _isexpand3;}
		}
		/// <summary>
		/// 附加权限4
		/// </summary>
		public bool isExpand4
		{
			set{ _isexpand4=value;}
			get{return _isexpand4;}
		}
		/// <summary>
		/// 附加权限5
		/// </summary>
		public bool isExpand5
		{
			set{ _isexpand5=value;}
			get{return _isexpand5;}
		}
		/// <summary>
		/// 附加权限6
		/// </summary>
		public bool isExpand6
		{
			set{ _isexpand6=value;}
			get{return _isexpand6;}
		}
		/// <summary>
		/// 添加人员
		/// </summary>
		public int addUserId
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		/// <summary>
		/// 是否通过
		/// </summary>
		public int isPass
		{
			set{ _ispass=value;}
			get{return _ispass;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public int state
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime addTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

		#region iData接口
		/// <summary>
		/// Exposes _id as object for the iData contract. The setter unboxes with a direct (int)
		/// cast, so it accepts only a boxed int: a boxed long such as 5L, or a null, throws instead
		/// of converting. Each get boxes _id again.
		/// </summary>
		public object Identity
		{
			set{ _id=(int)value;}
			get{return _id;}
		}

		/// <summary>
		/// MemberwiseClone copies every field. They are all value types or immutable strings, so
		/// changing a property on the copy never shows on the original.
		/// </summary>
		public iData Clone()
		{
			return (iData)this.MemberwiseClone();
		}

		/// <summary>
		/// Starts from true and clears the flag when any checked field has left its default: a
		/// non-zero int, a true boolean or a non-null string. Every check runs even after one has
		/// already cleared the flag.
		/// </summary>
		public bool IsEmpty
		{
			get {
				bool flag = true;
				if (_id!=0)
				{
					flag=false;
				}
				if (_authcode!=null)
				{
					flag=false;
				}
				if (_authname!=null)
				{
					flag=false;
				}
				if (_py!=null)
				{
					flag=false;
				}
				if (_mnemonic!=null)
				{
					flag=false;
				}
				if (_datatable!=null)
				{
					flag=false;
				}
				if (_tablename!=null)
				{
					flag=false;
				}
				if (_groupid!=0)
				{
					flag=false;
				}
				if (_isadd!=false)
				{
					flag=false;
				}
				if (_isdelete!=false)
				{
					flag=false;
				}
				if (_isupdate!=false)
				{
					flag=false;
				}
				if (_isselect!=false)
				{
					flag=false;
				}
				if (_ischeck!=false)
				{
					flag=false;
				}
				if (_checkcheck!=null)
				{
					flag=false;
				}
				if (_isshowdeleted!=false)
				{
					flag=false;
				}
				if (_isshowothers!=false)
				{
					flag=false;
				}
				if (_isexcel!=false)
				{
					flag=false;
				}
				if (_isprint!=false)
				{
					flag=false;
				}
				if (_isexpand!=false)
				{
					flag=false;
				}
				if (_isexpand1!=false)
				{
					flag=false;
				}
				if (_isexpand2!=false)
				{
					flag=false;
				}
				if (_isexpand3!=false)
				{
					flag=false;
				}
				if (_isexpand4!=false)
				{
					flag=false;
				}
				if (_isexpand5!=false)
				{
					flag=false;
				}
				if (_isexpand6!=false)
				{
					flag=false;
				}
				if (_adduserid!=0)
				{
					flag=false;
				}
				if (_ispass!=0)
				{
					flag=false;
				}
				if (_state!=0)
				{
					flag=false;
				}
				if (_sort!=0)
				{
					flag=false;
				}
				if (_remark!=null)
				{
					flag=false;
				}
				// Example: an instance whose only change is groupId = 3 returns false. One whose
				// only change is remark = "" also returns false, because an empty string is not
				// null. One whose only change is addTime = DateTime.Now returns true.
				return flag;
			}
		}
		
		#endregion
	
		/// <summary>
		/// 值是否相同
		/// </summary>
		public override bool Equals(object obj)
		{
			// The 'is' test is false for a null reference as well as for any other type, so the
			// casts below never see null or a foreign object.
			if (!(obj is sys_auth))
			{
				return false;
			}
			// The other object's _id is read back through its Identity, which boxes the int, and
			// is unboxed here. The remaining fields go through the concrete properties.
			Pub.Core.Interfaces.iData cls = (Pub.Core.Interfaces.iData)obj;
			if ( _id != (int)cls.Identity)
			{
				return false;
			}
			// String == compares contents ordinally, so two separate instances holding "A01"
			// match, while null and "" do not.
			if ( _authcode != ((sys_auth)obj).authCode)
			{
				return false;
			}
			if ( _authname != ((sys_auth)obj).authName)
			{
				return false;
			}
			if ( _py != ((sys_auth)obj).py)
			{
				return false;
			}
			if ( _mnemonic != ((sys_auth)obj).mnemonic)
			{
				return false;
			}
			if ( _datatable != ((sys_auth)obj).dataTable)
			{
				return false;
			}
			if ( _tablename != ((sys_auth)obj).tableName)
			{
				return false;
			}
			if ( _groupid != ((sys_auth)obj).groupId)
			{
				return false;
			}
			if ( _isadd != ((sys_auth)obj).isAdd)
			{
				return false;
			}
			if ( _isdelete != ((sys_auth)obj).isDelete)
			{
				return false;
			}
			if ( _isupdate != ((sys_auth)obj).isUpdate)
			{
				return false;
			}
			if ( _isselect != ((sys_auth)obj).isSelect)
			{
				return false;
			}
			if ( _ischeck != ((sys_auth)obj).isCheck)
			{
				return false;
			}
			if ( _checkcheck != ((sys_auth)obj).checkCheck)
			{
				return false;
			}
			if ( _isshowdeleted != ((sys_auth)obj).isShowDeleted)
			{
				return false;
			}
			if ( _isshowothers != ((sys_auth)obj).isShowOthers)
			{
				return false;
			}
			if ( _isexcel != ((sys_auth)obj).isExcel)
			{
				return false;
			}
			if ( _isprint != ((sys_auth)obj).isPrint)
			{
				return false;
			}
			if ( _isexpand != ((sys_auth)obj).isExpand)
			{
				return false;
			}
			if ( _isexpand1 != ((sys_auth)obj).isExpand1)
			{
				return false;
			}
			if ( _isexpand2 != ((sys_auth)obj).isExpand2)
			{
				return false;
			}
			if ( _isexpand3 != ((sys_auth)obj).isExpand3)
			{
				return false;
			}
			if ( _isexpand4 != ((sys_auth)obj).isExpand4)
			{
				return false;
			}
			if ( _isexpand5 != ((sys_auth)obj).isExpand5)
			{
				return false;
			}
			if ( _isexpand6 != ((sys_auth)obj).isExpand6)
			{
				return false;
			}
			if ( _adduserid != ((sys_auth)obj).addUserId)
			{
				return false;
			}
			if ( _ispass != ((sys_auth)obj).isPass)
			{
				return false;
			}
			if ( _state != ((sys_auth)obj).state)
			{
				return false;
			}
			if ( _sort != ((sys_auth)obj).sort)
			{
				return false;
			}
			if ( _remark != ((sys_auth)obj).remark)
			{
				return false;
			}
			// DateTime == compares ticks only. Two times with the same ticks but different Kind,
			// such as Local and Utc, still count as equal, while a one-tick difference makes
			// Equals false.
			if ( _addtime != ((sys_auth)obj).addTime)
			{
				return false;
			}
			// Reached only when every field, _addtime included, matches.
			return true;
		}
	}
}
