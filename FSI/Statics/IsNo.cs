/*
 * Provides string-backed flag values. Each subclass of IsNo<T> gets its own shared Is, Has, All,
 * YesAndNo and No instances, because static members belong to each closed generic type. Values
 * compare by their Value string and convert to bool according to which named value they hold.
 * Contains tests whether one value covers another. Most subclasses only add a conversion from
 * bool; Seismic adds direction values, and Mono adds a factory from number lists plus logical
 * operators.
 */
using System;
using System.Linq;

namespace MelteRio.Data
{
    [Serializable]
    public class IsNo<T> : IIsNo where T : IIsNo, new()
    {
        protected IsNo()
        { }

        /// <summary>
        /// Each is a new T whose Value is its own name. Value has a public setter, so equality
        /// depends on the string, not on the instance.
        /// </summary>
        public static T Is { get; } = new T { Value = "Is" };
        public static T Has { get; } = new T { Value = "Has" };
        public static T All { get; } = new T { Value = "All" };
        public static T YesAndNo { get; } = new T { Value = "YesAndNo" };
        public static T No { get; } = new T { Value = "No" };

        public string Value { get; set; }

        public static implicit operator bool(IsNo<T> isNo)
        {
            if (isNo == null)
                return false;
            // Null gives false. Is, Has and YesAndNo give true. All, No and any other string give
            // false.
            return isNo.Value == Is.Value || isNo.Value == Has.Value || isNo.Value == YesAndNo.Value;
        }

