/*
 * Attributes that describe how data classes map onto spreadsheet sheets and columns. ExcelClass
 * gives a sheet title and description. Excel, ExcelGroup and the converter attributes describe a
 * property's column, and the min/max family attaches numeric bounds. These attributes only store
 * the values set where they are declared.
 */
using Common.Data.Input;
using System;

namespace MelteRio.Data.Excel
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ExcelClassAttribute : Attribute
    {
        public string Title { get; }

        public string Descr { get; }

        public ExcelClassAttribute(string title, string descr)
        {
            this.Title = title;
            Descr = descr;
        }

        /// <summary>
        /// With this constructor Descr stays null.
        /// </summary>
        public ExcelClassAttribute(string title)
        {
            this.Title = title;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelAttribute : Attribute
    {
        public string Title { get; }

        public string Descr { get; }

        /// <summary>
        /// Order is -1 unless it is set by a named argument.
        /// </summary>
        public int Order { get; set; } = -1;

        /// <summary>
        /// By default the column applies in all three modes: System, User and CalcFile.
        /// </summary>
        public DBMode Modes { get; set; } = DBMode.System | DBMode.User | DBMode.CalcFile;

        public ExcelAttribute(string title, string descr)
        {
            this.Title = title;
            Descr = descr;
        }

        public ExcelAttribute(string title)
        {
            this.Title = title;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelGroupAttribute : Attribute
    {
        public string Title { get; }

        public string Short { get; }

        public bool InTheEnd { get; }

        /// <summary>
        /// With this constructor Short equals Title.
        /// </summary>
        public ExcelGroupAttribute(string title, bool inTheEnd = false)
        {
            this.Title = title;
            Short = title;
            InTheEnd = inTheEnd;
        }

        public ExcelGroupAttribute(string title, string sh, bool inTheEnd = false)
        {
            this.Title = title;
            Short = sh;
            InTheEnd = inTheEnd;
        }

        /// <summary>
        /// InTheEnd puts the group after the name. For Title "Group" and name "Width", false gives
        /// "Group. Width" and true gives "Width Group".
        /// </summary>
        public string FullTitle(string name)
        {
            return InTheEnd ? $"{name} {Title}" : $"{Title}. {name}";
        }

        public string ShortTitle(string name)
        {
            return InTheEnd ? $"{name} {Short}" : $"{Short}. {name}";
        }

        /// <summary>
        /// Uses the same order as ShortTitle, but separates the parts with a line break instead of
        /// ". " or a space.
        /// </summary>
        public string ShortWrapTitle(string name)
        {
            return InTheEnd ? $"{name}\n{Short}" : $"{Short}\n{name}";
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelProxyAttribute : ExcelConverterAttribute
    {
        /// <summary>
        /// Name of the property this column stands for, for example "SystemId" on the System
        /// columns. The converter type comes from the base attribute.
        /// </summary>
        public string Original { get; }

        public ExcelProxyAttribute(string original, Type converterType) : base(converterType)
        {
            this.Original = original;
        }
    }

    /// <summary>
    /// A marker attribute that carries no data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CyclicAttribute : Attribute
    { }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelConverterAttribute : Attribute
    {
        public Type ConverterType { get; }

        public ExcelConverterAttribute(Type converterType)
        {
            this.ConverterType = converterType;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelMinMaxAttribute : Attribute
    {
        public double Min { get; }

        public double Max { get; }

        public ExcelMinMaxAttribute(double min, double max)
        {
            this.Min = min;
            this.Max = max;
        }
    }

    /// <summary>
    /// Preset bounds: ExcelMMeasure has a maximum of 0.5, ExcelCM and ExcelCM2 have 50, ExcelCM3
    /// has 100 and ExcelCM4 has 700, none of them with a minimum. ExcelM and ExcelMM carry both
    /// limits, 0 to 5 and 0.5 to 1000.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelMMeasureAttribute : ExcelMaxAttribute
    {
        public ExcelMMeasureAttribute() : base(0.5) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelMAttribute : ExcelMinMaxAttribute
    {
        public ExcelMAttribute() : base(0, 5) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelMMAttribute : ExcelMinMaxAttribute
    {
        public ExcelMMAttribute() : base(0.5, 1000) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelCMAttribute : ExcelMaxAttribute
    {
        public ExcelCMAttribute() : base(50.0) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelCM2Attribute : ExcelMaxAttribute
    {
        public ExcelCM2Attribute() : base(50.0) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelCM3Attribute : ExcelMaxAttribute
    {
        public ExcelCM3Attribute() : base(100) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelCM4Attribute : ExcelMaxAttribute
    {
        public ExcelCM4Attribute() : base(700) { }
    }

    /// <summary>
    /// Upper bound only. The preset subclasses with a single limit derive from this attribute, not
    /// from ExcelMinMaxAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExcelMaxAttribute : Attribute
    {
        public double Max { get; }

        public ExcelMaxAttribute(double max)
        {
            this.Max = max;
        }
    }
}
