using System;

namespace MelteRio.Data {
    /// <summary>
    /// Bit flags, so loads combine, for example Weight|Wind = 3.
    /// </summary>
    [Flags]
    public enum Load {
        None = 0x0,
        Weight = 0x01,
        Wind = 0x02,
        Ice = 0x04,
        Seismic = 0x08,
        Snow = 0x10,
    }

    /// <summary>
    /// TopAndBottom = 1|2 = 3 and is declared before its parts.
    /// </summary>
    [Flags]
    public enum LoadArea {
        /// <summary>
        /// Верх и низ
        /// </summary>
        TopAndBottom = Top | Bottom,
        /// <summary>
        /// Верх
        /// </summary>
        Top = 0x01,
        /// <summary>
        /// Низ
        /// </summary>
        Bottom = 0x02,
    }
}
