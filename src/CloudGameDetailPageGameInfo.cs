/*
 * Combines a queue size at tag 0 with a nested CloudGameBaseInfo at tag 1. The nested struct's
 * thirty inner tags are written and read by its own methods.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class CloudGameDetailPageGameInfo : JceStruct
	{
		public CloudGameDetailPageGameInfo()
		{
		}
		public int iQueueSize
		{
			get
			{
				return this._iQueueSize;
			}
			set
			{
				this._iQueueSize = value;
			}
		}
		/// <summary>
		/// No initializer, so tBaseInfo is null until it is assigned or filled from tag 1;
		/// iQueueSize meanwhile defaults to 0.
		/// </summary>
		public CloudGameBaseInfo tBaseInfo { get; set; }
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.iQueueSize, 0);
			_os.Write(this.tBaseInfo, 1);
		}
		public override void ReadFrom(JceInputStream _is)
		{
			this.iQueueSize = _is.Read(this.iQueueSize, 0, false);
			this.tBaseInfo = _is.Read<CloudGameBaseInfo>(this.tBaseInfo, 1, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.iQueueSize, "iQueueSize");
			_jceDisplayer.Display(this.tBaseInfo, "tBaseInfo");
		}
		private int _iQueueSize;
	}
}
