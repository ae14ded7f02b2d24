/*
 * Module flags; Russia, Kazakhstan and Canada share bit values with Country, and Seismic takes bit
 * 2.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Settings {
    [Flags]
    public enum Modules {
        None = 0, 
        Russia = 1 << 0,
        Kazakhstan = 1 << 1,
        Seismic = 1 << 2,
        Canada = 1 << 3,
    }
}
