/*
 * Holds trial details for one game package: the package string, an int remaining time and an int
 * trial type. WriteTo and ReadFrom use Jce tags 0 to 2 for them, and Display prints them in the
 * same order.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameTrialDetail : JceStruct
    {
        public CloudGameTrialDetail()
        {
        }

        private string _sGamePackage = "";

        public string sGamePackage
        {
            get { return _sGamePackage; }
            set { _sGamePackage = value; }
        }

        private int _iRemainTime;

        public int iRemainTime
        {
            get { return _iRemainTime; }
            set { _iRemainTime = value; }
        }

        private int _iTrialType;

        public int iTrialType
        {
            get { return _iTrialType; }
            set { _iTrialType = value; }
        }

        /// <summary>
        /// The package string leads on tag 0 and the two ints follow on tags 1 and 2, matching the
        /// order in ReadFrom.
        /// </summary>
        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.sGamePackage, 0, false);
            _os.Write(this.iRemainTime, 1);
            _os.Write(this.iTrialType, 2);
        }

        /// <summary>
        /// A missing tag leaves its property unchanged, so an empty stream yields "" and two zeros
        /// on a new instance.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.sGamePackage = _is.Read(this.sGamePackage, 0, false);
            this.iRemainTime = _is.Read(this.iRemainTime, 1, false);
            this.iTrialType = _is.Read(this.iTrialType, 2, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.sGamePackage, "sGamePackage");
            _ds.Display(this.iRemainTime, "iRemainTime");
            _ds.Display(this.iTrialType, "iTrialType");
        }

    }
}
