/*
 * Carries a stream settings change for one UserId. The id sits at tag 0, followed by bit rate,
 * resolution, frame rate and codec type at tags 1 to 4. WriteTo, ReadFrom and Display handle the
 * fields in that order.
 */
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class ChangeStreamSettingReq : JceStruct
	{
		public ChangeStreamSettingReq()
		{
		}
		public UserId tId { get; set; }
		public int iBitRate
		{
			get
			{
				return this._iBitRate;
			}
			set
			{
				this._iBitRate = value;
			}
		}
		public int iResolution
		{
			get
			{
				return this._iResolution;
			}
			set
			{
				this._iResolution = value;
			}
		}
		public int iFrameRate
		{
			get
			{
				return this._iFrameRate;
			}
			set
			{
				this._iFrameRate = value;
			}
		}
		public int iCodecType
		{
			get
			{
				return this._iCodecType;
			}
			set
			{
				this._iCodecType = value;
			}
		}
		public override void WriteTo(JceOutputStream _os)
		{
			// tId has no initializer and is null until assigned. The four integers always have a
			// value to write.
			_os.Write(this.tId, 0);
			_os.Write(this.iBitRate, 1);
			_os.Write(this.iResolution, 2);
			_os.Write(this.iFrameRate, 3);
			_os.Write(this.iCodecType, 4);
		}
		public override void ReadFrom(JceInputStream _is)
		{
			// Each Read passes the current value with false as the required flag, so a partial
			// input updates only the tags it contains.
			this.tId = _is.Read<UserId>(this.tId, 0, false);
			this.iBitRate = _is.Read(this.iBitRate, 1, false);
			this.iResolution = _is.Read(this.iResolution, 2, false);
			this.iFrameRate = _is.Read(this.iFrameRate, 3, false);
			this.iCodecType = _is.Read(this.iCodecType, 4, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _jceDisplayer = new JceDisplayer(_os, _level);
			_jceDisplayer.Display(this.tId, "tId");
			_jceDisplayer.Display(this.iBitRate, "iBitRate");
			_jceDisplayer.Display(this.iResolution, "iResolution");
			_jceDisplayer.Display(this.iFrameRate, "iFrameRate");
			_jceDisplayer.Display(this.iCodecType, "iCodecType");
		}
		private int _iBitRate;
		private int _iResolution;
		private int _iFrameRate;
		/// <summary>
		/// iCodecType alone defaults to -1; the other three settings default to 0. A read that
		/// lacks a setting's tag keeps that default.
		/// </summary>
		private int _iCodecType = -1;
	}
}
