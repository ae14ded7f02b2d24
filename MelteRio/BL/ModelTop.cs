using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.UI;
using System.Linq;

namespace MelteRio.BL.Model
{
    /// <summary>
    /// Модель облицовочного профиля (верхнего или под/над окном): выборки и расчёт по зонам ветра
    /// </summary>
    public sealed class ModelTop
    {
        public ModelTop(Model mainModel, TopMode topMode, bool isVertAsTop)
        {
            MainModel = mainModel;
            TopMode = topMode;
            CommonData = mainModel.CommonData;
            TopData = topMode == TopMode.UnderWindow ? CommonData.UnderWindowData : CommonData.TopData;
            TopData.IsVertAsTop = isVertAsTop;
            Rebuild();
        }

        /// <summary>
        /// Основная модель
        /// </summary>
        public Model MainModel { get; }

        public TopMode TopMode { get; }

        public CommonData CommonData { get; set; }

        public TopData TopData { get; set; }

        /// <summary>
        /// Состояние панелей ввода общее с основной моделью
        /// </summary>
        public VisibleControlState VisibleControlState => MainModel.VisibleControlState;

        /// <summary>
        /// Профили, которыми может быть облицовочный: облицовочные профили подсистемы, а при
        /// IsVertAsTop - её вертикальные профили
        /// </summary>
        public ProfileDB[] ProfilesView { get; private set; }

        public ProfileDB[] TopProfilesView => ProfilesView;

        public AlloyTopSetDB[] AlloyTopSetsDBView { get; private set; }

        /// <summary>
        /// Выбранный профиль
        /// </summary>
        public ProfileDB ProfileCalc => ProfilesView.FirstOrDefault(p => TopData.TopProfilesId.Contains(p.Id));

        public ProfileDB TopProfileCalc => ProfileCalc;

        /// <summary>
        /// Результат в рядовой зоне
        /// </summary>
        public TopSchema Result1 { get; private set; }

        /// <summary>
        /// Результат в угловой зоне
        /// </summary>
        public TopSchema Result2 { get; private set; }

        /// <summary>
        /// Пересобрать выборки
        /// </summary>
        public void Rebuild()
        {
            DBStorage storage = MainModel.AllDBStorage;
            string subSystemId = CommonData.SubSystemDB?.Id;

            ProfilesView = storage.ProfilesDB.Where(p => TopData.IsVertAsTop
                    ? p.SubSysIdAsVert != null && p.SubSysIdAsVert.Contains(subSystemId)
                    : p.SubSysIdAsTop != null && p.SubSysIdAsTop.Contains(subSystemId))
                .ToArray();

            AlloyTopSetsDBView = storage.AlloyTopSetsDB.Where(a => a.SubSystemsId != null && a.SubSystemsId.Contains(subSystemId)).ToArray();
        }

        /// <summary>
        /// Расчёт профиля на пролётах beamDB в рядовой и угловой зонах
        /// </summary>
        public ResponseCalculateModel Calculate(BeamDB beamDB)
        {
            var response = new ResponseCalculateModel();
            ProfileDB profileDB = ProfileCalc;

            if (profileDB == null)
            {
                response.CalculationStatus = CalculationStatus.HasTopProfile;
                response.InvalidTopSchemaData |= InvalidTopSchemaData.TopProfile;
                return response;
            }

            if (TopData.Length <= 0)
            {
                response.CalculationStatus = CalculationStatus.NoLength;
                response.InvalidTopSchemaData |= InvalidTopSchemaData.TopSpanLength;
                return response;
            }

            // Нагрузка на профиль, высота её грузовой площади (шаг профиля) и давление ветра - сообщения редактора
            if (!TopData.IsWind && !TopData.IsWeight)
            {
                response.CalculationStatus |= CalculationStatus.TopProfileLoad;
                response.InvalidTopSchemaData |= InvalidTopSchemaData.TopProfileLoad;
            }
            if (TopData.IsWind && TopData.StepWind <= 0) response.CalculationStatus |= CalculationStatus.StepTopWind;
            if (TopData.IsWeight && TopData.StepWeight <= 0) response.CalculationStatus |= CalculationStatus.StepTopWeight;
            if (TopData.IsWind) response.CalculationStatus |= Model.WindInputStatus(CommonData.WindData);
            if (response.CalculationStatus != CalculationStatus.Ok) return response;

            // Сплав набора облицовочных профилей (TopData.AlloyTopSetDB) ставится копии профиля каталога
            if (TopData.AlloyTopSetDB is AlloyTopSetDB alloyTopSet)
            {
                string alloyName = alloyTopSet.GetAlloyName(profileDB.Id);
                var alloy = MainModel.AllDBStorage.AlloysDB.FirstOrDefault(a => a.Name == alloyName);
                if (alloy != null)
                {
                    profileDB = BinarySerializer.DeepCopy(profileDB);
                    profileDB.SetAlloy(alloy, CommonData.SettingsCalculation?.IsSetRByThicknessMax == true);
                }
            }

            var calculator = new TopCalculator();
            Result1 = calculator.Calculate(CommonData, TopData, beamDB, profileDB, WindZone.Normal);
            Result2 = CommonData.WindData?.HasAngleZone == true
                ? calculator.Calculate(CommonData, TopData, beamDB, profileDB, WindZone.Angle)
                : null;

            response.CalculationStatus = CalculationStatus.Ok;
            return response;
        }
    }
}
