using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    /// <summary>
    /// Условия применения удлинителей
    /// </summary>
    public enum HasExtenderMode {
        /// <summary>
        /// Только при большом вылете
        /// </summary>
        [Display(Name = "При большом вылете", Description = "Удлинители применяются только при большом вылете")]
        OnlyBigLever = 0,
        /// <summary>
        /// Всегда
        /// </summary>
        [Display(Name = "Всегда", Description = "Удлинители применяются всегда")]
        Always = 0x01,
    }
}
