/*
 * Contract for items that can take property values from a base item, plus shared marker strings;
 * NONE as a BaseId means no base.
 */
using System.Collections.Generic;

namespace MelteRio.Data.Input
{
    public interface IInheritable
    {
        string Id { get; set; }
        string BaseId { get; set; }
        List<string> OverrideProperties { get; set; }
    }
    
    public static class InheritableConst
    {
        public const string NONE = "Нет";
        public const string THIS_ID = "ThisId";
    }
}
