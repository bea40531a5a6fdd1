/*
 * Holds a video URL and a cover string on Jce tags 0 and 1; WriteTo, ReadFrom and Display each
 * handle the two in that order.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameVideoInfo : JceStruct
    {
        public CloudGameVideoInfo()
        {
        }

        private string _sVideoUrl = "";

        public string sVideoUrl
        {
            get { return _sVideoUrl; }
            set { _sVideoUrl = value; }
        }

        private string _sVideoCover = "";

        public string sVideoCover
        {
            get { return _sVideoCover; }
            set { _sVideoCover = value; }
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.sVideoUrl, 0, false);
            _os.Write(this.sVideoCover, 1, false);
        }

        /// <summary>
        /// Both tags are optional, so a stream with only tag 1 sets sVideoCover and leaves
        /// sVideoUrl unchanged, "" on a new instance.
        /// </summary>
        public override void ReadFrom(JceInputStream _is)
        {
            this.sVideoUrl = _is.Read(this.sVideoUrl, 0, false);
            this.sVideoCover = _is.Read(this.sVideoCover, 1, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display(this.sVideoUrl, "sVideoUrl");
            _ds.Display(this.sVideoCover, "sVideoCover");
        }

    }
}
