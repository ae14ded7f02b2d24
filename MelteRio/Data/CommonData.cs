/*
 * Holds the input of one facade calculation: country, system and subsystem, load data (weight,
 * wind, seismic, ice), profile, bracket and anchor choices, and facade geometry. Much of the
 * layout logic is worked out on each read from SubSystemDB, CalcMode and a few flags rather than
 * stored, so SubSystemDB must be set before those properties are read. The constructor fills
 * defaults from the global settings, and the OnDeserialized hook replaces values that come back
 * null or zero after deserialization. Obsolete properties sit beside their replacements, and a few
 * of them forward to the newer data objects.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Enums;
using MelteRio.Data.Input;
using MelteRio.Data.Service;
using MelteRio.Settings;
using System.Runtime.Serialization;
using Common.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Data.Filter;

namespace MelteRio.Data
{
    [Serializable]
    public sealed partial class CommonData
    {
        #region props
        public CalcMode CalcMode { get; set; }
        public Country Country { get; set; }
        public SystemDB SystemDB { get; set; }
        public SubSystemDB SubSystemDB { get; set; }
        public ResponsibilityData ResponsibilityData { get; set; }
        #region Weight
        public WeightData WeightData { get; set; }           
        #endregion
        #region Wind
        public WindData WindData { get; set; }
        public double IntermediateProfileCoef { get; set; }
        public int IntermediateProfileId { get; set; }
        public IntermediateProfileMode IntermediateProfileMode { get; set; }
        public SelectedValue[] IntermediateProfileCoefs { get; set; }
        #endregion Wind
        #region Seismic
        public SeismicData SeismicData { get; set; }
        #endregion Seismic
		#region Load
		public bool IsFrame { get; set; }
        /// <summary>
        /// True when any horizontal load applies: wind mode or seismic mode is not Off, or the
        /// facade is a ceiling. WindData and SeismicData are read without a null check; the
        /// constructor creates both.
        /// </summary>
        public bool IsHorLoad => WindData.Mode != WindMode.Off || SeismicData.Mode != SeismicMode.Off || IsCeiling;
        public bool IsCeiling { get; set; }
        #endregion Load
        #region Profiles
        /// <summary>
        /// Get-only lists are created once in the constructor and filled in place; InsetsId has a
        /// private setter so that OnDeserializedMethod can replace a null list.
        /// </summary>
        public List<string> VProfilesId { get; }
        public List<string> InsetsId {get; private set;}
        public List<string> HProfiles1Id { get; }
        public int HProfiles1SpanCount { get; set; }
        public List<string> HProfiles2Id { get; }
        public int HProfiles2SpanCount { get; set; }
        public double StepVProfile { get; set; }

        private TopData topData;
        public TopData TopData
        {
            // Created on first read with this object and TopMode.Top, so assigning null only makes
            // the next read build a fresh one.
            get => topData ?? (topData = new TopData(this, TopMode.Top));
            set => topData = value;
        }
        private TopData underWindowData;
        public TopData UnderWindowData
        {
            // Same lazy rule as TopData, built with TopMode.UnderWindow.
            get => underWindowData ?? (underWindowData = new TopData(this, TopMode.UnderWindow));
            set => underWindowData = value;
        }        
        #region IceLoading
        public IceData IceData { get; set; }
        #endregion Ice
        public double WidthFacade { get; set; }
        public double Height { get; set; }
        public double HeightBuilding { get; set; }
        public FacingDB FacingDB { get; set; }
        public double FacingElementHeight { get; set; }
        public LeverData LeverData { get; set; }
        /// <summary> Thickness of the insulation: the distance from the wall to the insulation's face. </summary>
        public double InsulationLever { get => LeverData.DistWallToInsulation; set => LeverData.DistWallToInsulation = value; }
        public ScenarioFacingDB ScenarioFacingDB { get; set; }
        
        public bool IsDistWeightToVProfile { get; set; }
        public Anker Anker1 { get; set; }
        public Anker Anker2 { get; set; }
        public bool IsAnkerWind { get; set; }
        private Anker _anker1Wind;
        public Anker Anker1Wind
        {
            get
            {
                // The stored wind anchor is returned only while its WallText equals that of
                // Anker1, compared through ?. so a missing anchor counts as null text; after the
                // wall changes, the getter gives null.
                if (Anker1?.WallText == _anker1Wind?.WallText)
                {
                    return _anker1Wind;
                }
                return null;
            }
            set => _anker1Wind = value;
        }
        private Anker _anker2Wind;
        public Anker Anker2Wind
        {
            get {
                // Same rule as Anker1Wind, checked against Anker2.
                if (Anker2?.WallText == _anker2Wind?.WallText)
                {
                    return _anker2Wind;
                }
                return null;
            }
            set => _anker2Wind = value;
        }        
        public int BeamCount { get; set; }
        public List<double> LengthsVProfiles { get; }
        public List<double> LengthsConsoles { get; }
        public List<int> BracketWidths { get; private set; }
        public List<string> Brackets1Id { get; }
        public double StepHBrackets1 { get; set; }
        public List<string> Brackets2Id { get; }
        public double StepHBrackets2 { get; set; }
        public List<ExtenderSelect> ExtenderSelects { get; private set; }
        public bool IsSameWall { get; set; }
        
        public bool IsSameBrackets
        {
            get
            {
                // Many-beam layouts where not every bracket carries weight: the brackets count as
                // the same only with a BetweenFloor scheme and
                // SettingsCalculation.IsWeightBracketBottomManyBeam set.
                if (IsManyBeam && !SubSystemDB.AreAllWeightBrackets)
                {
                    if(ConsolesVProfile == ConsoleProfile.BetweenFloor && SettingsCalculation.IsWeightBracketBottomManyBeam)
                    {
                        return true;
                    }
                    return false;
                }

                // Order matters below: a BetweenFloor scheme gives true even when the walls
                // differ, and the wall check only runs once all brackets carry weight.
                if (ConsolesVProfile == ConsoleProfile.BetweenFloor)
                {
                    return true;
                }
                if (!SubSystemDB.AreAllWeightBrackets)
                {
                    return false;
                }
                if (!IsSameWall)
                {
                    return false;
                }
                if(HasHProfile == HProfilesMode.All)
                {
                    return true;
                }
                // With a mixed horizontal-profile mode the two levels must agree, e.g. HP1 present
                // and HP2 absent gives false.
                return IsHProfile1 == IsHProfile2;
            }
        }
        public bool IsHProfile1 => SubSystemDB.HasHProfile.HasFlag(HProfilesMode.HP1);
        /// <summary>
        /// Unlike IsHProfile1, which reads the subsystem mode directly, this goes through the
        /// derived HasHProfile; a single-beam BetweenFloor layout never has a second level, even
        /// where HasHProfile reports All.
        /// </summary>
        public bool IsHProfile2
        {
            get
            {
                if(!IsManyBeam && SubSystemDB.ConsolesVProfile == ConsoleProfile.BetweenFloor)
                {
                    return false;
                }
                if(HasHProfile == HProfilesMode.All)
                {
                    return true;
                }
                return SubSystemDB.HasHProfile.HasFlag(HProfilesMode.HP2);
            }
        }
        public double StepRivetOnHProfile { get; set; }
        #endregion Profiles
        public int UserParamOfSNIP { get; set; }
        public SortResult SortResult { get; set; }
        #region Load
        #region HorLoading
        /// <summary>
        /// Forwards to the obsolete NoStandart, which still holds the value.
        /// </summary>
        public bool NoStandard
        {
            get => NoStandart;
            set => NoStandart = value;
        }        
        #endregion  HorLoading
        #region Wind
        [Obsolete] public bool IsIntermediateProfile { get; set; }
        [Obsolete] public WindMode WindMode { get; set; }
        [Obsolete] public bool HasAngleZone { get; set; }
        [Obsolete] public WindDistrict WindDistrict { get; set; }
        [Obsolete] public WindLand WindLand { get; set; }
        #endregion Wind
        #region Ice
        [Obsolete] public IceDistrict IceDistrict { get; set; }
        [Obsolete] public bool IsTopWind { get; set; }
        [Obsolete] public double StepTopWind { get; set; }
        [Obsolete] public bool IsTopIntermediaWind { get; set; }
        [Obsolete] public double TopIntermediaWindCoef { get; set; }
        /// <summary> Коэффициент неразрезности ветровой нагрузки профиля, который считают калькуляторы профиля (TopCalculator ставит его данные под этими именами) </summary>
        [Obsolete] public double TopIntermediateWindValue => IsTopIntermediaWind ? TopIntermediaWindCoef : 1;
        [Obsolete] public bool IsTopWeight { get; set; }
        [Obsolete] public double StepTopWeight { get; set; }
        [Obsolete] public double TopLength { get; set; }
        [Obsolete] public double LeverExtender { get; set; }
        [Obsolete] public bool NoStandart { get; set; }
        #endregion Ice
        #region Settings
        [Obsolete] public double DistWeightToVProfile { get; set; }
        [Obsolete] public double Lever { get; set; }
        [Obsolete] public bool IsResponsibility { get; set; }
        [Obsolete] public double ResponsibilityCoef { get; set; }
        [Obsolete] public int ResponsibilityId { get; set; }
        [Obsolete] public double WindSquare { get; set; }
        [Obsolete] public double WindSquare_Plus { get; set; }
        [Obsolete] public double WindSquareDeflect { get; set; }
        [Obsolete] public double WindSquareDeflect_Plus { get; set; }
        [Obsolete] public double WindCoefAero { get; set; }
        [Obsolete] public double WindCoefAero_Plus { get; set; }
        /// <summary> Ice is on while its mode (IceData.Mode, set by the window's commands) is not Off </summary>
        [Obsolete] public bool NeedIce { get => IceData != null && IceData.Mode != IceMode.Off; set => IceData.Mode = value ? IceMode.ByNormative : IceMode.Off; }
        [Obsolete] public double IceValue { get; set; }
        /// <summary> Seismic is on while its mode (SeismicData.Mode) is not Off </summary>
        [Obsolete] public bool NeedSeismic { get => SeismicData != null && SeismicData.Mode != SeismicMode.Off; set => SeismicData.Mode = value ? SeismicMode.ByNormative : SeismicMode.Off; }

        [Obsolete] public double SeismicVertValue { get; set; }
        [Obsolete] public double SeismicHorValue { get; set; }
        #endregion Settings
        #endregion
        public SettingsCalculationData SettingsCalculation { get; set; }
        [Obsolete] public int IntermediateTopWindId { get; set; } = 1;
        #endregion props
        /// <summary>
        /// IsManyBeam needs vertical profiles and the subsystem's many-beam flag; CanManyBeam also
        /// rules out OnlyConsole schemes and the MaxVStep mode, so CanInsetCalc holds only when
        /// many beams are both allowed and set.
        /// </summary>
        public bool IsManyBeam => HasVProfile && SubSystemDB.IsManyBeam;
        public bool CanManyBeam => ConsolesVProfile != ConsoleProfile.OnlyConsole && CalcMode != CalcMode.MaxVStep && HasVProfile;
        public bool CanInsetCalc => CanManyBeam && IsManyBeam;
        public bool AreAllWeightBrackets => SubSystemDB.AreAllWeightBrackets;
        public ConsoleProfile ConsolesVProfile => SubSystemDB.ConsolesVProfile;
        /// <summary>
        /// Adjusts the subsystem mode only for single-beam BetweenFloor layouts with vertical
        /// profiles: HP1 present becomes All, anything else becomes None. Layouts without vertical
        /// profiles, and every other case, keep the subsystem mode.
        /// </summary>
        public HProfilesMode HasHProfile
        {
            get
            {
                if (!HasVProfile)
                {
                    return SubSystemDB.HasHProfile;
                }
                if (!IsManyBeam && ConsolesVProfile == ConsoleProfile.BetweenFloor)
                {
                    if (SubSystemDB.HasHProfile.HasFlag(HProfilesMode.HP1))
                    {
                        return HProfilesMode.All;
                    }
                    return HProfilesMode.None;
                }
                return SubSystemDB.HasHProfile;
            }
        }
        /// <summary>
        /// Vertical profiles are absent only in the two horizontal-only modes.
        /// </summary>
        public bool HasVProfile => SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles &&
                                   SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles1;
        /// <summary>
        /// Consoles are needed for OnlyConsole and Any schemes and for every many-beam layout; any
        /// other scheme on a single beam, e.g. BetweenFloor, gives false.
        /// </summary>
        public bool NeedConsole
        {
            get
            {
                if (ConsolesVProfile == ConsoleProfile.OnlyConsole)
                {
                    return true;
                }
                if (IsManyBeam)
                {
                    return true;
                }
                if (ConsolesVProfile == ConsoleProfile.Any)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// With no subsystem, filters are off and each read returns a new empty list, so items
        /// added to it are lost.
        /// </summary>
        public bool IsFilters => SubSystemDB?.IsFilters ?? false;
        public List<FilterProperty> FiltersProperty => SubSystemDB?.FiltersProperty ?? new List<FilterProperty>();
        public List<FilterValue> FiltersValue => SubSystemDB?.FiltersValue ?? new List<FilterValue>();

        public int SpanCount { get; set; }
        /// <summary>
        /// A second anchor is asked for only when the brackets sit on different walls, outside
        /// BetweenFloor schemes, the MaxVStep mode and ceilings.
        /// </summary>
        public bool IsAnker2 => !IsSameWall && ConsolesVProfile != ConsoleProfile.BetweenFloor && CalcMode != CalcMode.MaxVStep && !IsCeiling;
        public bool NeedAnker2ResultToMini
        {
            get
            {
                // Follows the start of IsSameBrackets: many-beam without all weight brackets gives
                // true, BetweenFloor gives false, not all weight brackets gives true; otherwise it
                // is true when the brackets differ, e.g. all weight brackets on different walls
                // makes IsSameBrackets false and this true.
                if (IsManyBeam && !SubSystemDB.AreAllWeightBrackets)
                {
                    return true;
                }
                if (SubSystemDB.ConsolesVProfile == ConsoleProfile.BetweenFloor)
                {
                    return false;
                }
                if (!SubSystemDB.AreAllWeightBrackets)
                {
                    return true;
                }
                return !IsSameBrackets;
            }
        }

        #region constructor
        public CommonData()
        {
            // Assigned first because the ice mode set below reads SettingsCalculation.NeedIce.
            SettingsCalculation =
                BinarySerializer.DeepCopy(Settings<SettingsCalculationList>.Instance.Current);
            Country = Settings<SettingsGlobal>.Instance.DefaultCountry;

            ResponsibilityData = new ResponsibilityData();
            WeightData = new WeightData();

            WindData = new WindData();
            
            // IceData is given this object before SeismicData, LeverData and the profile lists are
            // created.
            IceData = new IceData(this);
            if (SettingsCalculation.NeedIce)
            {               
                IceData.Mode = IceMode.ByNormative;
            }

            SeismicData = new SeismicData();
            LeverData = new LeverData();

            // Intermediate-profile coefficient starts at 1.25 with id 1; TopIntermediaWindCoef
            // below starts at the same 1.25.
            IntermediateProfileCoef = 1.25d;
            IntermediateProfileId = 1;

            VProfilesId = new List<string>();
            InsetsId = new List<string>();
            HProfiles1Id = new List<string>();
            HProfiles2Id = new List<string>();
            HProfiles1SpanCount = 1;
            HProfiles2SpanCount = 1;
            StepRivetOnHProfile = 0.5d;

            TopIntermediaWindCoef = 1.25;

            FacingDB = new FacingDB();

            LengthsVProfiles = new List<double>();
            // The console length list starts with one entry of 0.2, while the other lists start
            // empty.
            LengthsConsoles = new List<double> {0.2};
            BracketWidths = new List<int>();
            Brackets1Id = new List<string>();
            Brackets2Id = new List<string>();
            ExtenderSelects = new List<ExtenderSelect>();
            // IsSameWall starts true, so IsAnker2 is false until it is set to false.
            IsSameWall = true;
            UserParamOfSNIP = 100;
        }

        /// <summary>
        /// Runs after deserialization and replaces nulls and zeros with the defaults the
        /// constructor gives; the get-only lists are not touched here.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            if (ExtenderSelects == null)
                ExtenderSelects = new List<ExtenderSelect>();
            if(InsetsId == null)
            {
                InsetsId = new List<string>();
            }
            // The obsolete IsIntermediateProfile flag carries over: when it is set and the stored
            // mode is None, the mode becomes ForAllProfile.
            if (IsIntermediateProfile)
            {
                if(IntermediateProfileMode == IntermediateProfileMode.None)
                {
                    IntermediateProfileMode = IntermediateProfileMode.ForAllProfile;
                }
            }
            // A span count of 0 is read as 1, the constructor default.
            if (HProfiles1SpanCount == 0)
                HProfiles1SpanCount = 1;
            if (HProfiles2SpanCount == 0)
                HProfiles2SpanCount = 1;
            if (BracketWidths == null)
                BracketWidths = new List<int>();
            // When MathMethods.Is finds SeismicVertValue equal to 0, it takes the horizontal
            // value, e.g. SeismicHorValue 0.3 gives 0.3 for both.
            if (MathMethods.Is(SeismicVertValue, 0))
                SeismicVertValue = SeismicHorValue;
        }
        #endregion constructor
    }
}
