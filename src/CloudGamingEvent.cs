/*
 * Carries an event pair of two ints, ev and code, on Jce tags 0 and 1, and Display prints them by
 * name.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGamingEvent : JceStruct
    {
        public CloudGamingEvent()
        {
        }

        /// <summary>
        /// ev is an auto-property and code uses an explicit backing field, but both start at 0 and
        /// serialize the same way.
        /// </summary>
        public int ev
        {
            get;
            set;
        }

        private int _code;

        public int code
        {
            get { return _code; }
            set { _code = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.ev, 0);
            _os.Write(this.code, 1);
        }

        /// <summary>
        /// A missing tag leaves its int unchanged, so 0 in a fresh instance can mean either
        /// "absent" or "sent as 0".
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.ev = _is.Read(this.ev, 0, false);
            this.code = _is.Read(this.code, 1, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.ev, "ev");
            _ds.Display(this.code, "code");
        }

    }
}
