/*
 * Holds one error entry: a name and a message, each in two forms, a begin and end value, and two
 * flags. The constructor turns any null string into an empty one and stores every other argument
 * as given.
 */
namespace MasterEditorTWL
{
	public partial class RCMrcError
	{
		public RCMrcError(string name, uint beg, uint end, string msg, string nameE, string msgE, bool enableModify, bool affectRom)
		{
			if (name == null)
			{
				this.hName = "";
			}
			else
			{
				this.hName = name;
			}
			if (nameE == null)
			{
				this.hNameE = "";
			}
			else
			{
				this.hNameE = nameE;
			}
			// Stored unchanged, with no check that beg is not greater than end.
			this.hBegin = beg;
			this.hEnd = end;
			if (msg == null)
			{
				this.hMsg = "";
			}
			else
			{
				this.hMsg = msg;
			}
			if (msgE == null)
			{
				this.hMsgE = "";
			}
			else
			{
				this.hMsgE = msgE;
			}
			this.hEnableModify = enableModify;
			this.hAffectRom = affectRom;
		}

		/// <summary>
		/// Private; leaves all four strings null, both bounds 0 and both flags false.
		/// </summary>
		private RCMrcError()
		{
		}

		public bool EnableModify
		{
			get
			{
				return this.hEnableModify;
			}
		}

		public bool AffectRom
		{
			get
			{
				return this.hAffectRom;
			}
		}

		private string hName;

		private uint hBegin;

		private uint hEnd;

		private string hMsg;

		private string hNameE;

		private string hMsgE;

		private bool hEnableModify;

		private bool hAffectRom;
	}
}
