namespace MasterEditorTWL
{
	internal class RCLicense
	{
		public RCLicense(string pub, string name)
		{
			bool flag = pub == null;
			if (flag)
			{
				this.hPublisher = "";
			}
			else
			{
				this.hPublisher = pub;
			}
			bool flag2 = name == null;
			if (flag2)
			{
				this.hName = "";
			}
			else
			{
				this.hName = name;
			}
		}

		private RCLicense()
		{
		}

		public string Name
		{
			get
			{
				return this.hName;
			}
		}

		public string Publisher
		{
			get
			{
				return this.hPublisher;
			}
		}

		private string hPublisher;

		private string hName;
	}
}
