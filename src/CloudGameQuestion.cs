/*
 * Holds one question entry: an int id, the question text and a URL. The three values use Jce tags
 * 0 to 2 in WriteTo and ReadFrom, and Display prints them in the same order.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameQuestion : JceStruct
    {
        public CloudGameQuestion()
        {
        }

        /// <summary>
        /// The id defaults to 0, so an instance that was never read cannot be told apart from one
        /// whose stream held id 0.
        /// </summary>
        private int _iId;

        public int iId
        {
            get { return _iId; }
            set { _iId = value; }
        }

        private string _sQuestion = "";

        public string sQuestion
        {
            get { return _sQuestion; }
            set { _sQuestion = value; }
        }

        private string _sUrl = "";

        public string sUrl
        {
            get { return _sUrl; }
            set { _sUrl = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.iId, 0);
            _os.Write(this.sQuestion, 1, false);
            _os.Write(this.sUrl, 2, false);
        }

        /// <summary>
        /// Reads are optional per tag, and a missing tag keeps whatever value the property already
        /// holds.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.iId = _is.Read(this.iId, 0, false);
            this.sQuestion = _is.Read(this.sQuestion, 1, false);
            this.sUrl = _is.Read(this.sUrl, 2, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.iId, "iId");
            _ds.Display(this.sQuestion, "sQuestion");
            _ds.Display(this.sUrl, "sUrl");
        }

    }
}
