/*
 * Detached copy of an item's inheritance fields, so a proposed base change can be tested for
 * cycles without editing the item; OverrideProperties keeps the same list reference.
 */
using System.Collections.Generic;
using MelteRio.BL;

namespace MelteRio.Data.Input
{
    public class InheritableCheck : IInheritable
    {
        public InheritableCheck(IInheritable origin)
        {
            this.Id = origin.Id;
            this.BaseId = origin.BaseId;
            this.OverrideProperties = origin.OverrideProperties;
        }
        public string Id { get; set; }
        public string BaseId { get; set; }
        public List<string> OverrideProperties { get; set; }
    }
}
