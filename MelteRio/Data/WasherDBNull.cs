/*
 * Preset washer with Id "None", Name and Text "Нет", and Wx and edge distance set to zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Common.Data.Input;
using MelteRio.Data.Attributes;

namespace MelteRio.Data
{
	[Serializable]
	public sealed class WasherDBNull : WasherDB
	{
		public WasherDBNull()
		{
			Id = "None";
			Name = "Нет";
			Text = "Нет";
			Wx = 0;
			DistEdgeToAnker = 0;
		}
	}
}
