/*
 * Keeps a user's prices for the parts of one subsystem, one UserPrice per part Id, looked up
 * through the string indexer. The parameterless constructor leaves Prices null for XML
 * deserialization to fill. The other constructor seeds zero prices from the given profiles and
 * brackets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace MelteRio.Data
{
	[Serializable, XmlRoot]
	[System.Diagnostics.DebuggerDisplay("{Id, nq}")]
	public sealed class UserSubsystemPrice
	{
		public UserSubsystemPrice() { }

		public UserSubsystemPrice(string id, ProfileDB[] vProfiles, ProfileDB[] hProfiles, ProfileDB[] topProfiles, BracketDB[] brackets)
		{
			Id = id;
			Prices = new List<UserPrice>();

			// Vertical profiles and brackets are added without a duplicate check and must not be
			// null; horizontal and top profiles are optional and skip Ids already listed.
			foreach (var p in vProfiles)
			{
				Prices.Add(new UserPrice { Id = p.Id });
			}

			if (hProfiles != null)
			{
				foreach (var p in hProfiles)
				{
					if (Prices.FirstOrDefault(pr => pr.Id == p.Id) == null)
					{
						Prices.Add(new UserPrice { Id = p.Id });
					}
				}
			}

			if (topProfiles != null)
			{
				foreach (var p in topProfiles)
				{
					if (Prices.FirstOrDefault(pr => pr.Id == p.Id) == null)
					{
						Prices.Add(new UserPrice { Id = p.Id });
					}
				}
			}

			foreach (var s in brackets)
			{
				Prices.Add(new UserPrice { Id = s.Id });
			}
		}

		public string Id { get; set; }
		public List<UserPrice> Prices { get; set; }

		public UserPrice this[string id]
		{
			// Returns the first entry with that Id, or null when none matches.
			get { return Prices.FirstOrDefault(pp => pp.Id == id); }
		}

		public bool DiffWeightWindBrackets { get; set; }
	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("{Id, nq} {Price, nq} {Price2, nq}")]
	public sealed class UserPrice
	{
		public string Id { get; set; }
		public double Price { get; set; }
		public double Price2 { get; set; }
	}
}
