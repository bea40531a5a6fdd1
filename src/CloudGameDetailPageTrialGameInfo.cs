/*
 * Holds trial-play data for a cloud game: remaining time, queue size, a title, two guide strings
 * and a nested CloudGameBaseInfo. WriteTo and ReadFrom tie each property to a fixed Jce tag from 0
 * to 5, so both methods must keep the same tag for the same property or a round trip moves values
 * into the wrong fields. Display prints the same six values, in tag order, into a StringBuilder
 * for logging.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameDetailPageTrialGameInfo : JceStruct
    {
        public CloudGameDetailPageTrialGameInfo()
        {
        }

        private int _iRemainTime;

        public int iRemainTime
        {
            get { return _iRemainTime; }
            set { _iRemainTime = value; }
        }

        /// <summary>
        /// String fields start as empty strings, and that is the value ReadFrom keeps when their
        /// tag is absent from the stream.
        /// </summary>
        private string _sTrialTitle = "";

        public string sTrialTitle
        {
            get { return _sTrialTitle; }
            set { _sTrialTitle = value; }
        }

        private int _iQueueSize;

        public int iQueueSize
        {
            get { return _iQueueSize; }
            set { _iQueueSize = value; }
        }

        private string _sTrialGuide = "";

        public string sTrialGuide
        {
            get { return _sTrialGuide; }
            set { _sTrialGuide = value; }
        }

        private string _sTrialGuideAction = "";

        public string sTrialGuideAction
        {
            get { return _sTrialGuideAction; }
            set { _sTrialGuideAction = value; }
        }

        /// <summary>
        /// Unlike the strings, this nested struct has no initializer, so it stays null until it is
        /// assigned or read.
        /// </summary>
        public CloudGameBaseInfo tBaseInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Tags 0 to 5 follow declaration order, and data already written under one number needs
        /// that number to stay the same.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.iRemainTime, 0);
            _os.Write(this.sTrialTitle, 1, false);
            _os.Write(this.iQueueSize, 2);
            _os.Write(this.sTrialGuide, 3, false);
            _os.Write(this.sTrialGuideAction, 4, false);
            _os.Write(this.tBaseInfo, 5);
        }

        /// <summary>
        /// Each Read gets the current value and false, which makes the tag optional. For example, a
        /// stream holding only tags 0 and 2 updates iRemainTime and iQueueSize and leaves the other
        /// four properties as they were.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.iRemainTime = _is.Read(this.iRemainTime, 0, false);
            this.sTrialTitle = _is.Read(this.sTrialTitle, 1, false);
            this.iQueueSize = _is.Read(this.iQueueSize, 2, false);
            this.sTrialGuide = _is.Read(this.sTrialGuide, 3, false);
            this.sTrialGuideAction = _is.Read(this.sTrialGuideAction, 4, false);
            this.tBaseInfo = _is.Read<CloudGameBaseInfo>(this.tBaseInfo, 5, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.iRemainTime, "iRemainTime");
            _ds.Display(this.sTrialTitle, "sTrialTitle");
            _ds.Display(this.iQueueSize, "iQueueSize");
            _ds.Display(this.sTrialGuide, "sTrialGuide");
            _ds.Display(this.sTrialGuideAction, "sTrialGuideAction");
            _ds.Display<CloudGameBaseInfo>(this.tBaseInfo, "tBaseInfo");
        }

    }
}
