/*
 * Wraps a single message string at tag 0. It starts empty and stays empty when ReadFrom finds no
 * tag 0.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class ChangeLiveInfoRsp : JceStruct
	{
		public ChangeLiveInfoRsp()
		{
		}
		public string sMessage
		{
			get
			{
				return this._sMessage;
			}
			set
			{
				this._sMessage = value;
			}
		}
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.sMessage, 0, false);
		}
		public override void ReadFrom(JceInputStream _is)
		{
			this.sMessage = _is.Read(this.sMessage, 0, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			// With only one field, the displayer is used inline instead of being held in a local.
			new JceDisplayer(_os, _level).Display(this.sMessage, "sMessage");
		}
		private string _sMessage = "";
	}
}
