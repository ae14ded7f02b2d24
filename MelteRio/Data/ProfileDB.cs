/*
 * Holds one catalog facade profile with its section properties, alloy strength values, fixation
 * options and the subsystems it belongs to. Section values come in five sets: full, outer, back,
 * top and bottom. FillEmptyValues fills missing outer and back values from the full section and
 * the reverse, so the GetX and HProfileX getters have data to choose from. These getters return
 * reduced or full values depending on flags. VertAsHor builds a copy with the X and Y values
 * swapped. ChangeProperty reacts to a Name edit by rebuilding the Id and rewriting the links in
 * storage that point at the old Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Common.Data.Input;
using MelteRio.Data.Input;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Data.Filter;
using MelteRio.Data.Attributes;
using MelteRio.Data.Enums;
using System.ComponentModel;
using MelteRio.Data;

namespace MelteRio.Data
{
	[Serializable]
	public partial class ProfileDB : ItemDB, IEquatable<ProfileDB>, IHasName, IHasText, ISystemItem, IHasMaterial, ICanNoStandard, IHasAlloy
	{
		public const string TURN_ASYMMETRIC_SUFFIX = "[п]";

		#region Id

		public override string[] IdKeys
		{
			get
			{
				// The id keys are SystemId, a literal "_" and Name. For example, SystemId "S1" and
				// Name "P60" give {"S1", "_", "P60"}.
				var lst = new List<string> { SystemId, "_", Name };
				// && binds tighter than ||, so "_hor" is added when either the horizontal list or
				// the top list is non-null and non-empty. A profile that is only in vertical
				// subsystems gets no suffix, so it is keyed apart from the same name used
				// horizontally.
				if (SubSysIdAsHor != null && SubSysIdAsHor.Any() || SubSysIdAsTop != null && SubSysIdAsTop.Any())
					lst.Add("_hor");

				return lst.ToArray();
			}
		}

		#endregion

		#region Обязательные свойства

		/// <summary>
		/// Идентификатор системы
		/// </summary>
		public string SystemId { get; set; }

		/// <summary>
		/// Обозначение
		/// </summary>
		[FProperty("Обозначение", "Краткое обозначение, которое используется в интерфейсе программы")]
		[Required]
		public string Name { get; set; }

		/// <summary>
		/// Описание
		/// </summary>
		[FProperty("Описание", "Описание, которое используется в отчёте Word")]
		public string Text { get; set; }

		/// <summary>
		/// Идентификаторы подсистемы с вертикальным расположением профиля. 
		/// Для горизонтально-вертикальной подсистемы.
		/// </summary>
		public string[] SubSysIdAsVert { get; set; }

		/// <summary>
		/// Идентификаторы подсистемы с горизонтальным расположением профиля. 
		/// Для горизонтально-вертикальной подсистемы.
		/// </summary>
		public string[] SubSysIdAsHor { get; set; }

		/// <summary>
		/// Идентификаторы подсистемы с верхним расположением профиля.
		/// Для комбинированной подсистемы.
		/// </summary>
		public string[] SubSysIdAsTop { get; set; }

		/// <summary>
		/// Вес, кг
		/// </summary>
		[FProperty("Вес, кг/м.п.")]
		[Required]
		public double Weight { get; set; }

		#region Полное сечение

        /// <summary>
		/// Площадь сечения, см^2
		/// </summary>
		[FGroup("Полное сечение", "Полн.")]
		[FProperty("A, см²", "Площадь сечения")]
		[Required]
		public double AFull { get; set; }

		/// <summary>
		/// Момент инерции по оси X, см^4
		/// </summary>
		[FGroup("Полное сечение", "Полн.")]
		[FProperty("Ix, см⁴", "Момент инерции по оси X")]
		[Required]
		public double JxFull { get; set; }

		/// <summary>
		/// Момент сопротивления по оси X, см^3
		/// </summary>
		[FGroup("Полное сечение", "Полн.")]
		[FProperty("Wx, см³", "Момент сопротивления по оси X")]
		[Required]
		public double WxFull { get; set; }

		/// <summary>
		/// Момент инерции по оси Y, см^4
		/// </summary>
		[FGroup("Полное сечение", "Полн.")]
		[FProperty("Iy, см⁴", "Момент инерции по оси Y")]
		public double JyFull { get; set; }

		/// <summary>
		/// Момент сопротивления по оси Y, см^3
		/// </summary>
		[FGroup("Полное сечение", "Полн.")]
		[FProperty("Wy, см³", "Момент сопротивления по оси Y")]
		public double WyFull { get; set; }

        #endregion

        /// <summary>
        /// Редуцируемый профиль
        /// </summary>
        [FProperty("Редуцируемый", "Используются геометрические характеристики с учётом редукции")]
		[DefaultValue(false)]
		public bool IsReduced { get; set; }

		#region Внешнее сечение

		/// <summary>
		/// Сжимаемая часть
		/// </summary>
		[FGroup("Внешнее сечение", "Внеш.")]
		[FProperty("Сжимаемая часть", "Название сжимаемой части профиля, обращённой к улице")]
		public string FrontPartText { get; set; }

		/// <summary>
		/// Площадь сечения, см^2
		/// </summary>
		[FGroup("Внешнее сечение", "Внеш.")]
		[FProperty("A, см²", "Площадь сечения")]
		[DefaultValue(0)]
		public double A { get; set; }

		/// <summary>
		/// Момент инерции по оси X, см^4
		/// </summary>
		[FGroup("Внешнее сечение", "Внеш.")]
		[FProperty("Ix, см⁴", "Момент инерции по оси X")]
		[DefaultValue(0)]
		public double Jx { get; set; }

		/// <summary>
		/// Момент сопротивления по оси X, см^3
		/// </summary>
		[FGroup("Внешнее сечение", "Внеш.")]
		[FProperty("Wx, см³", "Момент сопротивления по оси X")]
		[DefaultValue(0)]
		public double Wx { get; set; }

		/// <summary>
		/// Момент инерции по оси Y, см^4
		/// </summary>
		[FGroup("Внешнее сечение", "Внеш.")]
		[FProperty("Iy, см⁴", "Момент инерции по оси Y")]
		[DefaultValue(0)]
		public double Jy { get; set; }

		/// <summary>
		/// Момент сопротивления по оси Y, см^3
		/// </summary>
		[FGroup("Внешнее сечение", "Внеш.")]
		[FProperty("Wy, см³", "Момент сопротивления по оси Y")]
		[DefaultValue(0)]
		public double Wy { get; set; }
		
        #endregion

        #region Внутреннее сечение

        /// <summary>
		/// Сжимаемая часть
		/// </summary>
		[FGroup("Внутреннее сечение", "Внутр.")]
		[FProperty("Сжимаемая часть", "Название сжимаемой части профиля, обращённой к стене")]
		public string BackPartText { get; set; }

		/// <summary>
		/// Площадь сечения, см^2
		/// </summary>
		[FGroup("Внутреннее сечение", "Внутр.")]
		[FProperty("A, см²", "Площадь сечения")]
		[DefaultValue(0)]
		public double ABack { get; set; }

		/// <summary>
		/// Момент инерции по оси X, см^4
		/// </summary>
		[FGroup("Внутреннее сечение", "Внутр.")]
		[FProperty("Ix, см⁴", "Момент инерции по оси X")]
		[DefaultValue(0)]
		public double JxBack { get; set; }

		/// <summary>
		/// Момент сопротивления по оси X, см^3
		/// </summary>
		[FGroup("Внутреннее сечение", "Внутр.")]
		[FProperty("Wx, см³", "Момент сопротивления по оси X")]
		[DefaultValue(0)]
		public double WxBack { get; set; }


		/// <summary>
		/// Момент инерции по оси Y, см^4
		/// </summary>
		[FGroup("Внутреннее сечение", "Внутр.")]
		[FProperty("Iy, см⁴", "Момент инерции по оси Y")]
		[DefaultValue(0)]
		public double JyBack { get; set; }

		/// <summary>
		/// Момент сопротивления по оси Y, см^3
		/// </summary>
		[FGroup("Внутреннее сечение", "Внутр.")]
		[FProperty("Wy, см³", "Момент сопротивления по оси Y")]
		[DefaultValue(0)]
		public double WyBack { get; set; }

		#endregion
	
		#region Верхнее сечение

		/// <summary>
		/// Сжимаемая часть
		/// </summary>
		[FGroup("Верхнее сечение", "Верх.")]
		[FProperty("Сжимаемая часть", "Название сжимаемой части профиля, обращённой к стене")]
		public string TopPartText { get; set; }

		/// <summary>
		/// Площадь сечения, см^2
		/// </summary>
		[FGroup("Верхнее сечение", "Верх.")]
		[FProperty("A, см²", "Площадь сечения")]
		[DefaultValue(0)]
		public double ATop { get; set; }

		/// <summary>
		/// Момент инерции по оси X, см^4
		/// </summary>
		[FGroup("Верхнее сечение", "Верх.")]
		[FProperty("Ix, см⁴", "Момент инерции по оси X")]
		[DefaultValue(0)]
		public double JxTop { get; set; }

		/// <summary>
		/// Момент сопротивления по оси X, см^3
		/// </summary>
		[FGroup("Верхнее сечение", "Верх.")]
		[FProperty("Wx, см³", "Момент сопротивления по оси X")]
		[DefaultValue(0)]
		public double WxTop { get; set; }


		/// <summary>
		/// Момент инерции по оси Y, см^4
		/// </summary>
		[FGroup("Верхнее сечение", "Верх.")]
		[FProperty("Iy, см⁴", "Момент инерции по оси Y")]
		[DefaultValue(0)]
		public double JyTop { get; set; }

		/// <summary>
		/// Момент сопротивления по оси Y, см^3
		/// </summary>
		[FGroup("Верхнее сечение", "Верх.")]
		[FProperty("Wy, см³", "Момент сопротивления по оси Y")]
		[DefaultValue(0)]
		public double WyTop { get; set; }

		#endregion

		#region Нижнее сечение

		/// <summary>
		/// Сжимаемая часть
		/// </summary>
		[FGroup("Нижнее сечение", "Ниж.")]
		[FProperty("Сжимаемая часть", "Название сжимаемой части профиля, обращённой к стене")]
		public string BottomPartText { get; set; }

		/// <summary>
		/// Площадь сечения, см^2
		/// </summary>
		[FGroup("Нижнее сечение", "Ниж.")]
		[FProperty("A, см²", "Площадь сечения")]
		[DefaultValue(0)]
		public double ABottom { get; set; }

		/// <summary>
		/// Момент инерции по оси X, см^4
		/// </summary>
		[FGroup("Нижнее сечение", "Ниж.")]
		[FProperty("Ix, см⁴", "Момент инерции по оси X")]
		[DefaultValue(0)]
		public double JxBottom { get; set; }

		/// <summary>
		/// Момент сопротивления по оси X, см^3
		/// </summary>
		[FGroup("Нижнее сечение", "Ниж.")]
		[FProperty("Wx, см³", "Момент сопротивления по оси X")]
		[DefaultValue(0)]
		public double WxBottom { get; set; }


		/// <summary>
		/// Момент инерции по оси Y, см^4
		/// </summary>
		[FGroup("Нижнее сечение", "Ниж.")]
		[FProperty("Iy, см⁴", "Момент инерции по оси Y")]
		[DefaultValue(0)]
		public double JyBottom { get; set; }

		/// <summary>
		/// Момент сопротивления по оси Y, см^3
		/// </summary>
		[FGroup("Нижнее сечение", "Ниж.")]
		[FProperty("Wy, см³", "Момент сопротивления по оси Y")]
		[DefaultValue(0)]
		public double WyBottom { get; set; }

		#endregion

		/// <summary>
		/// Расстояние до наружной грани
		/// </summary>
		[FProperty("hy, м", "Расстояние от центра масс до наружной грани профиля")]
		[DefaultValue(0)]
		public double Hx { get; set; }

		/// <summary>
		/// Design strength, written by SetAlloy from the alloy's GetRy for the current Thickness.
		/// </summary>
		[DefaultValue(0)]
		public double R { get; set; }

		/// <summary>
		/// Written by SetAlloy from the alloy's GetRrp for the current Thickness.
		/// </summary>
		[DefaultValue(0)]
		public double Rrp { get; set; }

		/// <summary>
		/// Copied from the alloy's E by SetAlloy.
		/// </summary>
		[DefaultValue(0)]
		public double E { get; set; }

        /// <summary>
        /// Материал профиля
        /// </summary>
        [FProperty("Материал", "Материал, из которого возможно изготовление профиля")]
		[Required]
		public MaterialItem Material { get; set; }

		public AlloyDB AlloyDB { get; set; }

		/// <summary>
		/// The alloy is stored first and then dereferenced, so a null alloy throws. Thickness
		/// should be set before this call, because R and Rrp are looked up by the thickness at call
		/// time and are not recomputed if Thickness changes later.
		/// </summary>
		public void SetAlloy(AlloyDB alloy, bool isSetRByThicknessMax)
		{
			AlloyDB = alloy;
			R = AlloyDB.GetRy(Thickness);
			Rrp = AlloyDB.GetRrp(Thickness);
			E = AlloyDB.E;
		}

		#endregion

		#region Рабочие свойства

		/// <summary>
		/// Крепление профиля
		/// </summary>
		[FProperty("Крепление", "Укажите к каким частям удлинителя возможно крепить вертикальный или горизонтальный профиль")]
		[DefaultValue(FixationProfile.Any)]
		public FixationProfile Fixation { get; set; }

		/// <summary>
		/// Допускает ли профиль указанное крепление
		/// </summary>
		public bool Has(FixationProfile fixationProfile)
		{
			// A Fixation with no bits set (value 0) accepts every request. Otherwise HasFlag needs
			// all bits of the argument to be present in Fixation.
			return Fixation == 0 || Fixation.HasFlag(fixationProfile);
		}

		/// <summary>
		/// Можно ли применять профиль как вертикальный в горизонтально-вертикальной подсистеме
		/// </summary>
		[FProperty("В гор-верт", "Указывает, можно ли применять профиль в качестве вертикального в горизонтально-вертикальной системе")]
		[DefaultValue(false)]
		public bool AllowHProfile { get; set; }

		/// <summary>
		/// Минимальное смещение
		/// </summary>
		public double LeverMin { get; set; }

		/// <summary>
		/// Максимальное смещение
		/// </summary>
		public double LeverMax { get; set; }

		/// <summary>
		/// Предпочтительное смещение
		/// </summary>
		public double LeverSize { get; set; }

		/// <summary>
		/// Величина смещения по полке
		/// </summary>
		public double LeverByShelf { get; set; }

		/// <summary>
		/// Коэффициент неразрезности по умолчанию
		/// </summary>
		[FProperty("kнер", "Коэффициент неразрезности по умолчанию")]
		[DefaultValue(0)]
		public double IntermediaCoefDefault { get; set; }

		/// <summary>
		/// Указывает можно ли переварачивать уголок соосно с анкером или полкой от кронштейна
		/// </summary>
		[FProperty("Можно перевернуть", "Указывает можно ли поворачивать уголок соосно с анкером или полкой от кронштейна")]
		[DefaultValue(false)]
		[Filter]
		public bool CanTurnAsymmetric { get; set; }

		/// <summary>
		/// Признак того, что профиль в данный момент перевёрнут
		/// </summary>
		[DefaultValue(false)]
		public bool IsTurnAsymmetric { get; set; }

		/// <summary>
		/// Расстояние от оси ветровой нагрузки до консоли кронштейна при расцентровке соединения направляющей к кронштейну
		/// </summary>
		[FProperty("ex, м", "Расстояние от оси ветровой нагрузки до консоли кронштейна при расцентровке соединения направляющей к кронштейну")]
		[DefaultValue(0)]
		public double DistWindToShelf { get; set; }

		/// <summary>
		/// Ширина профиля, к которой крепится кронштейн. Для профиля расположенного горизонтально.
		/// Например, хомут к ПВ-125 P, Lx=45мм
		/// </summary>
		[FProperty("Lx, м", "Ширина профиля в месте крепления к кронштейну")]
		[DefaultValue(0)]
		public double Width { get; set; }

		/// <summary>
		/// The checks run in a fixed order and the first match wins. Any on either side, or a shelf
		/// fixation on both sides, accepts the profile before subsystem membership is looked at.
		/// </summary>
		public bool CanUsedWithExtenderType(FixationExtender fixationExtender, params BracketDB[] brackets)
		{
			if (Fixation == FixationProfile.Any)
				return true;

			if (fixationExtender == FixationExtender.Any)
				return true;

			if (fixationExtender.HasFlag(FixationExtender.Shelf) && Fixation.HasFlag(FixationProfile.Shelf))
				return true;

			// When the profile is in any vertical subsystem, only the vertical rules apply. It
			// returns at 503 even if the profile is also listed horizontally.
			if (SubSysIdAsVert != null && SubSysIdAsVert.Any())
			{
				if (fixationExtender.HasFlag(FixationExtender.VSide) && Fixation.HasFlag(FixationProfile.Side))
					return true;

				// Side2 needs a width match only when Width is positive. Some bracket's
				// DistShelfToShelf must equal Width within 0.001. For example, Width 0.045 and a
				// bracket at 0.0455 differ by 0.0005 and pass. With no brackets passed, Any is
				// false, so the profile is rejected.
				if (fixationExtender.HasFlag(FixationExtender.VSide2) && Fixation.HasFlag(FixationProfile.Side2))
                    return Width <= 0 ||
                            brackets.Any(b => Math.Abs(b.DistShelfToShelf - Width) <= 0.001);
                
                return false;
			}

			// Horizontal-only membership accepts just HSide paired with a Side fixation.
			if(SubSysIdAsHor != null && SubSysIdAsHor.Any())
			{
				if (fixationExtender.HasFlag(FixationExtender.HSide) && Fixation.HasFlag(FixationProfile.Side))
					return true;

				return false;
			}

            // Reached when the profile is in neither a vertical nor a horizontal list, for example
            // only in top subsystems, and no Any or Shelf rule matched.
            return false;
		}

		/// <summary>
		/// Примечание к профилю
		/// </summary>
		public string Remark { get; set; }

		/// <summary>
		/// Не стандартный профиль
		/// </summary>
		[FProperty("Не стандарт", "Профиль отображается только при нажатой кнопке 'Нестандартные решения'")]
		[DefaultValue(false)]
		[Filter]
		public bool NoStandard { get; set; }

		/// <summary>
		/// Толщина стены
		/// </summary>
		[FProperty("tст, мм", "Толщина в месте заклёпочного соединения с кронштейном (толщина стенки)")]
		[DefaultValue(0)]
		[LimitMm]
		[Filter]
		public double Thickness { get; set; }

		/// <summary>
		/// Толщина полки
		/// </summary>
		[FProperty("tпл, мм", "Толщина в месте заклёпочного соединения с облицовочным профилем (толщина полки)")]
		[DefaultValue(0)]
		[LimitMm]
		[Filter]
		public double ThicknessFacade { get; set; }

		/// <summary>
		/// Работа заклёпок ветер
		/// </summary>
		[FProperty("Работа заклёпок ветер", "Если логика для профиля отличается от указанной для кронштейна, то указывает работает ли заклепка на срез или на растяжение в креплении кронштейн-вертикальный профиль при воздействии ветровой нагрузки")]
		[DefaultValue(ForceMode.None)]
		public ForceMode RivetWindForceMode { get; set; }

		#region ICostCompute

		[FProperty("Цена")]
		[DefaultValue(0)]
		public double Price { get; set; }

        public Country Countries { get; set; }

		#endregion

		#endregion

		/// <summary>
		/// Runs in three passes whose order matters. The outer values default to the full ones, the
		/// back values default to the outer ones (which may now hold full values), and the full
		/// values then default to the larger of outer and back. For example, AFull 0, A 3.2 and
		/// ABack 0 become ABack 3.2 and AFull 3.2. AFull 5 with A and ABack at 0 gives A 5 and
		/// ABack 5. Top and bottom values are never filled here.
		/// </summary>
		public override void FillEmptyValues()
		{
			if (StringMethods.IsEmpty(Text))
				Text = Name;
			if (A <= 0) A = AFull;
			if (Jx <= 0) Jx = JxFull;
			if (Jy <= 0) Jy = JyFull;
			if (Wx <= 0) Wx = WxFull;
			if (Wy <= 0) Wy = WyFull;

			if (ABack <= 0) ABack = A;
			if (JxBack <= 0) JxBack = Jx;
			if (JyBack <= 0) JyBack = Jy;
			if (WxBack <= 0) WxBack = Wx;
			if (WyBack <= 0) WyBack = Wy;

			if (AFull <= 0) AFull = Math.Max(A, ABack);
			if (JxFull <= 0) JxFull = Math.Max(Jx, JxBack);
			if (JyFull <= 0) JyFull = Math.Max(Jy, JyBack);
			if (WxFull <= 0) WxFull = Math.Max(Wx, WxBack);
			if (WyFull <= 0) WyFull = Math.Max(Wy, WyBack);

			// The facade thickness falls back to the wall thickness only when the wall thickness
			// is positive. Otherwise it stays at 0 or below.
			if (ThicknessFacade <= 0 && Thickness > 0)
				ThicknessFacade = Thickness;
		}

		/// <summary>
		/// Each GetX pair returns the section's own value when isReduced is true and the
		/// full-section value otherwise. Unlike the HProfile methods, these ignore the profile's
		/// IsReduced.
		/// </summary>
		public double GetA(bool isReduced) => isReduced ? A : AFull;

		public double GetJx(bool isReduced) => isReduced ? Jx : JxFull;

		public double GetWx(bool isReduced) => isReduced ? Wx : WxFull;

		public double GetJy(bool isReduced) => isReduced ? Jy : JyFull;

		public double GetWy(bool isReduced) => isReduced ? Wy : WyFull;

		public double GetABack(bool isReduced) => isReduced ? ABack : AFull;

		public double GetJxBack(bool isReduced) => isReduced ? JxBack : JxFull;

		public double GetWxBack(bool isReduced) => isReduced ? WxBack : WxFull;

		public double GetJyBack(bool isReduced) => isReduced ? JyBack : JyFull;

		public double GetWyBack(bool isReduced) => isReduced ? WyBack : WyFull;

		/// <summary>
		/// FillEmptyValues leaves the top and bottom values as they are, so GetXTop and GetXBottom
		/// return 0 for reduced requests when those values were never entered.
		/// </summary>
		public double GetATop(bool isReduced) => isReduced ? ATop : AFull;

		public double GetJxTop(bool isReduced) => isReduced ? JxTop : JxFull;

		public double GetWxTop(bool isReduced) => isReduced ? WxTop : WxFull;

		public double GetJyTop(bool isReduced) => isReduced ? JyTop : JyFull;

		public double GetWyTop(bool isReduced) => isReduced ? WyTop : WyFull;

		public double GetABottom(bool isReduced) => isReduced ? ABottom : AFull;

		public double GetJxBottom(bool isReduced) => isReduced ? JxBottom : JxFull;

		public double GetWxBottom(bool isReduced) => isReduced ? WxBottom : WxFull;

		public double GetJyBottom(bool isReduced) => isReduced ? JyBottom : JyFull;

		public double GetWyBottom(bool isReduced) => isReduced ? WyBottom : WyFull;

		/// <summary>
		/// Only p is read. All changes go to the copy from BinarySerializer.DeepCopy, and reading
		/// from p keeps each swap from reading a value it has just overwritten. For example, JxFull
		/// 120 and JyFull 40 become 40 and 120 on the result. Areas, Hx and Width are left as they
		/// are.
		/// </summary>
		public static ProfileDB VertAsHor(ProfileDB p)
		{
			var result = BinarySerializer.DeepCopy(p);

			result.JxFull = p.JyFull;
			result.JyFull = p.JxFull;
            result.WyFull = p.WxFull;
            result.WxFull = p.WyFull;

            result.Jx = p.Jy;
			result.Jy = p.Jx;
            result.Wx = p.Wy;
            result.Wy = p.Wx;

            result.JxBack = p.JyBack;
            result.JyBack = p.JxBack;
            result.WxBack = p.WyBack;
            result.WyBack = p.WxBack;

            result.JxTop = p.JyTop;
            result.JyTop = p.JxTop;
            result.WxTop = p.WyTop;
            result.WyTop = p.WxTop;

            result.JxBottom = p.JyBottom;
            result.JyBottom = p.JxBottom;
            result.WxBottom = p.WyBottom;
            result.WyBottom = p.WxBottom;

            return result;
		}

		public bool IsAllReductionProperties
		{
			get
			{
				// True only when all eight top and bottom inertia and resistance values are
				// positive. Top and bottom areas are not checked.
				if (WxTop <= 0) return false;
				if (WyTop <= 0) return false;
				if (JxTop <= 0) return false;
				if (JyTop <= 0) return false;
				if (WxBottom <= 0) return false;
				if (WyBottom <= 0) return false;
				if (JxBottom <= 0) return false;
				if (JyBottom <= 0) return false;

				return true;
			}
		}
        /// <summary>
        /// The full value is used unless both the caller asks for reduction and the profile is
        /// marked IsReduced.
        /// </summary>
        public double HProfileWx(bool isReduced, OnSpan onSpan, Plus isPlus)
        {
            if (!isReduced || !IsReduced)
                return WxFull;

            // Outer versus back is chosen by the pair: (Plus.No, OnSpan.No) gives Wx, (Plus.No,
            // other) gives WxBack, (other, OnSpan.No) gives WxBack and (other, other) gives Wx.
            // Any value other than No counts as the second case.
            var fix = isPlus == Plus.No
                                ? onSpan == OnSpan.No ? Wx : WxBack
                                : onSpan == OnSpan.No ? WxBack : Wx;

            // A positive top value (OnSpan.No) or bottom value (otherwise) replaces the outer or
            // back choice. For example, with Wx 2.1 and WxTop 0 the result is 2.1, and with WxTop
            // 1.8 it is 1.8.
            var sh = onSpan == OnSpan.No ? WxTop : WxBottom;
            if (sh <= 0)
                return fix;
            return sh;
        }

        /// <summary>
        /// Same outer or back choice as HProfileWx, but with no top or bottom override.
        /// </summary>
        public double HProfileWy(bool isReduced, OnSpan onSpan, Plus isPlus)
        {
            if (!isReduced || !IsReduced)
                return WyFull;

            var fix = isPlus == Plus.No
                                ? onSpan == OnSpan.No ? Wy : WyBack
                                : onSpan == OnSpan.No ? WyBack : Wy;
            return fix;
        }

        /// <summary>
        /// Uses the same rules as HProfileWx, applied to moments of inertia: a positive top or
        /// bottom value wins, and otherwise the outer or back value is chosen.
        /// </summary>
        public double HProfileJx(bool isReduced, OnSpan onSpan, Plus isPlus)
        {
            if (!isReduced || !IsReduced)
                return JxFull;

            var sh = onSpan == OnSpan.No ? JxTop : JxBottom;

            var fix = isPlus == Plus.No
                                ? onSpan == OnSpan.No ? Jx : JxBack
                                : onSpan == OnSpan.No ? JxBack : Jx;
            if (sh <= 0)
                return fix;
            return sh;
        }

        /// <summary>
        /// Same outer or back choice as HProfileWy, again with no top or bottom override.
        /// </summary>
        public double HProfileJy(bool isReduced, OnSpan onSpan, Plus isPlus)
        {
            if (!isReduced || !IsReduced)
                return JyFull;

			var fix = isPlus == Plus.No
						? onSpan == OnSpan.No ? Jy : JyBack
						: onSpan == OnSpan.No ? JyBack : Jy;
			return fix;
		}

		public bool CanUnderWindow
		{
			get
			{
				// Needs positive Y-axis inertia and resistance in both the outer and the full
				// section. Back, top and bottom values are not checked.
				if (Jy <= 0) return false;
				if (Wy <= 0) return false;
				if (JyFull <= 0) return false;
				if (WyFull <= 0) return false;

				return true;
			}
		}

		/// <summary>
		/// Looks through the vertical, horizontal and top lists in turn, skipping any that are
		/// null. Matching one list is enough.
		/// </summary>
		public bool InSubSystem(string subsystemId)
		{
			if (SubSysIdAsVert != null && SubSysIdAsVert.Contains(subsystemId))
				return true;

			if (SubSysIdAsHor != null && SubSysIdAsHor.Contains(subsystemId))
				return true;

			if (SubSysIdAsTop != null && SubSysIdAsTop.Contains(subsystemId))
				return true;

			return false;
		}

		/// <summary>
		/// Reacts only to Name edits where the old value is a string and the new one is not null.
		/// </summary>
		public override void ChangeProperty(PropertyInfo prop, object prevValue, object value, DBStorage storage)
		{
			if (!Equals(prop.Name, nameof(Name)))
				return;

			var prevName = prevValue as string;
			if (prevName == null)
				return;

			var currName = value?.ToString();
			if (currName == null)
				return;

			// The old Name is put back before calling SetIdIfEmpty so prevId matches the id stored
			// under the old name. Id is then cleared, so the second call builds the id from the
			// new name instead of keeping the old one. The new Name stays set when this returns.
			Name = prevName;
			SetIdIfEmpty();
			var prevId = Id;

			Name = currName;
			Id = null;
			SetIdIfEmpty();
			var currId = Id;

			// Only alloy individual entries of type Profiles or Top refer to profiles. Other types
			// can hold the same id string for other items, so they are skipped.
			foreach (var alloyIndividual in storage.AlloyIndividualsDB)
			{
				if (alloyIndividual.Type != AlloySetType.Profiles && alloyIndividual.Type != AlloySetType.Top)
					continue;

				if (alloyIndividual.ItemId == prevId)
					alloyIndividual.ItemId = currId;
			}

			// User subsystem-profile links are rewritten from the old id to the new one, so they
			// still find this profile after the rename.
			foreach (var subSystem_brackets in storage.User_SubSystem_ProfilesDB)
			{
				if (subSystem_brackets.ProfileId == prevId)
					subSystem_brackets.ProfileId = currId;
			}
		}

		/// <summary>
		/// Defers to ItemDB's Equals. ProfileComparer, which matches on Id or Name, is a separate
		/// rule.
		/// </summary>
		public bool Equals(ProfileDB other)
		{
			return base.Equals(other);
		}

        public bool NoStandart { get; set; }

        public ExtenderHeelType AllowExtenderHeelTypes { get; set; }

        /// <summary>
        /// The initializer is what sets true on construction. The DefaultValue attribute only
        /// records the default and does not assign it.
        /// </summary>
        [FProperty("На стыке", "Указывает, можно ли стыковать профиль на одном кронштейне")]
        [DefaultValue(true)]
        public bool AllowBreak { get; set; } = true;

    }
}
