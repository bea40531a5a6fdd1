/*
 * Records one cloud game account at tags 0 to 9. It holds an owner uid, a game id, an account name
 * and password, who last changed it and when, a use flag, expiry and renewal times, and an account
 * id. WriteTo and ReadFrom follow the same ascending tag order, and Display prints every field by
 * name.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class CloudGameAccountDetail : JceStruct
	{
		public CloudGameAccountDetail()
		{
		}
		public long lUid
		{
			get
			{
				return this._lUid;
			}
			set
			{
				this._lUid = value;
			}
		}
		public string sGameId
		{
			get
			{
				return this._sGameId;
			}
			set
			{
				this._sGameId = value;
			}
		}
		public string sAccount
		{
			get
			{
				return this._sAccount;
			}
			set
			{
				this._sAccount = value;
			}
		}
		public string sPassword
		{
			get
			{
				return this._sPassword;
			}
			set
			{
				this._sPassword = value;
			}
		}
		public string sOperUser
		{
			get
			{
				return this._sOperUser;
			}
			set
			{
				this._sOperUser = value;
			}
		}
		public int iOperTime
		{
			get
			{
				return this._iOperTime;
			}
			set
			{
				this._iOperTime = value;
			}
		}
		public int iUseflag
		{
			get
			{
				return this._iUseflag;
			}
			set
			{
				this._iUseflag = value;
			}
		}
		public int iExpireTime
		{
			get
			{
				return this._iExpireTime;
			}
			set
			{
				this._iExpireTime = value;
			}
		}
		public long lRenewalTime
		{
			get
			{
				return this._lRenewalTime;
			}
			set
			{
				this._lRenewalTime = value;
			}
		}
		public int iAccountId
		{
			get
			{
				return this._iAccountId;
			}
			set
			{
				this._iAccountId = value;
			}
		}
		public override void WriteTo(JceOutputStream _os)
		{
			// lUid and lRenewalTime are long, while iOperTime and iExpireTime are int. A type
			// change at any tag has to match what the peer expects at that tag.
			_os.Write(this.lUid, 0);
			_os.Write(this.sGameId, 1, false);
			_os.Write(this.sAccount, 2, false);
			_os.Write(this.sPassword, 3, false);
			_os.Write(this.sOperUser, 4, false);
			_os.Write(this.iOperTime, 5);
			_os.Write(this.iUseflag, 6);
			_os.Write(this.iExpireTime, 7);
			_os.Write(this.lRenewalTime, 8);
			_os.Write(this.iAccountId, 9);
		}
		public override void ReadFrom(JceInputStream _is)
		{
			// Each Read keeps the field's current value when its tag is absent, so reading into a
			// reused object can mix old and new values.
			this.lUid = _is.Read(this.lUid, 0, false);
			this.sGameId = _is.Read(this.sGameId, 1, false);
			this.sAccount = _is.Read(this.sAccount, 2, false);
			this.sPassword = _is.Read(this.sPassword, 3, false);
			this.sOperUser = _is.Read(this.sOperUser, 4, false);
			this.iOperTime = _is.Read(this.iOperTime, 5, false);
			this.iUseflag = _is.Read(this.iUseflag, 6, false);
			this.iExpireTime = _is.Read(this.iExpireTime, 7, false);
			this.lRenewalTime = _is.Read(this.lRenewalTime, 8, false);
			this.iAccountId = _is.Read(this.iAccountId, 9, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			// Display prints sAccount and sPassword as plain text along with the other fields, so
			// any output built from it contains both.
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.lUid, "lUid");
			_jceDisplayer.Display(this.sGameId, "sGameId");
			_jceDisplayer.Display(this.sAccount, "sAccount");
			_jceDisplayer.Display(this.sPassword, "sPassword");
			_jceDisplayer.Display(this.sOperUser, "sOperUser");
			_jceDisplayer.Display(this.iOperTime, "iOperTime");
			_jceDisplayer.Display(this.iUseflag, "iUseflag");
			_jceDisplayer.Display(this.iExpireTime, "iExpireTime");
			_jceDisplayer.Display(this.lRenewalTime, "lRenewalTime");
			_jceDisplayer.Display(this.iAccountId, "iAccountId");
		}
		private long _lUid;
		/// <summary>
		/// All four strings start empty, so a fresh object writes empty strings rather than nulls
		/// at tags 1 to 4.
		/// </summary>
		private string _sGameId = "";
		private string _sAccount = "";
		private string _sPassword = "";
		private string _sOperUser = "";
		private int _iOperTime;
		private int _iUseflag;
		private int _iExpireTime;
		private long _lRenewalTime;
		private int _iAccountId;
	}
}
