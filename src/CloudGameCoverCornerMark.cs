/*
 * Holds a corner mark for a game cover: a description at tag 0 and a picture URL at tag 1.
 * CloudGameBaseInfo keeps a list of these at tag 21.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class CloudGameCoverCornerMark : JceStruct
	{
		public CloudGameCoverCornerMark()
		{
		}
		public string sDesc
		{
			get
			{
				return this._sDesc;
			}
			set
			{
				this._sDesc = value;
			}
		}
		public string sPicUrl
		{
			get
			{
				return this._sPicUrl;
			}
			set
			{
				this._sPicUrl = value;
			}
		}
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(this.sDesc, 0, false);
			_os.Write(this.sPicUrl, 1, false);
		}
		public override void ReadFrom(JceInputStream _is)
		{
			this.sDesc = _is.Read(this.sDesc, 0, false);
			this.sPicUrl = _is.Read(this.sPicUrl, 1, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.sDesc, "sDesc");
			_jceDisplayer.Display(this.sPicUrl, "sPicUrl");
		}
		/// <summary>
		/// Both strings start empty, so a fresh mark writes two empty strings, and ReadFrom keeps
		/// them when the tags are absent.
		/// </summary>
		private string _sDesc = "";
		private string _sPicUrl = "";
	}
}
