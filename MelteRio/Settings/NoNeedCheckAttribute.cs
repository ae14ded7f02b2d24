/*
 * A marker attribute with no data, usable only on properties.
 */
using System;

namespace MelteRio.Settings {
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class NoNeedCheckAttribute : Attribute { }
}
