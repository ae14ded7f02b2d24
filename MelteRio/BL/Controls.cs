/*
 * Event-argument classes that carry data from an event to its handlers: the old and new row index
 * of a moved table row, the property, value and row of an edited cell, and a progress value with
 * its maximum. All of them are filled once through their constructors.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MelteRio.BL
{
    /// <summary>
    /// Перемеденная строка таблицы
    /// </summary>
    public class MovingRowEventArgs : EventArgs
    {
        /// <summary>
        /// Both indexes are stored as given, with no range check against any table. Handlers decide
        /// whether they count from zero.
        /// </summary>
        public MovingRowEventArgs(int from, int to)
        {
            From = from;
            To = to;
        }

        /// <summary>
        /// Откуда
        /// </summary>
        public int From { get; private set; }
        /// <summary>
        /// Куда
        /// </summary>
        public int To { get; private set; }
    }


    public class PropertyCellValueEventArgs : EventArgs
    {
        /// <summary>
        /// Pairs the reflected property with its new value and the row it belongs to. A handler can
        /// then apply the value to the object for that row, for example with PropertyInfo.SetValue.
        /// </summary>
        public PropertyCellValueEventArgs(PropertyInfo propertyInfo, object value, int rowIndex)
        {
            PropertyInfo = propertyInfo;
            Value = value;
            RowIndex = rowIndex;
        }

        public PropertyInfo PropertyInfo { get; }

        public object Value { get; }
        public int RowIndex { get; }


    }

    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the raw pair and not a ratio, so handlers compute the fraction themselves; for
        /// example Value 25 and Maximum 200 give 12.5 percent.
        /// </summary>
        public ProgressEventArgs(double value, double maximum)
        {
            Value = value;
            Maximum = maximum;
        }
        public double Value { get; private set; }
        public double Maximum { get; private set; }
    }

}
