/*
 * Holds the full descriptive record of one cloud game: thirty fields at tags 0 to 29. The fields
 * mix strings, integers, one bool, one long, one double and seven lists, three of which hold other
 * Jce structs. WriteTo emits every tag in ascending order, ReadFrom asks for the same tags in that
 * order, and Display prints them by name. A new field therefore needs a new tag added at the same
 * place in all three. Scalars and strings have backing fields with defaults, while the lists are
 * auto-properties that start null.
 */
using System.Collections.Generic;
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class CloudGameBaseInfo : JceStruct
	{
		public CloudGameBaseInfo()
		{
		}
		public string sGamePackage
		{
			get
			{
				return this._sGamePackage;
			}
			set
			{
				this._sGamePackage = value;
			}
		}
		public string sGameName
		{
			get
			{
				return this._sGameName;
			}
			set
			{
				this._sGameName = value;
			}
		}
		public string sEngName
		{
			get
			{
				return this._sEngName;
			}
			set
			{
				this._sEngName = value;
			}
		}
		/// <summary>
		/// Like every list property in this struct, it has no initializer, so it is null on a fresh
		/// object until assigned or read.
		/// </summary>
		public List<string> vGameKeyword { get; set; }
		public string sDesc
		{
			get
			{
				return this._sDesc;
			}
			set
			{
				this._sDesc = value;
			}
		}
		public string sWebPic
		{
			get
			{
				return this._sWebPic;
			}
			set
			{
				this._sWebPic = value;
			}
		}
		public string sMobilePic
		{
			get
			{
				return this._sMobilePic;
			}
			set
			{
				this._sMobilePic = value;
			}
		}
		public List<string> vGameLabel { get; set; }
		public List<string> vGamePlatform { get; set; }
		public List<string> vOpType { get; set; }
		public List<string> vLoginType { get; set; }
		public bool bIsVertical
		{
			get
			{
				return this._bIsVertical;
			}
			set
			{
				this._bIsVertical = value;
			}
		}
		public int iGameType
		{
			get
			{
				return this._iGameType;
			}
			set
			{
				this._iGameType = value;
			}
		}
		public int iMouseType
		{
			get
			{
				return this._iMouseType;
			}
			set
			{
				this._iMouseType = value;
			}
		}
		public string sEvaluation
		{
			get
			{
				return this._sEvaluation;
			}
			set
			{
				this._sEvaluation = value;
			}
		}
		public int iIGNScore
		{
			get
			{
				return this._iIGNScore;
			}
			set
			{
				this._iIGNScore = value;
			}
		}
		public string sSummary
		{
			get
			{
				return this._sSummary;
			}
			set
			{
				this._sSummary = value;
			}
		}
		public string sDeveloper
		{
			get
			{
				return this._sDeveloper;
			}
			set
			{
				this._sDeveloper = value;
			}
		}
		public string sPublisher
		{
			get
			{
				return this._sPublisher;
			}
			set
			{
				this._sPublisher = value;
			}
		}
		public List<CloudGamePreviewInfo> vPreviewInfo { get; set; }
		public long lPublishTime
		{
			get
			{
				return this._lPublishTime;
			}
			set
			{
				this._lPublishTime = value;
			}
		}
		public List<CloudGameCoverCornerMark> vCornerMark { get; set; }
		/// <summary>
		/// dIGNScore at tag 22 is a double, separate from the integer iIGNScore at tag 15. Both are
		/// serialized independently, so setting one leaves the other unchanged.
		/// </summary>
		public double dIGNScore
		{
			get
			{
				return this._dIGNScore;
			}
			set
			{
				this._dIGNScore = value;
			}
		}
		public int iGameLoginType
		{
			get
			{
				return this._iGameLoginType;
			}
			set
			{
				this._iGameLoginType = value;
			}
		}
		public List<CloudGameClassifiedGameLibLabel> vLabel { get; set; }
		public int iMultiplayerNum
		{
			get
			{
				return this._iMultiplayerNum;
			}
			set
			{
				this._iMultiplayerNum = value;
			}
		}
		public int iTrialType
		{
			get
			{
				return this._iTrialType;
			}
			set
			{
				this._iTrialType = value;
			}
		}
		public int iCodeRateType
		{
			get
			{
				return this._iCodeRateType;
			}
			set
			{
				this._iCodeRateType = value;
			}
		}
		public string sTrialGuideAction
		{
			get
			{
				return this._sTrialGuideAction;
			}
			set
			{
				this._sTrialGuideAction = value;
			}
		}
		public string sMasterGameId
		{
			get
			{
				return this._sMasterGameId;
			}
			set
			{
				this._sMasterGameId = value;
			}
		}
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.sGamePackage, 0, false);
			_os.Write(this.sGameName, 1, false);
			_os.Write(this.sEngName, 2, false);
			// Lists go through the generic Write with the list type spelled out. They sit at tags
			// 3, 7 to 10, 19, 21 and 24.
			_os.Write<List<string>>(this.vGameKeyword, 3);
			_os.Write(this.sDesc, 4, false);
			_os.Write(this.sWebPic, 5, false);
			_os.Write(this.sMobilePic, 6, false);
			_os.Write<List<string>>(this.vGameLabel, 7);
			_os.Write<List<string>>(this.vGamePlatform, 8);
			_os.Write<List<string>>(this.vOpType, 9);
			_os.Write<List<string>>(this.vLoginType, 10);
			// bIsVertical is the only bool here. It defaults to true, so a fresh object writes
			// true at tag 11.
			_os.Write(this.bIsVertical, 11);
			_os.Write(this.iGameType, 12);
			_os.Write(this.iMouseType, 13);
			_os.Write(this.sEvaluation, 14, false);
			_os.Write(this.iIGNScore, 15);
			_os.Write(this.sSummary, 16, false);
			_os.Write(this.sDeveloper, 17, false);
			_os.Write(this.sPublisher, 18, false);
			_os.Write<List<CloudGamePreviewInfo>>(this.vPreviewInfo, 19);
			_os.Write(this.lPublishTime, 20);
			_os.Write<List<CloudGameCoverCornerMark>>(this.vCornerMark, 21);
			_os.Write(this.dIGNScore, 22);
			_os.Write(this.iGameLoginType, 23);
			// Tag 24 holds CloudGameClassifiedGameLibLabel items, each written as a sub-struct
			// with its own tags 0 and 1.
			_os.Write<List<CloudGameClassifiedGameLibLabel>>(this.vLabel, 24);
			_os.Write(this.iMultiplayerNum, 25);
			_os.Write(this.iTrialType, 26);
			_os.Write(this.iCodeRateType, 27);
			_os.Write(this.sTrialGuideAction, 28, false);
			_os.Write(this.sMasterGameId, 29, false);
		}
		/// <summary>
		/// Every Read passes the field's current value with false as the required flag. The
		/// requests run in the same ascending order WriteTo uses, from tag 0 through tag 29.
		/// </summary>
		public override void ReadFrom(JceInputStream _is)
		{
			this.sGamePackage = _is.Read(this.sGamePackage, 0, false);
			this.sGameName = _is.Read(this.sGameName, 1, false);
			this.sEngName = _is.Read(this.sEngName, 2, false);
			// A list is only replaced when tag 3 is present.
			this.vGameKeyword = _is.Read<List<string>>(this.vGameKeyword, 3, false);
			this.sDesc = _is.Read(this.sDesc, 4, false);
			this.sWebPic = _is.Read(this.sWebPic, 5, false);
			this.sMobilePic = _is.Read(this.sMobilePic, 6, false);
			this.vGameLabel = _is.Read<List<string>>(this.vGameLabel, 7, false);
			this.vGamePlatform = _is.Read<List<string>>(this.vGamePlatform, 8, false);
			this.vOpType = _is.Read<List<string>>(this.vOpType, 9, false);
			this.vLoginType = _is.Read<List<string>>(this.vLoginType, 10, false);
			this.bIsVertical = _is.Read(this.bIsVertical, 11, false);
			this.iGameType = _is.Read(this.iGameType, 12, false);
			this.iMouseType = _is.Read(this.iMouseType, 13, false);
			this.sEvaluation = _is.Read(this.sEvaluation, 14, false);
			this.iIGNScore = _is.Read(this.iIGNScore, 15, false);
			this.sSummary = _is.Read(this.sSummary, 16, false);
			this.sDeveloper = _is.Read(this.sDeveloper, 17, false);
			this.sPublisher = _is.Read(this.sPublisher, 18, false);
			// The struct lists at tags 19, 21 and 24 are read with their element types given as
			// the generic argument.
			this.vPreviewInfo = _is.Read<List<CloudGamePreviewInfo>>(this.vPreviewInfo, 19, false);
			this.lPublishTime = _is.Read(this.lPublishTime, 20, false);
			this.vCornerMark = _is.Read<List<CloudGameCoverCornerMark>>(this.vCornerMark, 21, false);
			this.dIGNScore = _is.Read(this.dIGNScore, 22, false);
			this.iGameLoginType = _is.Read(this.iGameLoginType, 23, false);
			this.vLabel = _is.Read<List<CloudGameClassifiedGameLibLabel>>(this.vLabel, 24, false);
			this.iMultiplayerNum = _is.Read(this.iMultiplayerNum, 25, false);
			this.iTrialType = _is.Read(this.iTrialType, 26, false);
			this.iCodeRateType = _is.Read(this.iCodeRateType, 27, false);
			this.sTrialGuideAction = _is.Read(this.sTrialGuideAction, 28, false);
			this.sMasterGameId = _is.Read(this.sMasterGameId, 29, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.sGamePackage, "sGamePackage");
			_jceDisplayer.Display(this.sGameName, "sGameName");
			_jceDisplayer.Display(this.sEngName, "sEngName");
			// List fields use the generic Display overload keyed on the element type: string for
			// tags 3 and 7 to 10, and the struct types for tags 19, 21 and 24.
			_jceDisplayer.Display<string>(this.vGameKeyword, "vGameKeyword");
			_jceDisplayer.Display(this.sDesc, "sDesc");
			_jceDisplayer.Display(this.sWebPic, "sWebPic");
			_jceDisplayer.Display(this.sMobilePic, "sMobilePic");
			_jceDisplayer.Display<string>(this.vGameLabel, "vGameLabel");
			_jceDisplayer.Display<string>(this.vGamePlatform, "vGamePlatform");
			_jceDisplayer.Display<string>(this.vOpType, "vOpType");
			_jceDisplayer.Display<string>(this.vLoginType, "vLoginType");
			_jceDisplayer.Display(this.bIsVertical, "bIsVertical");
			_jceDisplayer.Display(this.iGameType, "iGameType");
			_jceDisplayer.Display(this.iMouseType, "iMouseType");
			_jceDisplayer.Display(this.sEvaluation, "sEvaluation");
			_jceDisplayer.Display(this.iIGNScore, "iIGNScore");
			_jceDisplayer.Display(this.sSummary, "sSummary");
			_jceDisplayer.Display(this.sDeveloper, "sDeveloper");
			_jceDisplayer.Display(this.sPublisher, "sPublisher");
			_jceDisplayer.Display<CloudGamePreviewInfo>(this.vPreviewInfo, "vPreviewInfo");
			_jceDisplayer.Display(this.lPublishTime, "lPublishTime");
			_jceDisplayer.Display<CloudGameCoverCornerMark>(this.vCornerMark, "vCornerMark");
			_jceDisplayer.Display(this.dIGNScore, "dIGNScore");
			_jceDisplayer.Display(this.iGameLoginType, "iGameLoginType");
			_jceDisplayer.Display<CloudGameClassifiedGameLibLabel>(this.vLabel, "vLabel");
			_jceDisplayer.Display(this.iMultiplayerNum, "iMultiplayerNum");
			_jceDisplayer.Display(this.iTrialType, "iTrialType");
			_jceDisplayer.Display(this.iCodeRateType, "iCodeRateType");
			_jceDisplayer.Display(this.sTrialGuideAction, "sTrialGuideAction");
			_jceDisplayer.Display(this.sMasterGameId, "sMasterGameId");
		}
		/// <summary>
		/// Backing fields exist only for scalars and strings. Strings start empty and numbers start
		/// at 0.
		/// </summary>
		private string _sGamePackage = "";
		private string _sGameName = "";
		private string _sEngName = "";
		private string _sDesc = "";
		private string _sWebPic = "";
		private string _sMobilePic = "";
		/// <summary>
		/// The only non-zero default in this struct. A fresh object, or one read from input without
		/// tag 11, reports true.
		/// </summary>
		private bool _bIsVertical = true;
		private int _iGameType;
		private int _iMouseType;
		private string _sEvaluation = "";
		private int _iIGNScore;
		private string _sSummary = "";
		private string _sDeveloper = "";
		private string _sPublisher = "";
		private long _lPublishTime;
		private double _dIGNScore;
		private int _iGameLoginType;
		private int _iMultiplayerNum;
		private int _iTrialType;
		private int _iCodeRateType;
		private string _sTrialGuideAction = "";
		private string _sMasterGameId = "";
	}
}
