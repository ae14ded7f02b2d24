using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using MelteRio.Settings;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL.Model
{
    /// <summary>
    /// Расчёт схем по выбранным в общих данных элементам каталога
    /// </summary>
    public sealed partial class Model
    {
        private Schema[] schemaResults1;
        private Schema[] schemaResults2;

        /// <summary>
        /// Перебор схем: длины профилей × консоли × вертикальные профили × кронштейны 1 × кронштейны 2;
        /// каждая схема считается SchemaCalculator в рядовой (и угловой) зоне
        /// </summary>
        public ResponseCalculateModel Calculate(CalcMode calcMode, Edition edition = Edition.None)
        {
            // Выборки пересобираются перед каждым расчётом, чтобы применить текущие выбранные элементы
            RebuildSystemItems();

            // Только если лицензия активна
            var global = Settings<SettingsGlobal>.Instance;
            if (!global.IsSuccessLicense && !global.IsSuccessFree)
            {
                throw new LicenseException();
            }

            return CalculateSchemas(calcMode);
        }

        /// <summary>
        /// Расчёт за проверкой лицензии
        /// </summary>
        internal ResponseCalculateModel CalculateSchemas(CalcMode calcMode)
        {
            SetNormative();
            var response = new ResponseCalculateModel();
            DBStorage storage = AllDBStorage;

            var vProfiles = Filtered(storage.ProfilesDB.Where(p => CommonData.VProfilesId.Contains(p.Id)).ToArray());
            var bracketsDB = Filtered(Dal.ModelBracketsDB.Concat(CalcFileStorage?.BracketsDB ?? new List<BracketDB>()).ToArray());
            var brackets1 = bracketsDB.Where(b => CommonData.Brackets1Id.Contains(b.Id)).ToArray();
            var brackets2 = CommonData.IsSameBrackets ? brackets1 : bracketsDB.Where(b => CommonData.Brackets2Id.Contains(b.Id)).ToArray();

            if (vProfiles.Length == 0)
            {
                response.CalculationStatus |= CalculationStatus.VProfiles;
                response.InvalidSchemaData |= InvalidSchemaData.VProfile;
            }

            if (brackets1.Length == 0)
            {
                response.CalculationStatus |= CalculationStatus.Brackets1;
                response.InvalidSchemaData |= InvalidSchemaData.Bracket1;
            }

            if (brackets2.Length == 0)
            {
                response.CalculationStatus |= CalculationStatus.Brackets2;
                response.InvalidSchemaData |= InvalidSchemaData.Bracket2;
            }

            // Шаг по вертикали перебирается сам, длины профилей в нём не вводятся
            if (CommonData.LengthsVProfiles.Count == 0 && calcMode != CalcMode.MaxVStep)
            {
                response.CalculationStatus |= CalculationStatus.LenghtsVProfiles;
            }

            response.CalculationStatus |= MissingInput(calcMode);

            if (response.CalculationStatus != CalculationStatus.Ok) return response;

            if (calcMode == CalcMode.MaxVStep || calcMode == CalcMode.MaxHStep)
            {
                return CalculateMaxStep(calcMode, response, vProfiles, brackets1, brackets2);
            }

            var beams = GenBeams();
            beamsCalc = beams.ToArray();

            // Ни одной балки по длинам и консолям режима (например, только консоли без их длин)
            if (beams.Count == 0)
            {
                response.CalculationStatus |= CalculationStatus.NoVProfileType;
                return response;
            }

            var results1 = new List<Schema>();
            var results2 = new List<Schema>();
            bool hasAngleZone = CommonData.WindData?.HasAngleZone == true;
            var hProfiles = HProfilesPairs();

            foreach (var beamDB in beams)
                foreach (var vProfileDB in vProfiles)
                  foreach (var hProfileDBs in hProfiles)
                    foreach (var bracketDB1 in brackets1)
                        foreach (var bracketDB2 in CommonData.IsSameBrackets ? new[] { bracketDB1 } : brackets2)
                        {
                            var schema = NewSchema(beamDB, vProfileDB, hProfileDBs, bracketDB1, bracketDB2);
                            SchemaCalculator.Calculate(this, schema, WindZone.Normal);
                            results1.Add(schema);

                            if (hasAngleZone)
                            {
                                var schemaAngle = NewSchema(beamDB, vProfileDB, hProfileDBs, bracketDB1, bracketDB2);
                                SchemaCalculator.Calculate(this, schemaAngle, WindZone.Angle);
                                results2.Add(schemaAngle);
                            }
                        }

            CalculatedCount = results1.Count + results2.Count;

            // Схемы по возрастанию использования; на экран - в пределах заданного процента (кнопка "100%", как
            // Model.ComposeResultsNormalZone); угловая зона - парами к ним. Упрощённый расчёт (в нём кнопки нет, его
            // панель говорит, что требования не выполняются) берёт первую из всех
            var all = Enumerable.Range(0, results1.Count).OrderBy(i => results1[i].Summary.AllPercent).ToArray();
            var order = all.Where(i => results1[i].Summary.AllPercent <= CommonData.UserParamOfSNIP).ToArray();
            schemaResults1 = order.Select(i => results1[i]).ToArray();
            schemaResults2 = hasAngleZone ? order.Select(i => results2[i]).ToArray() : new Schema[0];

            MiniResult1 = all.Select(i => results1[i]).FirstOrDefault();
            // Упрощённый режим рисует эту схему с эпюрами МКЭ (WorkForm.RebuildMiniResult), как редактор схем
            if (MiniResult1 != null) new FemCalculator().Calculate(MiniResult1);
            MiniResult2 = hasAngleZone ? all.Select(i => results2[i]).FirstOrDefault() : null;

            CalculatedCountMessage = $"Обработано схем: {CalculatedCount:N0} | Выведено на экран схем: {schemaResults1.Length + schemaResults2.Length:N0}";
            response.CalculationStatus = CalculationStatus.Ok;
            return response;
        }

        /// <summary>
        /// Балки по длинам профилей и консолям по режиму консолей (ConsolesVProfileArray); между этажами - один пролёт
        /// </summary>
        private List<BeamDB> GenBeams()
        {
            var beams = new List<BeamDB>();
            var consoles = ConsolesVProfileArray;
            int spanCount = IsBetweenFloor ? 1 : System.Math.Max(CommonData.SpanCount, 1);
            int beamCount = CommonData.CanInsetCalc ? System.Math.Max(CommonData.BeamCount, 1) : 1;

            foreach (double length in CommonData.LengthsVProfiles)
                foreach (double console in consoles)
                {
                    var beamDB = new BeamDBGenerator().Gen(spanCount, length, console, beamCount);
                    if (beamDB != null) beams.Add(beamDB);
                }

            return beams;
        }

        /// <summary>
        /// Флаги незаполненных полей ввода, которые нужны расчёту (окно показывает по ним свои сообщения)
        /// </summary>
        private CalculationStatus MissingInput(CalcMode calcMode)
        {
            var cData = CommonData;
            var wind = cData.WindData;
            var status = CalculationStatus.Ok;

            if (cData.HasVProfile && cData.StepVProfile <= 0) status |= CalculationStatus.StepVProfile;
            if (cData.HasVProfile && cData.IntermediateProfileMode == IntermediateProfileMode.ForAllProfile && cData.IntermediateProfileCoef <= 0) status |= CalculationStatus.IntermediaProfile;
            if (cData.ResponsibilityData.IsResponsibility && cData.ResponsibilityData.Coef <= 0) status |= CalculationStatus.Responsibility;
            if (cData.IsDistWeightToVProfile && cData.LeverData.DistProfileToFacingMassCenter <= 0) status |= CalculationStatus.NoDistWeightToVProfile;
            if (AlloyFrameSetsDBView.Length > 1 && cData.SubSystemDB.AlloyFrameSetDB == null) status |= CalculationStatus.NoMaterials;
            if (cData.FacingDB == null || cData.FacingDB.Weight <= 0) status |= CalculationStatus.Weight;
            if (new LeverCalculator().GetMinLever(cData, 0, 0) <= 0) status |= CalculationStatus.Lever;
            // Минимальный вылет по линии рычагов подсистемы: выбранный рычаг (или заданный вручную)
            var subSystem = cData.SubSystemDB;
            if (subSystem != null && subSystem.IsMinLever && subSystem.SystemLeverDB != null)
            {
                if (SystemLeverDB.IsByHand(subSystem.SystemLeverDB)) { if (subSystem.LeverDBByHand <= 0) status |= CalculationStatus.LeverDBByHand; }
                else if (subSystem.LeverDB == null) status |= CalculationStatus.LeverDB;
            }
            if (!IsBetweenFloor && cData.SpanCount <= 0) status |= CalculationStatus.NoSpanCount;
            if (cData.CanInsetCalc && cData.BeamCount <= 0) status |= CalculationStatus.NoBeamCount;

            // Ветер: высота здания - по нормативу, давление (и положительное) - заданное пользователем
            if ((wind.Mode == WindMode.BySNIP || wind.Mode == WindMode.ByUserCoefAero) && cData.Height <= 0) status |= CalculationStatus.NoHeight;
            status |= WindInputStatus(wind);

            // Горизонтальные профили и шаг кронштейнов по ним (его определяет режим MaxHStep)
            if (cData.IsHProfile1 && hProfiles1Calc.Length == 0) status |= CalculationStatus.HProfiles1;
            if (HpState.HP2Visibility && hProfiles2Calc.Length == 0) status |= CalculationStatus.HProfiles2;
            if (calcMode != CalcMode.MaxHStep && (cData.IsHProfile1 || (cData.IsSameBrackets && cData.IsHProfile2)) && cData.StepHBrackets1 <= 0) status |= CalculationStatus.StepHBrackets1;
            if (calcMode != CalcMode.MaxHStep && Bracket2Visible && cData.IsHProfile2 && cData.StepHBrackets2 <= 0) status |= CalculationStatus.StepHBrackets2;
            if (cData.HasHProfile != HProfilesMode.None && cData.StepRivetOnHProfile <= 0) status |= CalculationStatus.StepRivetOnHProfile;

            return status;
        }

        /// <summary>
        /// Флаги незаданного пользователем давления ветра (и коэффициента) - окно и редактор облицовочного профиля
        /// </summary>
        internal static CalculationStatus WindInputStatus(WindData wind)
        {
            var status = CalculationStatus.Ok;
            bool isPlus = wind.PlusMinusMode == WindPlusMinusMode.PlusAndMinus;
            if (wind.Mode == WindMode.ByUserWindCalc || wind.Mode == WindMode.ByUserWindCalcAndDeflect)
            {
                if (wind.InputWindCalc <= 0) status |= CalculationStatus.WindCalc;
                if (isPlus && wind.InputWindCalc_Plus <= 0) status |= CalculationStatus.WindDeflect;
            }
            if (wind.Mode == WindMode.ByUserWindDeflect)
            {
                if (wind.InputWindNorm <= 0) status |= CalculationStatus.WindCalc;
                if (isPlus && wind.InputWindNorm_Plus <= 0) status |= CalculationStatus.WindDeflect;
            }
            if (wind.Mode == WindMode.ByUserCoefAero)
            {
                if (wind.InputCoefAero <= 0) status |= CalculationStatus.CoefAero;
                if (isPlus && wind.InputCoefAero_Plus <= 0) status |= CalculationStatus.WindDeflect;
            }
            return status;
        }

        /// <summary>
        /// Горизонтальные профили схем (ГП1, ГП2), как в переборе Model.CalculateNormalZone: выбранные ГП1 (без
        /// них - null), ГП2 - свои выбранные или тот же, что ГП1
        /// </summary>
        private ProfileDB[][] HProfilesPairs()
        {
            RebuildHProfiles1();
            RebuildHProfiles2();
            var hProfiles1 = CommonData.IsHProfile1 ? hProfiles1Calc : new ProfileDB[] { null };
            return hProfiles1.SelectMany(hp1 => (CommonData.IsHProfile2 ? HpState.HP2Visibility ? hProfiles2Calc : new[] { hp1 } : new ProfileDB[] { null })
                .Select(hp2 => new[] { hp1, hp2 })).ToArray();
        }

        /// <summary>
        /// Схема на балке: весовые кронштейны и горизонтальные профили по позициям ставит BeamCalculator
        /// </summary>
        private Schema NewSchema(BeamDB beamDB, ProfileDB vProfileDB, ProfileDB[] hProfileDBs, BracketDB bracketDB1, BracketDB bracketDB2)
        {
            var beamResult = new BeamCalculator().Calculate(beamDB, CommonData);
            for (int i = 0; i < beamDB.BracketCount; i++)
            {
                beamResult.IsMainBrackets[i] = SchemaCalculator.IsMainBracket(beamDB, i);
            }

            var schema = new Schema(CommonData, beamDB, null, beamResult, null, vProfileDB, hProfileDBs[0], hProfileDBs[1],
                CommonData.HProfiles1SpanCount, CommonData.HProfiles2SpanCount, bracketDB1, bracketDB2, WasherCalc, null, null,
                CommonData.Anker1, CommonData.Anker1Wind, CommonData.Anker2 ?? CommonData.Anker1, CommonData.Anker2Wind ?? CommonData.Anker1Wind);
            schema.Lever = new LeverCalculator().GetMinLever(CommonData, vProfileDB.LeverSize, hProfileDBs.Max(h => h?.LeverSize ?? 0));
            // Версия расчёта (как Model.PreCalculate): по ней калькуляторы выбирают оси горизонтального профиля
            schema.CommonData.Version = typeof(Model).Assembly.GetName().Version;
            return schema;
        }
    }
}
