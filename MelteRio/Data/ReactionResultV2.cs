using System;

namespace MelteRio.Data
{
	/// <summary>
	/// Класс результатов реакций которые поддерживают Распределительные горизонтальные профили
	/// </summary>
    [Serializable]
    public sealed class ReactionResultV2
    {
	    public ReactionResultV2()
	    {
	    }

	    /// <summary>
	    /// Реакции верт профиля
	    /// </summary>
		public double Vert { get; internal set; }

		public bool IsHorDistribution { get; internal set; }

		/// <summary>
		/// Реакции гор профиля 
		/// </summary>
		public double Hor { get; internal set; }
	    /// <summary>
	    /// The _Plus values follow the file's Plus naming, where another comment describes Plus as
	    /// the share of in-phase wind loads.
	    /// </summary>
	    public double Hor_Plus { get; internal set; }

	    /// <summary>
	    /// Реакции верт профиля на передачу нагрузки в гор профиля
	    /// </summary>
	    public double VertHProfile { get; internal set; }
	    public double HorHProfile { get; internal set; }
	    public double HorHProfile_Plus { get; internal set; }

    }
}
