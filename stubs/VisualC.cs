// Stand-in for the Microsoft.VisualC attributes that the native-code compiler puts on the
// native structs it exposes (part 003's belvivan/ and Module1 files). They exist in no .NET 10
// assembly and no served package; here they only mark the structs, as they do there.
using System;

namespace Microsoft.VisualC
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class DebugInfoInPDBAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class MiscellaneousBitsAttribute : Attribute
	{
		public int m_dwAttrs;

		public MiscellaneousBitsAttribute(int miscellaneousBits)
		{
			m_dwAttrs = miscellaneousBits;
		}
	}
}
