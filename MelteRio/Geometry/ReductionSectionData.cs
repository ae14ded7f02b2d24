using System;

namespace MelteRio.Geometry
{
    /// <summary>
    /// Данные к расчету сечений
    /// </summary>
    [Serializable]
    public class ReductionSectionData
    {
        #region Properties

        /// <summary>
        /// <para>false - сборный (значение по умолчанию)</para>
        /// <para>true - прокатанное</para>
        /// </summary>
        public bool IsSteel { get; set; }

        /// <summary>
        /// <para>false - расчет по методу сходящихся итераций (значение по умолчанию)</para>
        /// <para>true - приведение к одной итерации</para>
        /// </summary>
        public bool IsManyIteration { get; set; }

        /// <summary>
        /// <para>false - Угол приведения равен касательной с Х</para>
        /// <para>true - угол приведения вертикальный (по умолчанию)</para>
        /// </summary>
        public bool IsVerticalProfile { get; set; } = true;

        /// <summary>
        /// <para>false - Момент в плоскости минимального момента сопротивления</para>
        /// <para>true - Момент в плоскости действия по X-Y (значение по умолчанию)</para>
        /// </summary>
        public bool IsMomentByXY { get; set; } = true;



        /// <summary>
        /// Расчетное сопротивление проката, предельное напряжение стандартного образца,
        /// предел текучести
        /// </summary>
        public double Ry { get; set; } = 135;

        /// <summary>
        /// Модуль упругости
        /// </summary>
        public double E { get; set; } = 70000;


        /// <summary>
        /// Оси односимметричного сечения: перпендикулярны или непрерпендикулярны друг другу (значение по умолчанию - перпендикулярны)
        /// </summary>
        public bool IsPerpendicularAngle0 { get; set; } = true;

        /// <summary>
        /// Способ вычисления - после нахождения "напряжений в точке", если сечение не 90 гарадусов, то false - среднее значение (sum / n), true - Промежуточное значение (по умолчанию)
        /// </summary>
        public bool IsUseIntermediaValue { get; set; } = true;

        #endregion
    }
}
