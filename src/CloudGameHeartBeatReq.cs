/*
 * Pairs a UserId with a room id string for a heartbeat request, written on Jce tags 0 and 1 and
 * read back from the same tags.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameHeartBeatReq : JceStruct
    {
        public CloudGameHeartBeatReq()
        {
        }

        /// <summary>
        /// The UserId has no initializer and stays null until it is set or read, while sRoomId
        /// starts as "".
        /// </summary>
        public UserId tId
        {
            get;
            set;
        }

        private string _sRoomId = "";

        public string sRoomId
        {
            get { return _sRoomId; }
            set { _sRoomId = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.tId, 0);
            _os.Write(this.sRoomId, 1, false);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            this.tId = _is.Read<UserId>(this.tId, 0, false);
            this.sRoomId = _is.Read(this.sRoomId, 1, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display<UserId>(this.tId, "tId");
            _ds.Display(this.sRoomId, "sRoomId");
        }

    }
}
