/*
 * Holds one trial notice: a game package, a 64-bit player uid, a room id and an int remaining
 * time. WriteTo and ReadFrom map them to Jce tags 0 to 3, and Display lists them by name. Both
 * serializing methods must keep the same tag for each property.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameTrialNotify : JceStruct
    {
        public CloudGameTrialNotify()
        {
        }

        private string _sGamePackage = "";

        public string sGamePackage
        {
            get { return _sGamePackage; }
            set { _sGamePackage = value; }
        }

        /// <summary>
        /// The uid is a long, so its full 64-bit range survives the round trip, while the remaining
        /// time is an int.
        /// </summary>
        private long _lPlayerUid;

        public long lPlayerUid
        {
            get { return _lPlayerUid; }
            set { _lPlayerUid = value; }
        }

        private string _sRoomId = "";

        public string sRoomId
        {
            get { return _sRoomId; }
            set { _sRoomId = value; }
        }

        private int _iRemainTime;

        public int iRemainTime
        {
            get { return _iRemainTime; }
            set { _iRemainTime = value; }
        }

        /// <summary>
        /// Strings and numbers alternate across tags 0 to 3, and a reader matches them only by tag,
        /// never by position.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.sGamePackage, 0, false);
            _os.Write(this.lPlayerUid, 1);
            _os.Write(this.sRoomId, 2, false);
            _os.Write(this.iRemainTime, 3);
        }

        /// <summary>
        /// Every tag is optional. For example, a stream holding only tags 1 and 3 sets the uid and
        /// remaining time, while both strings keep their current values.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.sGamePackage = _is.Read(this.sGamePackage, 0, false);
            this.lPlayerUid = _is.Read(this.lPlayerUid, 1, false);
            this.sRoomId = _is.Read(this.sRoomId, 2, false);
            this.iRemainTime = _is.Read(this.iRemainTime, 3, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.sGamePackage, "sGamePackage");
            _ds.Display(this.lPlayerUid, "lPlayerUid");
            _ds.Display(this.sRoomId, "sRoomId");
            _ds.Display(this.iRemainTime, "iRemainTime");
        }

    }
}