        /// <summary>
        /// v must not be null, since its Value is read directly. A value covers itself, All covers
        /// any value, and YesAndNo covers Is and No; e.g. YesAndNo.Contains(Has) is false.
        /// </summary>
        public virtual bool Contains(IsNo<T> v)
        {
            if (Value == v.Value)
                return true;
            if (Value == All.Value)
                return true;
            if (Value == YesAndNo.Value)
            {
                if (v.Value == Is.Value)
                    return true;
                if (v.Value == No.Value)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Compares Value strings. Two nulls are therefore equal, and so is null against an
        /// instance whose Value is null.
        /// </summary>
        public static bool operator ==(IsNo<T> left, IsNo<T> right) => left?.Value == right?.Value;
        public static bool operator !=(IsNo<T> left, IsNo<T> right) => left?.Value != right?.Value;

        protected bool Equals(IsNo<T> other)
        {
            return string.Equals(Value, other.Value);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Unlike ==, objects of different runtime types are never equal here, even with the
            // same Value.
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((IsNo<T>)obj);
        }

        public override int GetHashCode()
        {
            return Value != null ? Value.GetHashCode() : 0;
        }
    }

    [Serializable]
    public class Ice : IsNo<Ice>
    {
        /// <summary>
        /// true maps to Is and false to No, so converting back to bool returns the original bool.
        /// </summary>
        public static implicit operator Ice(bool value) => value ? Is : No;
    }

    [Serializable]
    public class Seismic : IsNo<Seismic>
    {
        public static Seismic VerticalAndHorizontal { get; } = new Seismic { Value = nameof(VerticalAndHorizontal) };
        public static Seismic Vertical { get; } = new Seismic { Value = nameof(Vertical) };
        public static Seismic Horizontal { get; } = new Seismic { Value = nameof(Horizontal) };

        /// <summary>
        /// Counts Is and the three direction values as true. Has, All, YesAndNo and No give false.
        /// </summary>
        public static implicit operator bool(Seismic seismic)
        {
            if (seismic == null)
                return false;

            return seismic.Value == Is.Value ||
                   seismic.Value == VerticalAndHorizontal.Value ||
                   seismic.Value == Horizontal.Value ||
                   seismic.Value == Vertical.Value;
        }

        public override bool Contains(IsNo<Seismic> v)
        {
            // VerticalAndHorizontal also covers Vertical and Horizontal. Every other case,
            // including plain equality, falls through to the base rules.
            if (Value == VerticalAndHorizontal.Value)
            {
                if (v.Value == Vertical.Value)
                    return true;
                if (v.Value == Horizontal.Value)
                    return true;
            }

            return base.Contains(v);
        }
    }

    [Serializable]
    public class Fem : IsNo<Fem>
    {
        public static implicit operator Fem(bool value) => value ? Is : No;
    }

    [Serializable]
    public class Plus : IsNo<Plus>
    {
        public static implicit operator Plus(bool value) => value ? Is : No;
    }

    [Serializable]
    public class Mono : IsNo<Mono>
    {
        public static Mono Factory(System.Collections.Generic.IEnumerable<int> values) => Factory(values.Select(v => (double)v));
        public static Mono FactoryExcludeZero(System.Collections.Generic.IEnumerable<int> values) => FactoryExcludeZero(values.Select(v => (double)v));
        /// <summary>
        /// Drops zeros and negatives before comparing, as Factory does.
        /// </summary>
        public static Mono FactoryExcludeZero(System.Collections.Generic.IEnumerable<double> values) => Factory(values, true);
        public static Mono Factory(System.Collections.Generic.IEnumerable<double> values) => Factory(values, true);

        /// <summary>
        /// Returns Is when the overall max equals the min of the kept values, and Is for null or
        /// empty input. With removeZero, only values above zero are kept; if none is, min becomes
        /// 0. Traces: {3, 3, 0} gives Is, {3, 5} gives No, {0, 0} gives Is, and {-2, -1} gives No
        /// because max -1 differs from min 0.
        /// </summary>
        private static Mono Factory(System.Collections.Generic.IEnumerable<double> values, bool removeZero)
        {
            if (values == null) return Is;
            // Materialized once, because the sequence is read again by Any, Max and Where.
            values = values.ToArray();
            if (!values.Any()) return Is;
            double max = values.Max();
            var filtered = values.Where(i =>
            {
                if (!removeZero)
                    return true;
                if (max <= 0d)
                    return false;
                return i > 0d;
            }).ToArray();
            double min = filtered.Any() ? filtered.Min() : 0d;
            return max.Equals(min) ? Is : No;
        }

        /// <summary>
        /// Both sides go through the base bool conversion, so Has and YesAndNo count as true and
        /// null counts as false.
        /// </summary>
        public static Mono operator |(Mono x, Mono y) => ((bool)x || (bool)y) ? Is : No;
        public static Mono operator &(Mono x, Mono y) => ((bool)x && (bool)y) ? Is : No;
        /// <summary>
        /// Operators true and false, together with &amp; and |, let Mono values be used with
        /// &amp;&amp; and ||, which skip the right side when the left one decides the result.
        /// </summary>
        public static bool operator true(Mono x) => (bool)x;
        public static bool operator false(Mono x) => !(bool)x;
    }

    [Serializable]
    public class SummerWinter : IsNo<SummerWinter>
    {
        public static implicit operator SummerWinter(bool value) => value ? Is : No;
    }

    [Serializable]
    public class FormulaFem : IsNo<FormulaFem>
    {
        public static implicit operator FormulaFem(bool value) => value ? Is : No;
    }

    [Serializable]
    public class VProfile : IsNo<VProfile>
    {
        public static implicit operator VProfile(bool value) => value ? Is : No;
    }

    [Serializable]
    public class Top : IsNo<Top>
    {
        public static implicit operator Top(bool value) => value ? Is : No;
    }

    [Serializable]
    public class TopProfile : IsNo<TopProfile>
    {
        public static implicit operator TopProfile(bool value) => value ? Is : No;
    }

    [Serializable]
    public class Wind : IsNo<Wind>
    {
        public static implicit operator Wind(bool value) => value ? Is : No;
    }

    [Serializable]
    public class Linear : IsNo<Linear>
    {
        public static implicit operator Linear(bool value) => value ? Is : No;
    }

    [Serializable]
    public class Distribution : IsNo<Distribution>
    {
        public static implicit operator Distribution(bool value) => value ? Is : No;
    }

    [Serializable]
    public class Deflect : IsNo<Deflect>
    {
        public static implicit operator Deflect(bool value) => value ? Is : No;
    }

    [Serializable]
    public class Weight : IsNo<Weight>
    {
        public static implicit operator Weight(bool value) => value ? Is : No;
    }

    [Serializable]
    public class OnSpan : IsNo<OnSpan>
    {
        public static implicit operator OnSpan(bool value) => value ? Is : No;
    }

    [Serializable]
    public class EditorEnabled : IsNo<EditorEnabled>
    {
        public static implicit operator EditorEnabled(bool value) => value ? Is : No;
    }
}
