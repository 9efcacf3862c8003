/*
 * Mutable holder for a check flag, an SDK version code, an EULA version and an array of six
 * unsigned sizes. Each value sits in a private field behind a read-write property.
 */
namespace MasterEditorTWL
{
	internal class RCMrcSpecialList
	{
		public bool hIsCheck
		{
			get
			{
				return this.isCheck;
			}
			set
			{
				this.isCheck = value;
			}
		}

		public uint hSDKVer
		{
			get
			{
				return this.sdkVer;
			}
			set
			{
				this.sdkVer = value;
			}
		}

		public int hEULAVer
		{
			get
			{
				return this.eulaVer;
			}
			set
			{
				this.eulaVer = value;
			}
		}

		public uint[] hShared2SizeArray
		{
			get
			{
				return this.shared2SizeArray;
			}
			set
			{
				this.shared2SizeArray = value;
			}
		}

		public RCMrcSpecialList()
		{
			// hEULAVer is not assigned here and keeps the int default of 0.
			this.hIsCheck = false;
			this.hSDKVer = 0U;
			// Starts with six zeros, but the property setter can later swap in an array of any
			// length, or null.
			this.hShared2SizeArray = new uint[6];
			for (int i = 0; i < this.hShared2SizeArray.Length; i++)
			{
				this.hShared2SizeArray[i] = 0U;
			}
		}

		private bool isCheck;

		private uint sdkVer;

		private int eulaVer;

		private uint[] shared2SizeArray;
	}
}
