/*
 * Base for database items whose identity is a string Id built from IdKeys supplied by subclasses.
 * Equality and hashing use Id first and fall back to Name or Text through IHasName or IHasText,
 * while DBMode and IdKeys stay out of XML.
 */
using MelteRio;
using System;
using System.Text;
using System.Xml.Serialization;

namespace Common.Data.Input
{
    [Serializable]
    public abstract class ItemDB
    {
        [XmlIgnore]
        public abstract string[] IdKeys { get; }

        public string Id { get; set; }

        [XmlIgnore]
        public DBMode DBMode { get; set; }

        /// <summary>
        /// Rebuilds Id not only when it is empty but also when any non-null key is missing from it,
        /// by concatenating the keys in order.
        /// </summary>
        public virtual void SetIdIfEmpty()
        {
            var ks = IdKeys;
            if (Id.IsEmpty() || Array.Exists(ks, key => key != null && !Id.Contains(key)))
            {
                var s = new StringBuilder();
                for (var i = 0; i < ks.Length; i++)
                {
                    // Skips a "_" right after an empty key, so keys "A","_","","_","B" give "A_B"
                    // rather than "A__B".
                    if (i > 0 && ks[i - 1].IsEmpty() && ks[i] == "_")
                        continue;
                    s.Append(ks[i]);
                }
                Id = s.ToString();
            }
        }

        public virtual void FillEmptyValues() { }

        /// <summary>
        /// Two non-empty Ids decide on their own, and one empty with one non-empty is unequal. Two
        /// empty Ids fall back to Name, then Text.
        /// </summary>
        public bool Equals(ItemDB other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            if (other.GetType() != GetType())
                return false;
            if (Id.NoEmpty() && other.Id.NoEmpty())
                return Id.Equals(other.Id);
            if (Id.NoEmpty() && other.Id.IsEmpty())
                return false;
            if (Id.IsEmpty() && other.Id.NoEmpty())
                return false;
            if (this is IHasName a && other is IHasName b)
                return a.Name.Equals(b.Name);
            if (this is IHasText a2 && other is IHasText b2)
                return a2.Text.Equals(b2.Text);
            return false;
        }

        public override bool Equals(object obj) => obj is ItemDB item && Equals(item);

        /// <summary>
        /// Falls back in the same order as Equals and ends at -1, so equal items hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            if (Id.NoEmpty())
                return Id.GetHashCode();
            if (this is IHasName a)
                return a.Name.GetHashCode();
            if (this is IHasText b)
                return b.Text.GetHashCode();
            return -1;
        }

        public override string ToString() => Id;
    }
}
