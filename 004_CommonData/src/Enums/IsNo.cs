/*
 * Generic base for flag types. Each derived T gets shared static instances named Is, Has, All,
 * YesAndNo and No, and each one is told apart only by its Value string. Equality, hashing and the
 * bool conversion all compare Value. So a separately created or deserialized object with the same
 * Value behaves like the matching singleton.
 */
using System;
using MelteRio.Services;

namespace Common.Data.Enums
{
    [Serializable]
    public class IsNo<T> : IIsNo where T : IIsNo, new()
    {
        public static T Is { get; } = new T { Value = nameof(Is) };
        
        public static T Has { get; } = new T { Value = nameof(Has) };
        
        public static T All { get; } = new T { Value = nameof(All) };

        public static T YesAndNo { get; } = new T { Value = nameof(YesAndNo) };
        
        public static T No { get; } = new T { Value = nameof(No) };
        
        public string Value { get; set; }
        
        protected IsNo()
        {
            
        }

        /// <summary>
        /// Is, Has and YesAndNo give true; No, All, null or any other Value give false.
        /// </summary>
        public static implicit operator bool(IsNo<T> isNo) => isNo != null && (isNo.Value == Is.Value || isNo.Value == Has.Value || isNo.Value == YesAndNo.Value);
        
        public bool Contains(IsNo<T> v)
        {
            if(Value == v.Value)
                return true;
            if(Value == All.Value)
                return true;
            // YesAndNo covers Is and No but not Has. A null argument throws when v.Value is read.
            if (Value == YesAndNo.Value)
            {
                if (v.Value == Is.Value) return true;
                if (v.Value == No.Value) return true;
            }

            return false;
        }

        /// <summary>
        /// Two nulls are equal, and so are null and an instance whose Value is null.
        /// </summary>
        public static bool operator ==(IsNo<T> left, IsNo<T> right)
        {
            return left?.Value == right?.Value;
        }

        public static bool operator !=(IsNo<T> left, IsNo<T> right)
        {
            return left?.Value != right?.Value;
        }
        
        protected bool Equals(IsNo<T> other)
        {
            return string.Equals(Value, other.Value);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((IsNo<T>) obj);
        }

        public override int GetHashCode()
        {
            return Value != null ? Value.GetHashCode() : 0;
        }
    }
}
