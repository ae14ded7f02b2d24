using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Settings;

namespace MelteRio.BL.Countries
{
    /// <summary>
    /// What the codes of the country of a calculation allow: the loads calculated, the code the wind and weight are
    /// taken from, the ways of giving the wind, whether facings carry a weight coefficient and whether seismic is given
    /// by the user's values (the country's seismic code checks a value the user gives).
    /// </summary>
    public sealed class CountryModel
    {
        private CountryModel(Country country)
        {
            Country = country;
            LoadNormative = Normative.All.OfType<ILoadNormative>()
                .FirstOrDefault(n => ((Normative)n).Countries.HasFlag(country))
                ?? Normative.All.OfType<ILoadNormative>().FirstOrDefault();
            // A seismic code of the SeismicNormative kind (Canada's) checks the user's load (IsValid) and has no
            // dialog of coefficients (ButtonText is empty); codes without it (СП 14) take the dialog's coefficients.
            IsSeismicByUser = Normative.All.OfType<SeismicNormative>().Any(n => n.Countries.HasFlag(country));
        }

        public static CountryModel Factory(CommonData cData) => new CountryModel(cData?.Country ?? Country.Russia);

        /// <summary> Countries whose program module is connected; Russia when none is. </summary>
        public static List<Country> AvailableCountries
        {
            get
            {
                var modules = Settings<SettingsGlobal>.Instance.Modules;
                var list = Enum.GetValues(typeof(Country)).Cast<Country>().Where(c => modules.HasFlag(c.ToModule())).ToList();
                return list.Any() ? list : new List<Country> { Country.Russia };
            }
        }

        public Country Country { get; }

        public ILoadNormative LoadNormative { get; }

        public bool IsSeismicByUser { get; }

        /// <summary> Коэффициент условий работы k_work к расчётному сопротивлению: калькуляторы сравнивают напряжения с самим R. </summary>
        public double CoefWorkingConditions => 1;

        /// <summary> Facings carry a load coefficient of their own where the load code gives one (not in Canada). </summary>
        public bool HasWeightCoef => Country != Country.Canada;

        public Load CalculationLoads => Load.Weight | Load.Wind | Load.Ice | Load.Seismic;

        public WindMode[] WindModes => (WindMode[])Enum.GetValues(typeof(WindMode));

        public WindPlusMinusMode[] WindPlusMinusModes => (WindPlusMinusMode[])Enum.GetValues(typeof(WindPlusMinusMode));
    }
}
