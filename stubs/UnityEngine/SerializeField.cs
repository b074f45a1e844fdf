// Stand-in for Unity's SerializeField attribute: Instantiate copies such non-public fields.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}
}
