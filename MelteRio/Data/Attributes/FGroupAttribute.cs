/*
 * Property attribute that names a group and a short form of it, and builds labels that put the
 * group before or after a property name.
 */
using System;

namespace MelteRio.Data.Attributes {
	[AttributeUsage(AttributeTargets.Property)]
	public class FGroupAttribute : Attribute {
		public FGroupAttribute(string name, bool inTheEnd = false) {
			Name = name;
			// With one name, Short equals Name, so ShortName and FullName return the same text.
			Short = name;
			InTheEnd = inTheEnd;
		}

		public FGroupAttribute(string name, string sh, bool inTheEnd = false) {
			Name = name;
			Short = sh;
			InTheEnd = inTheEnd;
		}

		public string Name { get; }
		public string Short { get; }
		public bool InTheEnd { get; }

		/// <summary>
		/// For example, with group "Load" and InTheEnd false, FullName("Max") gives "Load. Max";
		/// with InTheEnd true it gives "Max Load", with a space and no dot.
		/// </summary>
		public string FullName(string name) => InTheEnd ? name + " " + Name : Name + ". " + name;
		public string ShortName(string name) => InTheEnd ? name + " " + Short : Short + ". " + name;
		public string ShortWrapName(string name) => InTheEnd ? name + "\n" + Short : Short + "\n" + name;
	}
}
