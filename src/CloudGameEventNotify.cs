/*
 * Carries one event record: an int event code, a 64-bit player id and three strings for game, room
 * and message. WriteTo puts them on tags 0 to 4 and ReadFrom takes them back from the same tags,
 * so the two lists must stay in step. Display prints them by name in the same order.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameEventNotify : JceStruct
    {
        public CloudGameEventNotify()
        {
        }

        private int _iEvent;

        public int iEvent
        {
            get { return _iEvent; }
            set { _iEvent = value; }
        }

        /// <summary>
        /// The player id is a long, so it keeps its full 64-bit range through WriteTo and ReadFrom,
        /// unlike the int event code.
        /// </summary>
        private long _lPlayerUid;

        public long lPlayerUid
        {
            get { return _lPlayerUid; }
            set { _lPlayerUid = value; }
        }

        private string _sGameId = "";

        public string sGameId
        {
            get { return _sGameId; }
            set { _sGameId = value; }
        }

        private string _sRoomId = "";

        public string sRoomId
        {
            get { return _sRoomId; }
            set { _sRoomId = value; }
        }

        private string _sMessage = "";

        public string sMessage
        {
            get { return _sMessage; }
            set { _sMessage = value; }
        }

        /// <summary>
        /// Tag numbers, not call order, identify each field to the reader, but both methods list
        /// them 0 to 4 so the match is easy to check.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.iEvent, 0);
            _os.Write(this.lPlayerUid, 1);
            _os.Write(this.sGameId, 2, false);
            _os.Write(this.sRoomId, 3, false);
            _os.Write(this.sMessage, 4, false);
        }

        /// <summary>
        /// A missing tag is not an error here. Its property keeps its current value, which on a new
        /// instance is 0 for the numbers and "" for the strings.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.iEvent = _is.Read(this.iEvent, 0, false);
            this.lPlayerUid = _is.Read(this.lPlayerUid, 1, false);
            this.sGameId = _is.Read(this.sGameId, 2, false);
            this.sRoomId = _is.Read(this.sRoomId, 3, false);
            this.sMessage = _is.Read(this.sMessage, 4, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.iEvent, "iEvent");
            _ds.Display(this.lPlayerUid, "lPlayerUid");
            _ds.Display(this.sGameId, "sGameId");
            _ds.Display(this.sRoomId, "sRoomId");
            _ds.Display(this.sMessage, "sMessage");
        }

    }
}
