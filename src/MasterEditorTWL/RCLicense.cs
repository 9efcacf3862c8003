/*
 * Immutable publisher and name pair; the public constructor stores a null argument as an empty
 * string, so objects it builds never return null from either getter.
 */
namespace MasterEditorTWL
{
	internal class RCLicense
	{
		public RCLicense(string pub, string name)
		{
			if (pub == null)
			{
				this.hPublisher = "";
			}
			else
			{
				this.hPublisher = pub;
			}
			if (name == null)
			{
				this.hName = "";
			}
			else
			{
				this.hName = name;
			}
		}

		/// <summary>
		/// Leaves both fields null; being private, only code inside the class can call it.
		/// </summary>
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
