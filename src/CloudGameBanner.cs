/*
 * Describes one banner at tags 0 to 7: a title, a banner picture and background, a type code, a
 * game package, a link, a description and a game picture. Only iType is numeric. The other seven
 * fields are strings that start empty, so a fresh banner serializes with blank text at every
 * string tag, and ReadFrom keeps any field whose tag is missing.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class CloudGameBanner : JceStruct
	{
		public CloudGameBanner()
		{
		}
		public string sTitle
		{
			get
			{
				return this._sTitle;
			}
			set
			{
				this._sTitle = value;
			}
		}
		public string sBannerPic
		{
			get
			{
				return this._sBannerPic;
			}
			set
			{
				this._sBannerPic = value;
			}
		}
		public string sBannerBackground
		{
			get
			{
				return this._sBannerBackground;
			}
			set
			{
				this._sBannerBackground = value;
			}
		}
		public int iType
		{
			get
			{
				return this._iType;
			}
			set
			{
				this._iType = value;
			}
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
		public string sUrl
		{
			get
			{
				return this._sUrl;
			}
			set
			{
				this._sUrl = value;
			}
		}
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
		public string sGamePic
		{
			get
			{
				return this._sGamePic;
			}
			set
			{
				this._sGamePic = value;
			}
		}
		/// <summary>
		/// Tag 3 is the one integer among the strings. The Write calls run in ascending tag order,
		/// the same order ReadFrom requests them.
		/// </summary>
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.sTitle, 0, false);
			_os.Write(this.sBannerPic, 1, false);
			_os.Write(this.sBannerBackground, 2, false);
			_os.Write(this.iType, 3);
			_os.Write(this.sGamePackage, 4, false);
			_os.Write(this.sUrl, 5, false);
			_os.Write(this.sDesc, 6, false);
			_os.Write(this.sGamePic, 7, false);
		}
		/// <summary>
		/// Reads in the same tag order as WriteTo. Each missing tag leaves its field's prior value.
		/// </summary>
		public override void ReadFrom(JceInputStream _is)
		{
			this.sTitle = _is.Read(this.sTitle, 0, false);
			this.sBannerPic = _is.Read(this.sBannerPic, 1, false);
			this.sBannerBackground = _is.Read(this.sBannerBackground, 2, false);
			this.iType = _is.Read(this.iType, 3, false);
			this.sGamePackage = _is.Read(this.sGamePackage, 4, false);
			this.sUrl = _is.Read(this.sUrl, 5, false);
			this.sDesc = _is.Read(this.sDesc, 6, false);
			this.sGamePic = _is.Read(this.sGamePic, 7, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.sTitle, "sTitle");
			_jceDisplayer.Display(this.sBannerPic, "sBannerPic");
			_jceDisplayer.Display(this.sBannerBackground, "sBannerBackground");
			_jceDisplayer.Display(this.iType, "iType");
			_jceDisplayer.Display(this.sGamePackage, "sGamePackage");
			_jceDisplayer.Display(this.sUrl, "sUrl");
			_jceDisplayer.Display(this.sDesc, "sDesc");
			_jceDisplayer.Display(this.sGamePic, "sGamePic");
		}
		private string _sTitle = "";
		private string _sBannerPic = "";
		private string _sBannerBackground = "";
		/// <summary>
		/// iType has no explicit initializer and so starts at 0, unlike the strings, which start as
		/// empty strings.
		/// </summary>
		private int _iType;
		private string _sGamePackage = "";
		private string _sUrl = "";
		private string _sDesc = "";
		private string _sGamePic = "";
	}
}
