/*
 * Wind is flag 1 and Weight is flag 2; WindAndWeight combines them into 3.
 */
using System;

namespace MelteRio.Data {
    [Flags]
    public enum WindWeight {
        WindAndWeight = Wind | Weight, Wind = 0x01, Weight = 0x02,
    }
}
