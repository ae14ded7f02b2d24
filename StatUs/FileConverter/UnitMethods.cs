namespace StatUs.FileConverter
{
    /// <summary> Unit changes of old files' values. </summary>
    public static class UnitMethods
    {
        /// <summary> kgf (kgf/m²) to kN (kN/m²): 1 kgf = 9.80665 N. </summary>
        public static double TokN(this double kgf) => kgf * 9.80665 / 1000;
    }
}
