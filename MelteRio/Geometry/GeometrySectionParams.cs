using System;
using MelteRio.Services;
using System.Linq;

namespace MelteRio.Geometry
{
    /// <summary>
    /// Рассчитанные параметры сечения
    /// </summary>
    [Serializable]
    public class GeometrySectionParameters
    {
        #region Координаты

        /// <summary>
        /// Левая координата
        /// </summary>
        public double X_left { get; set; }

        /// <summary>
        /// Правая координата
        /// </summary>
        public double X_right { get; set; }

        /// <summary>
        /// Верхняя координата
        /// </summary>
        public double Y_top { get; set; }

        /// <summary>
        /// Нижняя координата
        /// </summary>
        public double Y_bottom { get; set; }

        #endregion

        #region Геометрические характеристики

        /// <summary>
        /// Площадь сечения, см2
        /// </summary>
        public double A_cm => A.Mm2ToCm2();

        /// <summary>
        /// Момент инерции Jx, см4
        /// </summary>
        public double Jx_cm => Jx.Mm4ToCm4();

        /// <summary>
        /// Момент сопротивления Wx, см3
        /// </summary>
        public double Wx_cm => Wx.Mm3ToCm3();

        /// <summary>
        /// Момент инерции Jy, см4
        /// </summary>
        public double Jy_cm => Jy.Mm4ToCm4();

        /// <summary>
        /// Момент сопротивления Wy, см3
        /// </summary>
        public double Wy_cm => Wy.Mm3ToCm3();

        /// <summary>
        /// Base values are in mm units (mm2, mm4, mm3); the _cm properties above are derived from
        /// them on every read and store nothing.
        /// </summary>
        public double A { get; set; }

        public double Jx { get; set; }

        /// <summary>
        /// The smaller of the top and bottom moduli governs, since the extreme fibre farther from
        /// the axis sees the larger stress.
        /// </summary>
        public double Wx => Math.Min(WxTop, WxBottom);
        /// <summary>
        /// WxTop and WxBottom must both be set, because an unset one stays 0 and then makes Wx
        /// equal 0.
        /// </summary>
        public double WxTop { get; set; }
        public double WxBottom { get; set; }

        public double Jy { get; set; }

        /// <summary>
        /// The smaller of the left and right moduli governs, so for example WyLeft 50 and WyRight
        /// 80 give Wy 50.
        /// </summary>
        public double Wy => Math.Min(WyLeft, WyRight);
        public double WyLeft { get; set; }
        public double WyRight { get; set; }


        #endregion

        /// <summary>
        /// Центробежный момент инерции
        /// </summary>
        public double Jxy { get; set; }

        /// <summary>
        /// Угол поворота главных осей инерции u и v в градусах
        /// </summary>
        public double AngleAxes { get; set; }

        /// <summary>
        /// Момент инерции относительно оси u
        /// </summary>
        public double Ju { get; set; }

        /// <summary>
        /// Момент инерции относительно оси v
        /// </summary>
        public double Jv { get; set; }

        /// <summary>
        /// Координаты наклонной оси u
        /// </summary>
        public Line LineU { get; set; }

        /// <summary>
        /// Координаты наклонной оси v
        /// </summary>
        public Line LineV { get; set; }

    }

    /// <summary>
    /// Прямая линия
    /// </summary>
    [Serializable]
    public class Line
    {
        public double X1 { get; set; }
        public double X2 { get; set; }
        public double Y1 { get; set; }
        public double Y2 { get; set; }
        /// <summary>
        /// Angle is not used in ToString, so two lines that print the same may still differ in
        /// angle.
        /// </summary>
        public double Angle { get; set; }

        /// <summary>
        /// Coordinates are rounded to three decimals for display only; the stored values keep full
        /// precision.
        /// </summary>
        public override string ToString() => $"({X1.Round(3)};{Y1.Round(3)}) - ({X2.Round(3)};{Y2.Round(3)})";
    }
}
