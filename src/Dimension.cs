/*
 * Holds a name and value string pair on Jce tags 0 and 1, written, read and displayed in that
 * order.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class Dimension : JceStruct
    {
        public Dimension()
        {
        }

        private string _sName = "";

        public string sName
        {
            get { return _sName; }
            set { _sName = value; }
        }

        private string _sValue = "";

        public string sValue
        {
            get { return _sValue; }
            set { _sValue = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.sName, 0, false);
            _os.Write(this.sValue, 1, false);
        }

        /// <summary>
        /// Both tags are optional, so a stream with only tag 0 sets sName and leaves sValue as it
        /// was, "" on a new instance.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.sName = _is.Read(this.sName, 0, false);
            this.sValue = _is.Read(this.sValue, 1, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.sName, "sName");
            _ds.Display(this.sValue, "sValue");
        }

    }
}
