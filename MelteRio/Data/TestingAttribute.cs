/*
 * Marker attribute without members, allowed once per property and not inherited.
 */
using System;

namespace MelteRio.Data
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class TestingAttribute : Attribute
	{
	}

}
