/*
 * Flag set that holds None and a single named system at bit 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Settings {
    [Flags]
    public enum IncognitoSystems {
        None = 0, 
        [Display(Name = "TeldeVo")]
        TeldeVo = 0x01,
    }
}
