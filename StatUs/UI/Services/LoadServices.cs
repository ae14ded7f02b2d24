using System.Linq;
using MelteRio.BL.Calculators;
using MelteRio.Data;

namespace StatUs.BL.LoadServices
{
    /// <summary>
    /// Seismic load of the common data as the input windows and the work window see it: which code it follows and
    /// whether the data needed to calculate it are filled in.
    /// </summary>
    public sealed class SeismicService
    {
        private readonly SeismicData data;
        private readonly Normative normative;

        private SeismicService(SeismicData data, Normative normative)
        {
            this.data = data ?? new SeismicData();
            this.normative = normative;
        }

        /// <summary> The service for the seismic data of cData, by the seismic code of its country. </summary>
        public static SeismicService Factory(CommonData cData) =>
            new SeismicService(cData.SeismicData,
                Normative.All.FirstOrDefault(n => n is ISeismicNormative && n.Countries.HasFlag(cData.Country)));

        /// <summary> The seismic loads the code gives (vertical, horizontal, both together); all three when it names none. </summary>
        public Seismic[] SeismicLoads => (normative as SeismicNormative)?.SeismicLoads
            ?? new[] { Seismic.VerticalAndHorizontal, Seismic.Horizontal, Seismic.Vertical };

        /// <summary> How the load is given: by the user's values or by the code's name. </summary>
        public string Description =>
            data.Mode == SeismicMode.ByUser ? "по заданию пользователя" : normative?.Name ?? "";

        /// <summary> False when the load is on and a value it needs is still zero. </summary>
        public bool IsValidate
        {
            get
            {
                switch (data.Mode)
                {
                    case SeismicMode.ByUser:
                        return data.InputVertValue > 0 || data.InputHorValue > 0;
                    case SeismicMode.ByNormative:
                        return data.Score > 0 && data.K0 > 0 && data.K1 > 0 && data.Kᴪ > 0;
                    default:
                        return true;
                }
            }
        }
    }

    /// <summary> Ice load of the common data: whether the values it needs are filled in. </summary>
    public sealed class IceService
    {
        private readonly IceData data;

        private IceService(IceData data)
        {
            this.data = data;
        }

        public static IceService Factory(CommonData cData) => new IceService(cData.IceData);

        /// <summary> False when the load is on and a value it needs is still zero. </summary>
        public bool IsValidate
        {
            get
            {
                switch (data?.Mode)
                {
                    case IceMode.ByUser:
                        return data.InputIceCalc > 0 && data.InputIceNorm > 0;
                    case IceMode.ByNormative:
                        return !data.IsDetailed || data.AreaCoef > 0;
                    default:
                        return true;
                }
            }
        }
    }

    /// <summary> Wind load of the common data: whether it is filled in and what its report can show. </summary>
    public sealed class WindService : ILoadService
    {
        /// <summary> The wind by the code takes the used height (the height coefficients); no calculation takes the widths. </summary>
        public bool NeedsHeightUsed(CommonData cData) => cData.WindData.Mode == WindMode.BySNIP || cData.WindData.Mode == WindMode.ByUserCoefAero;

        public bool NeedsWidthFacade(CommonData cData) => false;

        public bool NeedsHeightBuilding(CommonData cData) => false;

        private readonly WindData data;

        private WindService(WindData data)
        {
            this.data = data;
            Reporter = new WindReporterInfo(data.Mode == WindMode.BySNIP || data.Mode == WindMode.ByUserCoefAero);
        }

        public static WindService Factory(CommonData cData) => new WindService(cData.WindData);

        public WindReporterInfo Reporter { get; }

        /// <summary> Recalculates a scheme's loads (wind included) for its wind zone, as the converters of old files need. </summary>
        public WindLoadCalculator Calculator { get; } = new WindLoadCalculator();

        /// <summary> False when a value the chosen way of giving the wind needs is still zero. </summary>
        public bool IsValidate
        {
            get
            {
                switch (data.Mode)
                {
                    case WindMode.ByUserWindCalc:
                        return data.InputWindCalc > 0;
                    case WindMode.ByUserWindDeflect:
                        return data.InputWindNorm > 0;
                    case WindMode.ByUserWindCalcAndDeflect:
                        return data.InputWindCalc > 0 && data.InputWindNorm > 0;
                    case WindMode.ByUserCoefAero:
                        return data.InputCoefAero != 0;
                    default:
                        return true;
                }
            }
        }

        public sealed class WindLoadCalculator
        {
            public void Calculate(Schema schema, WindZone zone)
            {
                schema.CommonData.WindData.Zone = zone;
                new SchemaCalculator().Calculate(schema);
            }

            public void Calculate(TopSchema schema, WindZone zone)
            {
                schema.CommonData.WindData.Zone = zone;
                new TopCalculator().Calculate(schema);
            }
        }

        /// <summary> What the wind part of a report can show: a plus (suction and pressure) wind and its zone. </summary>
        public sealed class WindReporterInfo
        {
            public WindReporterInfo(bool canPlus)
            {
                CanPlus = canPlus;
            }

            public bool CanPlus { get; }
        }
    }
}
