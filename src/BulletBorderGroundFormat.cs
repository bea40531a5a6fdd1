/*
 * Holds a bullet's border and background style as eight tagged fields and moves it through the Jce
 * tag format. WriteTo emits tags 0 to 7 in order, and ReadFrom asks for the same tags back.
 * Display prints each field by name into a StringBuilder at the given indent level. The tag
 * number, not the property name, identifies a field on the wire, so WriteTo and ReadFrom must
 * agree on every number. Several fields start from non-zero defaults, and those defaults are what
 * an empty or partial input leaves in place.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class BulletBorderGroundFormat : JceStruct
	{
		public BulletBorderGroundFormat()
		{
		}
		public int iEnableUse
		{
			get
			{
				return this._iEnableUse;
			}
			set
			{
				this._iEnableUse = value;
			}
		}
		public int iBorderThickness
		{
			get
			{
				return this._iBorderThickness;
			}
			set
			{
				this._iBorderThickness = value;
			}
		}
		public int iBorderColour
		{
			get
			{
				return this._iBorderColour;
			}
			set
			{
				this._iBorderColour = value;
			}
		}
		public int iBorderDiaphaneity
		{
			get
			{
				return this._iBorderDiaphaneity;
			}
			set
			{
				this._iBorderDiaphaneity = value;
			}
		}
		public int iGroundColour
		{
			get
			{
				return this._iGroundColour;
			}
			set
			{
				this._iGroundColour = value;
			}
		}
		public int iGroundColourDiaphaneity
		{
			get
			{
				return this._iGroundColourDiaphaneity;
			}
			set
			{
				this._iGroundColourDiaphaneity = value;
			}
		}
		public string sAvatarDecorationUrl
		{
			get
			{
				return this._sAvatarDecorationUrl;
			}
			set
			{
				this._sAvatarDecorationUrl = value;
			}
		}
		public int iFontColor
		{
			get
			{
				return this._iFontColor;
			}
			set
			{
				this._iFontColor = value;
			}
		}
		/// <summary>
		/// Tags go out in ascending order, 0 to 7, matching the order ReadFrom asks for them.
		/// Renumbering a tag here without the same change in ReadFrom makes the reader put the
		/// value into the wrong field.
		/// </summary>
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.iEnableUse, 0);
			_os.Write(this.iBorderThickness, 1);
			_os.Write(this.iBorderColour, 2);
			_os.Write(this.iBorderDiaphaneity, 3);
			_os.Write(this.iGroundColour, 4);
			_os.Write(this.iGroundColourDiaphaneity, 5);
			_os.Write(this.sAvatarDecorationUrl, 6, false);
			_os.Write(this.iFontColor, 7);
		}
		/// <summary>
		/// Each Read passes the field's current value and false as the required flag, so a tag
		/// missing from the input leaves that field as it was. For a fresh object, that means the
		/// defaults declared below.
		/// </summary>
		public override void ReadFrom(JceInputStream _is)
		{
			this.iEnableUse = _is.Read(this.iEnableUse, 0, false);
			this.iBorderThickness = _is.Read(this.iBorderThickness, 1, false);
			this.iBorderColour = _is.Read(this.iBorderColour, 2, false);
			this.iBorderDiaphaneity = _is.Read(this.iBorderDiaphaneity, 3, false);
			this.iGroundColour = _is.Read(this.iGroundColour, 4, false);
			this.iGroundColourDiaphaneity = _is.Read(this.iGroundColourDiaphaneity, 5, false);
			this.sAvatarDecorationUrl = _is.Read(this.sAvatarDecorationUrl, 6, false);
			this.iFontColor = _is.Read(this.iFontColor, 7, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.iEnableUse, "iEnableUse");
			_jceDisplayer.Display(this.iBorderThickness, "iBorderThickness");
			_jceDisplayer.Display(this.iBorderColour, "iBorderColour");
			_jceDisplayer.Display(this.iBorderDiaphaneity, "iBorderDiaphaneity");
			_jceDisplayer.Display(this.iGroundColour, "iGroundColour");
			_jceDisplayer.Display(this.iGroundColourDiaphaneity, "iGroundColourDiaphaneity");
			_jceDisplayer.Display(this.sAvatarDecorationUrl, "sAvatarDecorationUrl");
			_jceDisplayer.Display(this.iFontColor, "iFontColor");
		}
		private int _iEnableUse;
		private int _iBorderThickness;
		/// <summary>
		/// The colour fields default to -1 and the two diaphaneity fields to 100. A fresh object
		/// writes those values at tags 2 to 5 and 7, and keeps them after reading input that lacks
		/// those tags.
		/// </summary>
		private int _iBorderColour = -1;
		private int _iBorderDiaphaneity = 100;
		private int _iGroundColour = -1;
		private int _iGroundColourDiaphaneity = 100;
		/// <summary>
		/// Starts as an empty string rather than null, so tag 6 has a string to write before
		/// anything is assigned.
		/// </summary>
		private string _sAvatarDecorationUrl = "";
		private int _iFontColor = -1;
	}
}
