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
            // Equals may match on Id or on Name, so profiles that match can differ in either field;
            // only a constant hash stays consistent with Equals.
            return 0;
        }
    }
}
