/*
 * Preset washer whose Id, Name and Text are "Авто", with Wx and edge distance set to zero.
 */
using System;


namespace MelteRio.Data
{
    [Serializable]
    public sealed class WasherDBAuto : WasherDB
    {
        public const string AUTO_ID = "Авто";

        public WasherDBAuto()
        {
            Id = AUTO_ID;
            Name = AUTO_ID;
            Text = AUTO_ID;
            Wx = 0;
            DistEdgeToAnker = 0;
        }
    }
}
