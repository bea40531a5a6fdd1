/*
 * Describes the style of one bullet as five integers at tags 0 to 4 plus a nested
 * BulletBorderGroundFormat at tag 5. It is serialized, parsed and printed in the same tag order as
 * the other structs here, and the nested struct is handled as one sub-struct through its own
 * methods.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class BulletFormat : JceStruct
	{
		public BulletFormat()
		{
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
		public int iFontSize
		{
			get
			{
				return this._iFontSize;
			}
			set
			{
				this._iFontSize = value;
			}
		}
		public int iTextSpeed
		{
			get
			{
				return this._iTextSpeed;
			}
			set
			{
				this._iTextSpeed = value;
			}
		}
		public int iTransitionType
		{
			get
			{
				return this._iTransitionType;
			}
			set
			{
				this._iTransitionType = value;
			}
		}
		public int iPopupStyle
		{
			get
			{
				return this._iPopupStyle;
			}
			set
			{
				this._iPopupStyle = value;
			}
		}
		/// <summary>
		/// Has no initializer, so it is null until a caller assigns it or ReadFrom takes a value
		/// from tag 5.
		/// </summary>
		public BulletBorderGroundFormat tBorderGroundFormat { get; set; }
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.iFontColor, 0);
			_os.Write(this.iFontSize, 1);
			_os.Write(this.iTextSpeed, 2);
			_os.Write(this.iTransitionType, 3);
			_os.Write(this.iPopupStyle, 4);
			_os.Write(this.tBorderGroundFormat, 5);
		}
		public override void ReadFrom(JceInputStream _is)
		{
			this.iFontColor = _is.Read(this.iFontColor, 0, false);
			this.iFontSize = _is.Read(this.iFontSize, 1, false);
			this.iTextSpeed = _is.Read(this.iTextSpeed, 2, false);
			this.iTransitionType = _is.Read(this.iTransitionType, 3, false);
			this.iPopupStyle = _is.Read(this.iPopupStyle, 4, false);
			// Reads the nested struct as one unit at tag 5. Its own ReadFrom handles the inner
			// tags 0 to 7, which are numbered separately from this struct's tags.
			this.tBorderGroundFormat = _is.Read<BulletBorderGroundFormat>(this.tBorderGroundFormat, 5, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.iFontColor, "iFontColor");
			_jceDisplayer.Display(this.iFontSize, "iFontSize");
			_jceDisplayer.Display(this.iTextSpeed, "iTextSpeed");
			_jceDisplayer.Display(this.iTransitionType, "iTransitionType");
			_jceDisplayer.Display(this.iPopupStyle, "iPopupStyle");
			_jceDisplayer.Display(this.tBorderGroundFormat, "tBorderGroundFormat");
		}
		/// <summary>
		/// Declaration order differs from tag order: iTextSpeed is tag 2 and iTransitionType is tag
		/// 3. Only the numbers in WriteTo and ReadFrom decide the layout. iFontSize starts at 4 and
		/// iTransitionType at 1, and ReadFrom keeps them when their tags are absent.
		/// </summary>
		private int _iFontColor = -1;
		private int _iFontSize = 4;
		private int _iTransitionType = 1;
		private int _iTextSpeed;
		private int _iPopupStyle;
	}
}
