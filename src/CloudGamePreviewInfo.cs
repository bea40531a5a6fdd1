/*
 * Holds a preview entry: an int type code plus a video URL and a picture URL. WriteTo and ReadFrom
 * map them to Jce tags 0 to 2, and Display prints them by name.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGamePreviewInfo : JceStruct
    {
        public CloudGamePreviewInfo()
        {
        }

        private int _iType;

        public int iType
        {
            get { return _iType; }
            set { _iType = value; }
        }

        private string _sVideoUrl = "";

        public string sVideoUrl
        {
            get { return _sVideoUrl; }
            set { _sVideoUrl = value; }
        }

        private string _sPicUrl = "";

        public string sPicUrl
        {
            get { return _sPicUrl; }
            set { _sPicUrl = value; }
        }

        /// <summary>
        /// The type code goes on tag 0 ahead of the two URL strings. A reader matches fields by
        /// tag, so these numbers must not change.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.iType, 0);
            _os.Write(this.sVideoUrl, 1, false);
            _os.Write(this.sPicUrl, 2, false);
        }

        /// <summary>
        /// Each tag is optional, so a stream holding only tag 0 sets iType and leaves both URLs "".
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.iType = _is.Read(this.iType, 0, false);
            this.sVideoUrl = _is.Read(this.sVideoUrl, 1, false);
            this.sPicUrl = _is.Read(this.sPicUrl, 2, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.iType, "iType");
            _ds.Display(this.sVideoUrl, "sVideoUrl");
            _ds.Display(this.sPicUrl, "sPicUrl");
        }

    }
}
