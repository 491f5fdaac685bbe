using System;

namespace EcmaScript {
	/// <summary>
	/// Marks a field or property that scripts may read and set.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class ExposedMember : Attribute {
	}
}
