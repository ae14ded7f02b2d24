/*
 * Maps each AllowAnkerType to the fastener kinds it permits and tests membership. For example,
 * Rivet permits SelfTappingScrew but not Bolt. An AllowAnkerType with no entry makes the
 * dictionary lookup throw KeyNotFoundException.
 */
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;

namespace FSI.Statics
{
    public static class AllowAnkerTypeMethods
    {
        private static readonly Dictionary<AllowAnkerType, AnkerType[]> allowAnkerTypes = new Dictionary<AllowAnkerType, AnkerType[]>
        {
            [AllowAnkerType.Anker] = new[] { AnkerType.Anker, AnkerType.Bolt, AnkerType.Screw },
            [AllowAnkerType.Rivet] = new[] { AnkerType.Rivet, AnkerType.SelfTappingScrew }
        };

        public static bool Allow(this AllowAnkerType allowAnkerType, AnkerType ankerType)
        {
            var anker = allowAnkerTypes[allowAnkerType];
            return anker.Contains(ankerType);
        }
    }
}
