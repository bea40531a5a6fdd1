/*
 * Holds two int codes and a byte list. WriteTo and ReadFrom use Jce tags 0 to 2 for them, and
 * Display prints them in the same order.
 */
using System.Text;
using System.Collections.Generic;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class DecorationInfo : JceStruct
    {
        public DecorationInfo()
        {
        }

        private int _iAppId;

        public int iAppId
        {
            get { return _iAppId; }
            set { _iAppId = value; }
        }

        private int _iViewType;

        public int iViewType
        {
            get { return _iViewType; }
            set { _iViewType = value; }
        }

        /// <summary>
        /// The byte list has no initializer and stays null until it is assigned or read.
        /// </summary>
        public List<byte> vData
        {
            get;
            set;
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.iAppId, 0);
            _os.Write(this.iViewType, 1);
            _os.Write(this.vData, 2);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            this.iAppId = _is.Read(this.iAppId, 0, false);
            this.iViewType = _is.Read(this.iViewType, 1, false);
            // The current list is passed along with tag 2, and as with the ints, a missing tag
            // leaves it unchanged.
            this.vData = _is.Read<List<byte>>(this.vData, 2, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.iAppId, "iAppId");
            _ds.Display(this.iViewType, "iViewType");
            // The generic Display overload is used with byte as its element type, so the entries
            // are printed as a list.
            _ds.Display<byte>(this.vData, "vData");
        }

    }
}
