/*
 * Holds a connect response: a message, a room id, a server IP, a port, a heartbeat interval and an
 * extra-data string. WriteTo and ReadFrom map these six values to Jce tags 0 to 5 in declaration
 * order, and Display prints them in that order. A reader matches fields by tag, so changing a tag
 * number breaks data written under the old number.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class ConnectCloudGameHostRsp : JceStruct
    {
        public ConnectCloudGameHostRsp()
        {
        }

        private string _sMessage = "";

        public string sMessage
        {
            get { return _sMessage; }
            set { _sMessage = value; }
        }

        private string _sRoomId = "";

        public string sRoomId
        {
            get { return _sRoomId; }
            set { _sRoomId = value; }
        }

        private string _sServerIP = "";

        public string sServerIP
        {
            get { return _sServerIP; }
            set { _sServerIP = value; }
        }

        /// <summary>
        /// The port is a plain int with no range check, so any value that is set or read is kept as
        /// is.
        /// </summary>
        private int _iPort;

        public int iPort
        {
            get { return _iPort; }
            set { _iPort = value; }
        }

        /// <summary>
        /// The interval is a bare int with no unit given here, and it defaults to 0 when tag 4 is
        /// absent.
        /// </summary>
        private int _iHeartBeatInterval;

        public int iHeartBeatInterval
        {
            get { return _iHeartBeatInterval; }
            set { _iHeartBeatInterval = value; }
        }

        private string _sExtraData = "";

        public string sExtraData
        {
            get { return _sExtraData; }
            set { _sExtraData = value; }
        }

        /// <summary>
        /// Strings take tags 0, 1, 2 and 5 and ints take tags 3 and 4. A new field belongs at tag 6
        /// or higher.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.sMessage, 0, false);
            _os.Write(this.sRoomId, 1, false);
            _os.Write(this.sServerIP, 2, false);
            _os.Write(this.iPort, 3);
            _os.Write(this.iHeartBeatInterval, 4);
            _os.Write(this.sExtraData, 5, false);
        }

        /// <summary>
        /// Tags are optional. For example, a stream holding only tags 1, 2 and 3 sets room, IP and
        /// port, while sMessage and sExtraData stay "" on a new instance.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.sMessage = _is.Read(this.sMessage, 0, false);
            this.sRoomId = _is.Read(this.sRoomId, 1, false);
            this.sServerIP = _is.Read(this.sServerIP, 2, false);
            this.iPort = _is.Read(this.iPort, 3, false);
            this.iHeartBeatInterval = _is.Read(this.iHeartBeatInterval, 4, false);
            this.sExtraData = _is.Read(this.sExtraData, 5, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.sMessage, "sMessage");
            _ds.Display(this.sRoomId, "sRoomId");
            _ds.Display(this.sServerIP, "sServerIP");
            _ds.Display(this.iPort, "iPort");
            _ds.Display(this.iHeartBeatInterval, "iHeartBeatInterval");
            _ds.Display(this.sExtraData, "sExtraData");
        }

    }
}
