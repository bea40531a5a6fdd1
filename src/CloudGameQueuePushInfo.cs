/*
 * Holds one queue update: game and session ids, a rank, a 64-bit uid, a 64-bit remaining time, an
 * int status and three more strings. WriteTo and ReadFrom map these nine values to Jce tags 0 to 8
 * in declaration order, and Display prints them in that order. The two sides must keep the same
 * tag numbers, or a reader puts values in the wrong properties.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameQueuePushInfo : JceStruct
    {
        public CloudGameQueuePushInfo()
        {
        }

        private string _sGameId = "";

        public string sGameId
        {
            get { return _sGameId; }
            set { _sGameId = value; }
        }

        private string _sQueueSessionId = "";

        public string sQueueSessionId
        {
            get { return _sQueueSessionId; }
            set { _sQueueSessionId = value; }
        }

        /// <summary>
        /// Rank is an int while uid and remaining time are longs, and each keeps its own width
        /// through the round trip.
        /// </summary>
        private int _iRank;

        public int iRank
        {
            get { return _iRank; }
            set { _iRank = value; }
        }

        private long _lUid;

        public long lUid
        {
            get { return _lUid; }
            set { _lUid = value; }
        }

        /// <summary>
        /// The remaining time is a long here, while the trial types in the other files hold theirs
        /// as int.
        /// </summary>
        private long _lRemainTime;

        public long lRemainTime
        {
            get { return _lRemainTime; }
            set { _lRemainTime = value; }
        }

        private int _iStatus;

        public int iStatus
        {
            get { return _iStatus; }
            set { _iStatus = value; }
        }

        private string _sGuid = "";

        public string sGuid
        {
            get { return _sGuid; }
            set { _sGuid = value; }
        }

        private string _sZenteRixUA = "";

        public string sZenteRixUA
        {
            get { return _sZenteRixUA; }
            set { _sZenteRixUA = value; }
        }

        private string _sRoomId = "";

        public string sRoomId
        {
            get { return _sRoomId; }
            set { _sRoomId = value; }
        }

        /// <summary>
        /// Strings take tags 0, 1, 6, 7 and 8 and numbers take tags 2 to 5. A new field belongs at
        /// tag 9 or higher.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.sGameId, 0, false);
            _os.Write(this.sQueueSessionId, 1, false);
            _os.Write(this.iRank, 2);
            _os.Write(this.lUid, 3);
            _os.Write(this.lRemainTime, 4);
            _os.Write(this.iStatus, 5);
            _os.Write(this.sGuid, 6, false);
            _os.Write(this.sZenteRixUA, 7, false);
            _os.Write(this.sRoomId, 8, false);
        }

        /// <summary>
        /// Each tag is optional. For example, a stream with only tags 2 and 5 updates iRank and
        /// iStatus and leaves the seven other properties at their current values, "" and 0 on a
        /// fresh instance.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.sGameId = _is.Read(this.sGameId, 0, false);
            this.sQueueSessionId = _is.Read(this.sQueueSessionId, 1, false);
            this.iRank = _is.Read(this.iRank, 2, false);
            this.lUid = _is.Read(this.lUid, 3, false);
            this.lRemainTime = _is.Read(this.lRemainTime, 4, false);
            this.iStatus = _is.Read(this.iStatus, 5, false);
            this.sGuid = _is.Read(this.sGuid, 6, false);
            this.sZenteRixUA = _is.Read(this.sZenteRixUA, 7, false);
            this.sRoomId = _is.Read(this.sRoomId, 8, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.sGameId, "sGameId");
            _ds.Display(this.sQueueSessionId, "sQueueSessionId");
            _ds.Display(this.iRank, "iRank");
            _ds.Display(this.lUid, "lUid");
            _ds.Display(this.lRemainTime, "lRemainTime");
            _ds.Display(this.iStatus, "iStatus");
            _ds.Display(this.sGuid, "sGuid");
            _ds.Display(this.sZenteRixUA, "sZenteRixUA");
            _ds.Display(this.sRoomId, "sRoomId");
        }

    }
}
