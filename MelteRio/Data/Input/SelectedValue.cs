/*
 * Pairs an item id with a double value; the class is serializable.
 */
using System;

namespace MelteRio.Data.Input
{
    [Serializable]
    public class SelectedValue
    {
        public string Id { get; set; }
        public double Value { get; set; }
    }
}
