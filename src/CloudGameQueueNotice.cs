/*
 * Wraps a single CloudGameQueuePushInfo on Jce tag 0, so the nested struct is written, read and
 * displayed as one tagged field.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
    public sealed class CloudGameQueueNotice : JceStruct
    {
        public CloudGameQueueNotice()
        {
        }

        /// <summary>
        /// The nested struct has no initializer and is null until it is set or read; ReadFrom
        /// passes this current value along with the tag.
        /// </summary>
        public CloudGameQueuePushInfo tCloudGameQueuePushInfo
        {
            get;
            set;
        }

        public override void WriteTo(JceOutputStream _os)
        {
            _os.Write(this.tCloudGameQueuePushInfo, 0);
        }

        public override void ReadFrom(JceInputStream _is)
        {
            this.tCloudGameQueuePushInfo = _is.Read<CloudGameQueuePushInfo>(this.tCloudGameQueuePushInfo, 0, false);
        }

        public override void Display(StringBuilder _os, int _level)
        {
            JceDisplayer _ds = new JceDisplayer(_os, _level);
            _ds.Display<CloudGameQueuePushInfo>(this.tCloudGameQueuePushInfo, "tCloudGameQueuePushInfo");
        }

    }
}
