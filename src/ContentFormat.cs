/*
 * Holds four int formatting settings: font color, font size, popup style and nickname font color,
 * on Jce tags 0 to 3. Non-zero defaults are set on three of the backing fields, and ReadFrom keeps
 * them whenever a tag is missing.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class ContentFormat : JceStruct
    {
        public ContentFormat()
        {
        }

        /// <summary>
        /// Starts at -1, not 0, and both color fields share this default.
        /// </summary>
        private int _iFontColor = -1;

        public int iFontColor
        {
            get { return _iFontColor; }
            set { _iFontColor = value; }
        }

        /// <summary>
        /// Starts at 4, so a stream without tag 1 leaves the size at 4.
        /// </summary>
        private int _iFontSize = 4;

        public int iFontSize
        {
            get { return _iFontSize; }
            set { _iFontSize = value; }
        }

        private int _iPopupStyle;

        public int iPopupStyle
        {
            get { return _iPopupStyle; }
            set { _iPopupStyle = value; }
        }

        private int _iNickNameFontColor = -1;

        public int iNickNameFontColor
        {
            get { return _iNickNameFontColor; }
            set { _iNickNameFontColor = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.iFontColor, 0);
            _os.Write(this.iFontSize, 1);
            _os.Write(this.iPopupStyle, 2);
            _os.Write(this.iNickNameFontColor, 3);
        }

        /// <summary>
        /// Because each Read gets the current value, a stream holding only tag 2 sets iPopupStyle
        /// and leaves the colors at -1 and the size at 4.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.iFontColor = _is.Read(this.iFontColor, 0, false);
            this.iFontSize = _is.Read(this.iFontSize, 1, false);
            this.iPopupStyle = _is.Read(this.iPopupStyle, 2, false);
            this.iNickNameFontColor = _is.Read(this.iNickNameFontColor, 3, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.iFontColor, "iFontColor");
            _ds.Display(this.iFontSize, "iFontSize");
            _ds.Display(this.iPopupStyle, "iPopupStyle");
            _ds.Display(this.iNickNameFontColor, "iNickNameFontColor");
        }

    }
}
