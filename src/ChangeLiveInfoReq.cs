/*
 * Carries a request to change live-stream info: a UserId at tag 0, two game ids at tags 1 and 2,
 * and a description string at tag 3. WriteTo, ReadFrom and Display all walk the fields in that
 * same tag order.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class ChangeLiveInfoReq : JceStruct
	{
		public ChangeLiveInfoReq()
		{
		}
		public UserId tId { get; set; }
		public int iGameId
		{
			get
			{
				return this._iGameId;
			}
			set
			{
				this._iGameId = value;
			}
		}
		public int iNewGameId
		{
			get
			{
				return this._iNewGameId;
			}
			set
			{
				this._iNewGameId = value;
			}
		}
		public string sLiveDesc
		{
			get
			{
				return this._sLiveDesc;
			}
			set
			{
				this._sLiveDesc = value;
			}
		}
		public override void WriteTo(JceOutputStream _os)
		{
			// tId is an auto-property with no initializer, so it is null unless set before
			// writing. The other three fields always hold a value: 0, 0 and an empty string by
			// default.
			_os.Write(this.tId, 0);
			_os.Write(this.iGameId, 1);
			_os.Write(this.iNewGameId, 2);
			_os.Write(this.sLiveDesc, 3, false);
		}
		public override void ReadFrom(JceInputStream _is)
		{
			// Reads in the same ascending tag order as WriteTo. A missing tag leaves the field's
			// prior value in place.
			this.tId = _is.Read<UserId>(this.tId, 0, false);
			this.iGameId = _is.Read(this.iGameId, 1, false);
			this.iNewGameId = _is.Read(this.iNewGameId, 2, false);
			this.sLiveDesc = _is.Read(this.sLiveDesc, 3, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.tId, "tId");
			_jceDisplayer.Display(this.iGameId, "iGameId");
			_jceDisplayer.Display(this.iNewGameId, "iNewGameId");
			_jceDisplayer.Display(this.sLiveDesc, "sLiveDesc");
		}
		private int _iGameId;
		private int _iNewGameId;
		private string _sLiveDesc = "";
	}
}
