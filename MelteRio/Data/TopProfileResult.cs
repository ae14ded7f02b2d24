using System;
using System.Text;

namespace MelteRio.Data
{
	/// <summary>
	/// Strength and deflection results for a top (horizontal) profile. Values are filled through
	/// internal setters after construction.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("{ProfileDB.Name, nq} {BeamDB.Notation, nq}")]
	public class TopProfileResult : ICalculationResult, IReport
	{
		public TopProfileResult(CommonData cData, BeamDB beamDB, ProfileDB profileDB)
		{
			CommonData = cData;
			BeamDB = beamDB;
			SpanCount = beamDB.SpanCount;
			ProfileDB = profileDB;

			// Console and first span are taken as representative; GenLenghtsSpan only makes the
			// last span differ, by rounding.
			LenghtConsole = beamDB.Spans[0];
			LenghtSpan = beamDB.Spans[1];

			CorrectBySNIP = true;
			CorrectByUserParams = true;

			// The ice variant derives from this class; without this check each construction would
			// recurse endlessly.
			if (!(this is TopProfileIceResult))
			{
				IceResult = new TopProfileIceResult(cData, beamDB, profileDB);
			}

			// Records the version of the assembly that computed the result.
			Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
		}

		public CommonData CommonData { get; }

		/// <summary>
		/// Результиты по схеме расчета и с гололедом
		/// </summary>
		public TopProfileIceResult IceResult { get; }

		/// <summary>
		/// Количество пролетов
		/// </summary>
		public int SpanCount { get; }

		/// <summary>
		/// База параметров схемы расчета
		/// </summary>
		public BeamDB BeamDB { get; }

		public ProfileDB ProfileDB { get; }

		public double LenghtConsole { get; }

		public double LenghtSpan { get; }

		/// <summary>
		/// линейная весовая нагрузка
		/// q = 
		/// </summary>
		public double WeightLinear { get; internal set; }

		/// <summary>
		/// линейная весовая нагрузка на прогиб
		/// qf = 
		/// </summary>
		public double WeightLinearDeflect { get; internal set; }

		/// <summary>
		/// погонный изгибающий момент в консоли от веса профиля
		/// M = 
		/// </summary>
		public double MomentWeightConsole { get; internal set; }

		/// <summary>
		/// погонный изгибающий момент (на опоре) в пролете от веса профиля
		/// M = 
		/// </summary>
		public double MomentWeightSpan { get; internal set; }

		/// <summary>
		/// погонный изгибающий момент в пролете от веса профиля
		/// M = 
		/// </summary>
		public double MomentWeightSpanOnSpan { get; internal set; }

		/// <summary>
		/// Прогиб (длины консоли) от веса профиля (округленный)
		/// </summary>
		public double DeflectConsoleWeight { get; internal set; }

		/// <summary>
		/// Прогиб (длины самого длинного пролета) от веса профиля (округленный)
		/// </summary>
		public double DeflectSpanWeight { get; internal set; }

		/// <summary>
		/// Коэффициент аэродинамики
		/// </summary>
		public double WindCoefAero { get; internal set; }

		/// <summary>
		/// Коэффициент аэродинамики(для проверки на прочность)
		/// </summary>
		public double WindCoefAeroPlus { get; internal set; }

		/// <summary>
		/// Ветровой район
		/// </summary>
		public string WindZoneText { get; internal set; }

		/// <summary>
		/// Коэффициент корреляции
		/// </summary>
		public double WindCoefCorrelation { get; set; }

		/// <summary>
		/// Коэффициент корреляции(для проверки на прочность)
		/// </summary>
		public double WindCoefCorrelationPlus { get; internal set; }

		double ICalculationResult.WindCoefCorrelation_Plus { get => WindCoefCorrelationPlus; set => WindCoefCorrelationPlus = value; }

		public bool NeedFormula => CommonData.SettingsCalculation.NeedFormula;
		public bool NeedFem => CommonData.SettingsCalculation.NeedFem;

		public double WindLinear { get; internal set; }

		public double WindLinearPlus { get; internal set; }

		public double MomentWindConsole { get; internal set; }

		public double MomentWindConsolePlus { get; internal set; }

		public double MomentWindSpan { get; internal set; }

		public double MomentWindSpanPlus { get; internal set; }
		
		public double MomentWindSpanOnSpan { get; internal set; }

		public double MomentWindSpanOnSpanPlus { get; internal set; }

		public double StressConsole { get; internal set; }

		public double StressConsolePlus { get; internal set; }

		public double StressSpan { get; internal set; }

		public double StressSpanPlus { get; internal set; }

		public double StressSpanOnSpan { get; internal set; }

		public double StressSpanOnSpanPlus { get; internal set; }

		/// <summary>
		/// линейная ветровая нагрузка на прогиб
		/// qf = 
		/// </summary>
		public double WindLinearDeflect { get; internal set; }

		/// <summary>
		/// линейная ветровая нагрузка на прогиб для 2 опоры
		/// qf = 
		/// </summary>
		public double WindLinearDeflectPlus { get; internal set; }

		/// <summary>
		/// Прогиб (длины консоли) от ветрвой нагрузки (округленный)
		/// </summary>
		public double DeflectConsoleWind { get; internal set; }

		/// <summary>
		/// Прогиб (длины консоли) от ветрвой нагрузки (округленный) для 2 опоры
		/// </summary>
		public double DeflectConsoleWindPlus { get; internal set; }

