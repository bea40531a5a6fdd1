/*
 * Wraps one message string on Jce tag 0; WriteTo, ReadFrom and Display each handle only that
 * field.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameHeartBeatRsp : JceStruct
    {
        public CloudGameHeartBeatRsp()
        {
        }

        private string _sMessage = "";

        public string sMessage
        {
            get { return _sMessage; }
            set { _sMessage = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.sMessage, 0, false);
        }

        /// <summary>
        /// If tag 0 is missing, sMessage keeps its current value, "" on a fresh instance.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.sMessage = _is.Read(this.sMessage, 0, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.sMessage, "sMessage");
        }

    }
}
