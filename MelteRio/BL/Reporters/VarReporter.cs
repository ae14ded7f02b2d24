using MelteRio.Data;
using MelteRio.Settings;
using System;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Множитель в тексте проверки (коэффициент условий работы к пределу): " • 0.9" после предела (Align.Right)
    /// или "0.9 • " перед ним (Align.Left), знак умножения - из настроек отчёта. Множитель 1 не пишется.
    /// </summary>
    public sealed class VarReporter
    {
        private readonly double value;
        private readonly int decimals;
        private readonly string mark;
        private readonly Align align;

        public VarReporter(double value, int decimals, Align align)
            : this(value, decimals, Settings<SettingsReportData>.Instance.MultiplierMark, align)
        {
        }

        public VarReporter(double value, int decimals, string mark, Align align)
        {
            this.value = value;
            this.decimals = decimals;
            this.mark = mark;
            this.align = align;
        }

        public override string ToString()
        {
            double rounded = Math.Round(value, decimals);
            if (rounded == 1) return string.Empty;
            return align == Align.Left ? $"{rounded} {mark} " : $" {mark} {rounded}";
        }
    }
}
