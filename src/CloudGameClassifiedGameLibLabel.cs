/*
 * Pairs an integer label id at tag 0 with a label name at tag 1. CloudGameBaseInfo carries a list
 * of these at tag 24, and each item is serialized through these WriteTo and ReadFrom methods.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class CloudGameClassifiedGameLibLabel : JceStruct
	{
		public CloudGameClassifiedGameLibLabel()
		{
		}
		public int iLabelId
		{
			get
			{
				return this._iLabelId;
			}
			set
			{
				this._iLabelId = value;
			}
		}
		public string sLabelName
		{
			get
			{
				return this._sLabelName;
			}
			set
			{
				this._sLabelName = value;
			}
		}
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.iLabelId, 0);
			_os.Write(this.sLabelName, 1, false);
		}
		public override void ReadFrom(JceInputStream _is)
		{
			this.iLabelId = _is.Read(this.iLabelId, 0, false);
			this.sLabelName = _is.Read(this.sLabelName, 1, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.iLabelId, "iLabelId");
			_jceDisplayer.Display(this.sLabelName, "sLabelName");
		}
		/// <summary>
		/// Defaults are 0 and an empty name, and ReadFrom keeps them when a tag is missing.
		/// </summary>
		private int _iLabelId;
		private string _sLabelName = "";
	}
}
