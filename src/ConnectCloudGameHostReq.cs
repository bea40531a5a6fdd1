/*
 * Carries a connect request: a UserId, an app id string and a startup-arguments string. WriteTo
 * and ReadFrom use Jce tags 0 to 2 for them, and Display prints them by name.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class ConnectCloudGameHostReq : JceStruct
    {
        public ConnectCloudGameHostReq()
        {
        }

        /// <summary>
        /// The UserId has no initializer, so it is null until it is set or read, while both strings
        /// start as "".
        /// </summary>
        public UserId tId
        {
            get;
            set;
        }

        private string _sAppId = "";

        public string sAppId
        {
            get { return _sAppId; }
            set { _sAppId = value; }
        }

        private string _sStartupArgs = "";

        public string sStartupArgs
        {
            get { return _sStartupArgs; }
            set { _sStartupArgs = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.tId, 0);
            _os.Write(this.sAppId, 1, false);
            _os.Write(this.sStartupArgs, 2, false);
        }

        /// <summary>
        /// Every tag is optional, so a stream with only tag 1 sets sAppId and leaves tId and
        /// sStartupArgs as they were.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.tId = _is.Read<UserId>(this.tId, 0, false);
            this.sAppId = _is.Read(this.sAppId, 1, false);
            this.sStartupArgs = _is.Read(this.sStartupArgs, 2, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display<UserId>(this.tId, "tId");
            _ds.Display(this.sAppId, "sAppId");
            _ds.Display(this.sStartupArgs, "sStartupArgs");
        }

    }
}
