/*
 * Describes a gateway endpoint: an IP string, a port, a host name and an int protocol code.
 * WriteTo and ReadFrom map them to Jce tags 0 to 3, and Display lists them by name for logging.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameGatewayInfo : JceStruct
    {
        public CloudGameGatewayInfo()
        {
        }

        private string _sServerIP = "";

        public string sServerIP
        {
            get { return _sServerIP; }
            set { _sServerIP = value; }
        }

        /// <summary>
        /// The port is a plain int with no range check, so any value that is set or read, even a
        /// negative one, is stored as is.
        /// </summary>
        private int _iServerPort;

        public int iServerPort
        {
            get { return _iServerPort; }
            set { _iServerPort = value; }
        }

        private string _sServerHost = "";

        public string sServerHost
        {
            get { return _sServerHost; }
            set { _sServerHost = value; }
        }

        private int _iSignalProtocol;

        public int iSignalProtocol
        {
            get { return _iSignalProtocol; }
            set { _iSignalProtocol = value; }
        }

        /// <summary>
        /// The two strings sit on tags 0 and 2 and the two ints on tags 1 and 3, so they alternate.
        /// A new field needs a fresh tag, 4 or higher.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.sServerIP, 0, false);
            _os.Write(this.iServerPort, 1);
            _os.Write(this.sServerHost, 2, false);
            _os.Write(this.iSignalProtocol, 3);
        }

        /// <summary>
        /// Every tag is optional, so an empty stream leaves both strings "" and both ints 0.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.sServerIP = _is.Read(this.sServerIP, 0, false);
            this.iServerPort = _is.Read(this.iServerPort, 1, false);
            this.sServerHost = _is.Read(this.sServerHost, 2, false);
            this.iSignalProtocol = _is.Read(this.iSignalProtocol, 3, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.sServerIP, "sServerIP");
            _ds.Display(this.iServerPort, "iServerPort");
            _ds.Display(this.sServerHost, "sServerHost");
            _ds.Display(this.iSignalProtocol, "iSignalProtocol");
        }

    }
}
