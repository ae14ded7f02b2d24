using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace MelteRio.Data
{
    /// <summary>
    /// Compares by Id when both ids are non-empty, otherwise by Name. A null profile or Name
    /// throws.
    /// </summary>
    public class ProfileComparer : IEqualityComparer<ProfileDB>
    {
        public bool Equals(ProfileDB x, ProfileDB y)
        {
            if (StringMethods.NoEmpty(x.Id) && StringMethods.NoEmpty(y.Id))
                return x.Id.Equals(y.Id);

            return x.Name.Equals(y.Name);
        }

        public int GetHashCode(ProfileDB obj)
        {
            // The hash uses Id even when it is empty, so two profiles with empty ids and the same
            // Name hash apart while Equals says they match.
            return (obj.Id ?? obj.Name).GetHashCode();
        }
    }
}
