/*
 * License problem flags, each on its own bit so several can combine. Test Ok by equality with 0,
 * since every value contains the zero flag.
 */
using System;

namespace Common.Data.Enums
{
    [Flags]
    public enum LicenseStatus
    {
        Ok = 0,
        Other = 1, 
        NoLicense = 2,
        NotFoundComputer = 4,
        LicenseExpired = 8,
        ExceededUsersLimit = 16,
        CriticalBug  = 32,
        SessionFinalized = 64,
        NoActiveNetLicense = 128
    }
}