		/// <summary>
		/// Прогиб (длины самого длинного пролета) от ветрвой нагрузки (округленный)
		/// </summary>
		public double DeflectSpanWind { get; internal set; }

		/// <summary>
		/// Прогиб (длины самого длинного пролета) от ветрвой нагрузки (округленный) для 2 опоры
		/// </summary>
		public double DeflectSpanWindPlus { get; internal set; }

		/// <summary>
		/// Допустимый прогиб для консоли
		/// </summary>
		public double AllowDeflectConsole { get; internal set; }

		/// <summary>
		/// Допустимый прогиб для пролета
		/// </summary>
		public double AllowDeflectSpan { get; internal set; }

		/// <summary>
		/// Были-ли пройденны все проверки по СНиП 
		/// </summary>
		public bool CorrectBySNIP { get; internal set; }

		/// <summary>
		/// Были-ли пройденны проверки по СНиП на прочность заклёпок и анкеров
		/// </summary>
		public bool CorrectRivetsBySNIP { get; internal set; }

		/// <summary>
		/// Были-ли пройденны проверки по СНиП различные параметры
		/// </summary>
		public bool CorrectByUserParams { get; internal set; }

		/// <summary>
		/// Были-ли пройденны проверки по СНиП-у
		/// </summary>
		public bool CorrectOtherBySNIP { get; internal set; }

		/// <summary>
		/// Коэффициент использования
		/// </summary>
		public double StressPersent { get; internal set; }

		/// <summary>
		/// Коэффициент использования по весовой нагрузке
		/// </summary>
		public double DeflectSpanWeightPersent { get; internal set; }

		/// <summary>
		/// Коэффициент использования по ветровой нагрузке
		/// </summary>
		public double DeflectSpanWindPersent { get; internal set; }

		/// <summary>
		/// Коэффициент использования по весовой нагрузке
		/// </summary>
		public double DeflectConsoleWeightPersent { get; internal set; }

		/// <summary>
		/// Коэффициент использования по ветровой нагрузке
		/// </summary>
		public double DeflectConsoleWindPersent { get; internal set; }

		public double Price { get; internal set; }

		public string PriceText { get; internal set; }

		/// <summary>
		/// База параметров схемы картинки
		/// </summary>
		public string PictureName { get; internal set; }

		public double RivetForceWeight { get; internal set; }

		public double RivetForceWind { get; internal set; }

		public double RivetStressСrumple { get; internal set; }

		public bool IgnoreReport { get; set; }

		public Version Version { get; set; }

		public Version MinVersion { get; set; }

		public string Info { get; set; }

		public string ToolTip
		{
			get
			{
				var sb = new StringBuilder();

				sb.Append($"Горизонтальный профиль {ProfileDB.Text} длиной {BeamDB.LenghtBeam}м;\n");
				sb.Append("Профиль имеет ");

				// Russian noun forms depend on the count: 1, 2 to 4, and 5 or more. Zero or
				// negative counts add nothing.
				switch (BeamDB.SpanCount)
				{
					case 1:
						sb.Append($"1 пролет, равный {BeamDB.Spans[1]}м\n\n");
						break;
					case 2:
					case 3:
					case 4:
						sb.Append($"{BeamDB.SpanCount} пролета по {BeamDB.Spans[1]}м\n\n");
						break;
					default:
						if (BeamDB.SpanCount >= 5)
						{
							sb.Append($"{BeamDB.SpanCount} пролетов по {BeamDB.Spans[1]}м\n\n");
						}
						break;
				}
				
				if (BeamDB.IsConsole(0))
				{
					sb.Append($"Консоли профиля {BeamDB.Spans[0]}м;\n\n");
				}

				// One line is written when only one step applies or both steps are equal;
				// otherwise both are listed. Neither load flag set also falls into the last
				// branch.
				if (CommonData.IsTopWeight &&
					CommonData.IsTopWind &&
					CommonData.StepTopWeight == CommonData.StepTopWind)
				{
					sb.Append($"Шаг профиля по вертикали: {CommonData.StepTopWind}м\n");
				}
				else if (CommonData.IsTopWeight && !CommonData.IsTopWind)
				{
					sb.Append($"Шаг профиля по вертикали: {CommonData.StepTopWeight}м\n\n");
				}
				else if (!CommonData.IsTopWeight && CommonData.IsTopWind)
				{
					sb.Append($"Шаг профиля по вертикали: {CommonData.StepTopWind}м\n\n");
				}
				else
				{
					sb.Append($"Шаг профиля по вертикали для вертикальной нагрузки: {CommonData.StepTopWeight}м\n");
					sb.Append($"Шаг профиля по вертикали для ветровой нагрузки: {CommonData.StepTopWind}м\n\n");
				}

				if (CommonData.IsTopWind && CommonData.IsTopIntermediaWind)
				{
					sb.Append($"Коэффициент неразрезности для ветровой нагрузки: {CommonData.TopIntermediaWindCoef}\n\n");
				}

				if (CommonData.IsTopWind && CommonData.IsTopWeight)
				{
					sb.Append("Профиль воспринимает как вертикальную, так и горизонтальную нагрузку\n");
				}
				else
				{
					// With neither flag set the text says vertical load.
					var loadWord = CommonData.IsTopWind ? "ветровую" : "вертикальную";
					sb.Append("Профиль воспринимает только " + loadWord + " нагрузку\n");
				}

				return sb.ToString();
			}
		}
	}
}
