/*
 * A message with a long at tag 0 and strings at tags 1 and 2, written, read and printed in that
 * tag order. Reads must ask for tags in ascending order, since the input stream only moves
 * forward. Each read gets the field's current value, so an absent tag leaves the field unchanged.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    /// <summary>
    /// The user's identity carried at tag 0 of requests: uid, guid and user agent.
    /// </summary>
    public sealed class UserId : JceStruct
    {
        public UserId()
        {
        }

        private long _lUid;

        public long lUid
        {
            get { return this._lUid; }
            set { this._lUid = value; }
        }

        /// <summary>
        /// Empty rather than null, so the writer still puts this tag out, as a head and a zero
        /// length.
        /// </summary>
        private string _sGuid = "";

        public string sGuid
        {
            get { return this._sGuid; }
            set { this._sGuid = value; }
        }

        private string _sZenteRixUA = "";

        public string sZenteRixUA
        {
            get { return this._sZenteRixUA; }
            set { this._sZenteRixUA = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.lUid, 0);
            _os.Write(this.sGuid, 1, false);
            _os.Write(this.sZenteRixUA, 2, false);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            this.lUid = _is.Read(this.lUid, 0, false);
            this.sGuid = _is.Read(this.sGuid, 1, false);
            this.sZenteRixUA = _is.Read(this.sZenteRixUA, 2, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.lUid, "lUid");
            _ds.Display(this.sGuid, "sGuid");
            _ds.Display(this.sZenteRixUA, "sZenteRixUA");
        }

    }
}
