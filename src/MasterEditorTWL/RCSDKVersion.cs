/*
 * Immutable record of an SDK version string, a numeric code and a static flag; the public
 * constructor stores a null version as an empty string.
 */
using System;

namespace MasterEditorTWL
{
	internal class RCSDKVersion
	{
		public RCSDKVersion(string ver, uint code, bool isStatic)
		{
			if (ver == null)
			{
				this.hVersion = "";
			}
			else
			{
				this.hVersion = ver;
			}
			this.hCode = code;
			this.hIsStatic = isStatic;
		}

		private RCSDKVersion()
		{
		}

		public string Version
		{
			get
			{
				return this.hVersion;
			}
		}

		public bool IsStatic
		{
			get
			{
				return this.hIsStatic;
			}
		}

		public uint Code
		{
			get
			{
				return this.hCode;
			}
		}

		private string hVersion;

		private uint hCode;

		private bool hIsStatic;
	}
}
