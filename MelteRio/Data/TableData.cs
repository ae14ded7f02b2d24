/*
 * Holds one named numeric table row with a free-text Info field; the debugger shows Name and Value
 * without quotes.
 */
using System;
using System.Diagnostics;

namespace MelteRio.Data
{
    /// <summary> 
    /// Для хранения строк таблиц
    /// </summary> 
    [DebuggerDisplay("{Name, nq} {Value, nq}")]
    [Serializable]
    public sealed class TableData
    {
        public double Value { get; set; }

        public string Name { get; set; }

        public string Info { get; set; }
    }
}
