namespace MasterEditorTWL
{
	public partial class RCMrcError
	{
		public RCMrcError(string name, uint beg, uint end, string msg, string nameE, string msgE, bool isDownGrade, bool affectRomModified)
		{
			bool flag = name == null;
			if (flag)
			{
				this.hName = "";
			}
			else
			{
				this.hName = name;
			}
			bool flag2 = nameE == null;
			if (flag2)
			{
				this.hNameE = "";
			}
			else
			{
				this.hNameE = nameE;
			}
			this.hBegin = beg;
			this.hEnd = end;
			bool flag3 = msg == null;
			if (flag3)
			{
				this.hMsg = "";
			}
			else
			{
				this.hMsg = msg;
			}
			bool flag4 = msgE == null;
			if (flag4)
			{
				this.hMsgE = "";
			}
			else
			{
				this.hMsgE = msgE;
			}
			this.hEnableModify = isDownGrade;
			this.hAffectRom = affectRomModified;
		}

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
