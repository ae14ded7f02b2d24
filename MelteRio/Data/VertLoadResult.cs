namespace MelteRio.Data
{
    [System.Serializable]
    public sealed class VertLoadResult
    {
		/// <summary>
		/// загрузка по всей плошади нагрузки в квадратичной модели
		/// </summary>
		public double	ValueSquare { get; set; }
		/// <summary>
		/// загрузка по всей плошади нагрузки в квадратичной модели деформированного стержня
		/// </summary>
		public double	ValueSquareDeflect { get; set; }

		/// <summary>
		/// загрузка по всей плошади нагрузки в линейной  модели
		/// </summary>
		public double	ValueLinear { get; set; }
		/// <summary>
		/// загрузка по всей плошади нагрузки в линейной модели деформированного стержня.
		/// </summary>
		public double	ValueLinearDeflect { get; set; }

		public double	WeightVProfileToProfiles { get; set; }
		public double	WeightVProfileToBrackets { get; set; }
		/// <summary>
		/// Picks one of the four load values. For example, linear and deflected gives
		/// ValueLinearDeflect.
		/// </summary>
		public double	Value(Linear isLinear, Deflect isDeflect) => isLinear ? isDeflect ? ValueLinearDeflect : ValueLinear : isDeflect ? ValueSquareDeflect : ValueSquare;
	}
}
