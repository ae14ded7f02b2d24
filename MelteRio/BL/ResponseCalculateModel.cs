using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Settings;
using System;

namespace MelteRio.BL
{
    /// <summary>
    /// Ответ расчёта: статус, неверные исходные данные и недостающие модули
    /// </summary>
    public sealed class ResponseCalculateModel
    {
        public CalculationStatus CalculationStatus { get; set; }

        /// <summary>
        /// Неверные общие данные
        /// </summary>
        public InvalidData InvalidData { get; set; }

        /// <summary>
        /// Неверные данные схемы
        /// </summary>
        public InvalidSchemaData InvalidSchemaData { get; set; }

        /// <summary>
        /// Неверные данные схемы облицовочного профиля
        /// </summary>
        public InvalidTopSchemaData InvalidTopSchemaData { get; set; }

        public InvalidInputDataGlobal InvalidInputDataGlobal { get; set; }

        public ModuleStatus ModuleStatus { get; set; } = new ModuleStatus();

        /// <summary>
        /// Есть ли неверные исходные данные
        /// </summary>
        public bool HasInvalidData => InvalidData != 0 || InvalidSchemaData != 0 || InvalidTopSchemaData != 0 || InvalidInputDataGlobal != 0;

        /// <summary>
        /// Все нужные для расчёта модули есть
        /// </summary>
        public bool IsValidModules(CommonData cData)
        {
            ModuleStatus = ModuleStatus.Get(cData);
            return ModuleStatus.Missing == Modules.None;
        }

        /// <summary>
        /// Расчёт выполнен и все нужные модули есть
        /// </summary>
        public bool IsValid(CommonData cData) => !HasInvalidData && IsValidModules(cData);
    }

    /// <summary>
    /// Модули, нужные расчёту, и те из них, что не подключены
    /// </summary>
    public sealed class ModuleStatus
    {
        public Modules Needed { get; set; }

        public Modules Missing { get; set; }

        /// <summary>
        /// Модули страны норматива и сейсмики
        /// </summary>
        public static ModuleStatus Get(CommonData cData)
        {
            Modules needed = cData.Country.ToModule();
            if (cData.SeismicData != null && cData.SeismicData.Mode != SeismicMode.Off)
            {
                needed |= Modules.Seismic;
            }

            return new ModuleStatus
            {
                Needed = needed,
                Missing = needed & ~Settings<SettingsGlobal>.Instance.Modules
            };
        }
    }

    /// <summary>
    /// Неверные общие исходные данные
    /// </summary>
    [Flags]
    public enum InvalidData
    {
        None = 0,
        Responsibility = 1 << 0,
        ResponsibilityBuilding = 1 << 1,
        Seismic = 1 << 2,
        IsSeismic = 1 << 3,
        Width = 1 << 4,
        WidthFacade = 1 << 5,
        Height = 1 << 6,
        HeightBuilding = 1 << 7,
        HeightUsed = 1 << 8,
        BuildingHeight = 1 << 9,
    }

    /// <summary>
    /// Неверные исходные данные схемы
    /// </summary>
    [Flags]
    public enum InvalidSchemaData
    {
        None = 0,
        AlloySetFrame = 1 << 0,
        AlloyFrame = 1 << 1,
        VProfile = 1 << 2,
        VProfile1 = 1 << 3,
        StepVProfile1Gor = 1 << 4,
        HProfile1 = 1 << 5,
        HProfile2 = 1 << 6,
        Bracket1 = 1 << 7,
        Bracket2 = 1 << 8,
        StepHBrackets1 = 1 << 9,
        StepHBrackets2 = 1 << 10,
        SpanCount = 1 << 11,
        BeamCount = 1 << 12,
        ProfileConnector = 1 << 13,
        LeverFrame = 1 << 14,
        KnerWind = 1 << 15,
        FacingElementHeight = 1 << 16,
        DistWeigthToVUpProfile = 1 << 17,
        DistVProfileToFacingMassCenter = 1 << 18,
    }

    /// <summary>
    /// Неверные исходные данные схемы облицовочного профиля
    /// </summary>
    [Flags]
    public enum InvalidTopSchemaData
    {
        None = 0,
        TopProfile = 1 << 0,
        TopSpanLength = 1 << 1,
        TopProfileLoad = 1 << 2,
        TopAlloy = 1 << 3,
        KnerWindTop = 1 << 4,
    }

    [Flags]
    public enum InvalidInputDataGlobal
    {
        None = 0,
        VerticalSchemaData = 1 << 0,
        AnchoringRivet = 1 << 1,
    }
}
