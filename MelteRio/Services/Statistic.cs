/*
 * Serializable holder of named integer counters, keyed by string.
 */
namespace MelteRio.Services
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Statistic
    {
        public Dictionary<string, int> Statistics { get; } = new Dictionary<string, int>();
    }
}
