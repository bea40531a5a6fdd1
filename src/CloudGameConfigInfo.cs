/*
 * Carries a single list of strings at tag 0, and serializes, parses and prints only that list.
 */
using System.Collections.Generic;
using System.Text;
using Wup.Jce;

namespace ZENTERIX
{
	public sealed class CloudGameConfigInfo : JceStruct
	{
		public CloudGameConfigInfo()
		{
		}
		/// <summary>
		/// No initializer: the list is null until it is assigned or read from tag 0.
		/// </summary>
		public List<string> vLoadingGameDesc { get; set; }
		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write<List<string>>(this.vLoadingGameDesc, 0);
		}
		public override void ReadFrom(JceInputStream _is)
		{
			this.vLoadingGameDesc = _is.Read<List<string>>(this.vLoadingGameDesc, 0, false);
		}
		public override void Display(StringBuilder _os, int _level)
		{
			new JceDisplayer(_os, _level).Display<string>(this.vLoadingGameDesc, "vLoadingGameDesc");
		}
	}
}
