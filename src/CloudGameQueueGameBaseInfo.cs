/*
 * Describes a game in a queue: package and name strings, two picture strings, an orientation flag,
 * type, rate and trial codes, a list of strings and a guide action string. WriteTo and ReadFrom
 * map these ten values to Jce tags 0 to 9 in declaration order, and Display prints them in the
 * same order. Only the orientation flag starts as true; the other values start at 0, "" or null.
 */
using System.Text;
using System.Collections.Generic;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameQueueGameBaseInfo : JceStruct
    {
        public CloudGameQueueGameBaseInfo()
        {
        }

        private string _sGamePackage = "";

        public string sGamePackage
        {
            get { return _sGamePackage; }
            set { _sGamePackage = value; }
        }

        private string _sGameName = "";

        public string sGameName
        {
            get { return _sGameName; }
            set { _sGameName = value; }
        }

        private string _sWebPic = "";

        public string sWebPic
        {
            get { return _sWebPic; }
            set { _sWebPic = value; }
        }

        private string _sMobilePic = "";

        public string sMobilePic
        {
            get { return _sMobilePic; }
            set { _sMobilePic = value; }
        }

        /// <summary>
        /// Defaults to true, not false, so a stream without tag 4 leaves the flag true.
        /// </summary>
        private bool _bIsVertical = true;

        public bool bIsVertical
        {
            get { return _bIsVertical; }
            set { _bIsVertical = value; }
        }

        private int _iGameType;

        public int iGameType
        {
            get { return _iGameType; }
            set { _iGameType = value; }
        }

        /// <summary>
        /// This list has no initializer and stays null until it is assigned or read.
        /// </summary>
        public List<string> vOpType
        {
            get;
            set;
        }

        private int _iCodeRateType;

        public int iCodeRateType
        {
            get { return _iCodeRateType; }
            set { _iCodeRateType = value; }
        }

        private int _iTrialType;

        public int iTrialType
        {
            get { return _iTrialType; }
            set { _iTrialType = value; }
        }

        private string _sTrialGuideAction = "";

        public string sTrialGuideAction
        {
            get { return _sTrialGuideAction; }
            set { _sTrialGuideAction = value; }
        }

        /// <summary>
        /// Tags 0 to 9 line up with declaration order. A new property needs tag 10 or higher so
        /// data written earlier still reads into the right fields.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.sGamePackage, 0, false);
            _os.Write(this.sGameName, 1, false);
            _os.Write(this.sWebPic, 2, false);
            _os.Write(this.sMobilePic, 3, false);
            _os.Write(this.bIsVertical, 4);
            _os.Write(this.iGameType, 5);
            // The list is written as one tagged field, so any number of entries takes up only tag
            // 6.
            _os.Write(this.vOpType, 6);
            _os.Write(this.iCodeRateType, 7);
            _os.Write(this.iTrialType, 8);
            _os.Write(this.sTrialGuideAction, 9, false);
        }

        /// <summary>
        /// Every tag is optional. For example, a stream holding only tags 0, 1 and 5 sets the
        /// package, name and iGameType, leaves bIsVertical true and vOpType unchanged, and leaves
        /// the other strings "" on a new instance.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.sGamePackage = _is.Read(this.sGamePackage, 0, false);
            this.sGameName = _is.Read(this.sGameName, 1, false);
            this.sWebPic = _is.Read(this.sWebPic, 2, false);
            this.sMobilePic = _is.Read(this.sMobilePic, 3, false);
            this.bIsVertical = _is.Read(this.bIsVertical, 4, false);
            this.iGameType = _is.Read(this.iGameType, 5, false);
            // The current list is passed to Read, which also tells it the element type to decode.
            this.vOpType = _is.Read<List<string>>(this.vOpType, 6, false);
            this.iCodeRateType = _is.Read(this.iCodeRateType, 7, false);
            this.iTrialType = _is.Read(this.iTrialType, 8, false);
            this.sTrialGuideAction = _is.Read(this.sTrialGuideAction, 9, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.sGamePackage, "sGamePackage");
            _ds.Display(this.sGameName, "sGameName");
            _ds.Display(this.sWebPic, "sWebPic");
            _ds.Display(this.sMobilePic, "sMobilePic");
            _ds.Display(this.bIsVertical, "bIsVertical");
            _ds.Display(this.iGameType, "iGameType");
            // The list uses the generic Display overload with string as its element type, unlike
            // the scalar fields above it.
            _ds.Display<string>(this.vOpType, "vOpType");
            _ds.Display(this.iCodeRateType, "iCodeRateType");
            _ds.Display(this.iTrialType, "iTrialType");
            _ds.Display(this.sTrialGuideAction, "sTrialGuideAction");
        }

    }
}
