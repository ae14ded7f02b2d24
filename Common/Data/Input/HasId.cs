using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using MelteRio;
using MelteRio.Data;
using MelteRio.Data.Files;

namespace Common.Data.Input
{
    /// <summary>
    /// Base for stored entities whose identity is a composite string Id; equality and hashing fall
    /// back to Name or Text only when both Ids are empty.
    /// </summary>
    [Serializable]
    public abstract class ItemDB : IHasId
    {
        #region ----------------------------------Свойства, файлы и объекты (дата  конструктор)----------------

        /// <summary>
        /// Массив имен полей идентификатора в порядке их компоновки для создания идентификатора.
        /// </summary>
        [XmlIgnore]
        public abstract string[] IdKeys { get; }

        /// <summary>
        /// Идентификатор объекта.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Режим работы с БД.
        /// </summary>
        [XmlIgnore]
        public DBMode DBMode { get; set; }

        #endregion

        #region ----------------------------------------------Методы ----------------------------------------------

        /// <summary>
        /// Составляет идентификатор объекта из ключей, если он пуст или не содержит всех ключей.
        /// </summary>
        public virtual void SetIdIfEmpty()
        {
            #region --------------------------------------- Идентификатор объекта все ключи --------------

            var keys = IdKeys;

            // Rebuilds when the Id lacks any non-null key as a substring, so a stale Id is
            // replaced once a key value changes.
            if (Id.IsEmpty() || keys.Any(key => key != null && !Id.Contains(key)))
            {
                var stringBuilder = new StringBuilder();
                // Keys are concatenated in array order; the "_" entries act as separators, e.g.
                // {"A","_","B"} gives "A_B".
                for (int i = 0; i < keys.Length; i++)
                {
                    // Если предыдущий ключ пуст, разделитель "_" после него не добавляется.

                    if (i > 0 && keys[i - 1].IsEmpty() && keys[i] == "_")
                    {
                        continue;
                    }

                    stringBuilder.Append(keys[i]);
                }

                Id = stringBuilder.ToString();
            }

            #endregion
        }

        /// <summary>
        /// Устанавливает пустым значениям объекта значения по умолчанию.
        /// </summary>
        public virtual void FillEmptyValues()
        {

        }

        /// <summary>
        /// Обработка изменения свойства объекта в БД.
        /// </summary>
        /// <param name="prop">Измененное свойство.</param>
        /// <param name="prevValue">Значение до изменения свойства.</param>
        /// <param name="value">Значение после изменения свойства.</param>
        /// <param name="storage">Файловое хранилище.</param>
        public virtual void ChangeProperty(PropertyInfo prop, object prevValue, object value, DBStorage storage)
        {
        }

        #endregion

        #region ----------------------------------------------Конструктор-----------------------------------------------

        protected ItemDB(){}
        #endregion

        #region -------------------------------------------------Равенство----------------------------------------------
        public bool Equals(ItemDB other)
        {
            if ((object)other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Objects of different concrete types are never equal, even with the same Id.
            if (other.GetType() != GetType()) return false;

            // A non-empty Id decides equality by itself; an object with an Id never equals one
            // without.
            if (Id.NoEmpty() && other.Id.NoEmpty()) return Id.Equals(other.Id);
            if (Id.NoEmpty() && other.Id.IsEmpty()) return false;
            if (Id.IsEmpty() && other.Id.NoEmpty()) return false;

            // Fallback for two unsaved objects: compare by Name, then by Text; with neither, two
            // distinct instances are unequal.
            if (this is IHasName thisName && other is IHasName otherName)
            {
                return Equals(thisName.Name, otherName.Name);
            }

            if (this is IHasText thisText && other is IHasText otherText)
            {
                return Equals(thisText.Text, otherText.Text);
            }
            return false;
        }
        public override bool Equals(object obj)
        {
            if (obj is ItemDB varObj)
            {
                return Equals(varObj);
            }

            return false;
        }
        /// <summary>
        /// Mirrors Equals: Id first, then Name, then Text, so equal objects hash alike; a null Name
        /// or Text throws here.
        /// </summary>
        public override int GetHashCode()
        {
            if (Id.NoEmpty()) return Id.GetHashCode();

            if (this is IHasName thisName)
            {
                return thisName.Name.GetHashCode();
            }

            if (this is IHasText thisText)
            {
                return thisText.Text.GetHashCode();
            }

            return -1;
        }
        #endregion

        #region -----------------------------------------------------Прочие------------------------------------------------
        public override string ToString()
        {
            return Id;
        }
        #endregion

    }

    public static class HasIdMethods
    {
        /// <summary>
        /// Получить объект из коллекции IHasId по Id.
        /// </summary>
        /// <typeparam name="T">Тип объектов в коллекции.</typeparam>
        /// <param name="source">Коллекция объектов.</param>
        /// <param name="id">Id объекта.</param>
        /// <returns>Объект при нахождении, иначе значение по умолчанию.</returns>
        public static T GetById<T>(this IEnumerable<T> source, string id) where T : ItemDB
        {
            // Ordinal string comparison; returns null when nothing matches, or when several match,
            // the first in enumeration order.
            return source.FirstOrDefault(i => i.Id == id);
        }
    }
}
