using System.Collections.Generic;

namespace MelteRio.Data
{
    /// <summary>
    /// Keys already met: reading a key answers whether it was met before, and records it, so a
    /// hint or a report entry is given once.
    /// </summary>
    public class Already
    {
        private readonly HashSet<string> keys = new HashSet<string>();

        public bool this[string key] => !keys.Add(key);
    }
}
