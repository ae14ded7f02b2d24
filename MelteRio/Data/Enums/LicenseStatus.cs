/*
 * License check outcomes as bit flags, so several problems can be reported together. Ok is zero,
 * meaning no flag is set, and every other status has its own bit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Enums {
    [Flags]
    public enum LicenseStatus {
        Ok = 0x0000,
        Other = 0x0001,

        NoLicense = 0x0002,
        NotFoundComputer = 0x0004,
        LicenseExpired = 0x0008,
        ExceededUsersLimit = 0x0010,
        CriticalBug = 0x0020,
        SessionFinalized = 0x0040,
        NoActiveNetLicense = 0x0080,
        SessionFinalizedByAdmin = 0x0100,
        NeedConfirmComputer = 0x0200,
        ForbiddenComputer = 0x0400,
    }
}
