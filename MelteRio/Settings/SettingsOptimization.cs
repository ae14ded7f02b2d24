/*
 * Holds two settings for local optimization in the schema editor, with starting values assigned in
 * the constructor and repeated in DefaultValue attributes.
 */
using System;
using System.ComponentModel;
using MelteRio.Data;
using MelteRio.Data.Attributes;

namespace MelteRio.Settings
{
    /// <inheritdoc cref="ISettings" />
    [Serializable]
    [FClass("Оптимизация")]
    public class SettingsOptimization : Settings<SettingsOptimization>, ISettings
    {
        /// <summary>
        /// Assigning 1.35 and true here keeps a new instance equal to the declared defaults instead
        /// of 0 and false.
        /// </summary>
        public SettingsOptimization()
        {
            MaxHBracketsStep = 1.35;
            IsAutoOptimizeSchemaEditor = true;
        }

        #region Interface members

        /// <inheritdoc />
        public void Init()
        {
        }
        #endregion

        #region 2. Локальная оптимизация редактора схем

        [DefaultValue(1.35)]
        public double MaxHBracketsStep { get; set; }

        [DefaultValue(true)]
        public bool IsAutoOptimizeSchemaEditor { get; set; }
        #endregion
    }
}
