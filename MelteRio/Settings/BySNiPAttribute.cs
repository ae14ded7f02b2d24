/*
 * Marker attribute without members, usable only on properties and only inside this assembly.
 */
using System;

namespace MelteRio.Settings
{
	[AttributeUsage(AttributeTargets.Property)]
	internal sealed class BySNiPAttribute : Attribute
	{
	}
}
