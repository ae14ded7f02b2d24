using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Input;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.BL.LoadServices;
using System;

namespace StatUs.FileConverter
{
    public static class CommonDataFileConverter
    {
        public static void Convert(CommonData cData, StatUsFile file, Schema schema = null, TopSchema topSchema = null)
        {
            if (cData == null) return;

            // The schema's version comes first, then the top schema's, then the file's; if all are
            // null, Version() compares as older than every threshold here.
            Version curVersion = schema?.Version ?? topSchema?.Version ?? file.Version ?? new Version();

            SubSystemFileConverter.Convert(cData.SubSystemDB, curVersion);

            // Containers missing from old files are created; wind and ice data start from the old
            // flat fields.
            if (cData.WeightData == null) cData.WeightData = new WeightData();

            if (cData.WindData == null) cData.WindData = new WindData
            {
                HasAngleZone = cData.HasAngleZone,
                CoefAero = cData.WindCoefAero,
                District = cData.WindDistrict,
                Land = cData.WindLand,
                Mode = cData.WindMode,
                Zone = WindZone.Normal
            };

            if (cData.IceData == null) cData.IceData = new IceData(cData) { District = cData.IceDistrict };
            if (cData.SeismicData == null) cData.SeismicData = new SeismicData();

            if (cData.Country == default(Country)) cData.Country = Country.Russia;
            if (cData.LeverData == null)
            {
                cData.LeverData = new LeverData
                {
                    DistWallToFacing = cData.Lever,
                    DistProfileToFacingMassCenter = cData.DistWeightToVProfile,
                };
            }

            if (curVersion <= new Version("5.6.0.0"))
            {
                // Assumes the system can be found by name; otherwise system is null and accessing
                // Id throws.
                var system = MelteRio.Data.Dal.GetSystemByText(cData.SystemDB.Name);
                cData.SystemDB.Id = system.Id;
                cData.Anker1?.SetIdIfEmpty();
                cData.Anker1Wind?.SetIdIfEmpty();
                cData.Anker2?.SetIdIfEmpty();
                cData.Anker2Wind?.SetIdIfEmpty();
            }
            // Kept out of the build: the conversion of an extender's heel type to its fixation type, written for an
            // older ExtenderSelect (FixationProfile NotSelected/Rivets/Screws/Heels, ExtenderHeelType Rivet/DoubleHeel/
            // SemiroundHeel); the built FixationProfile and ExtenderHeelType have none of these values.
#if FILE_CONVERTER_OLD_EXTENDER_MODEL
            // Assumes ExtenderSelects is not null, though IdFileConverter checks for null.
            foreach (var sel in cData.ExtenderSelects)
            {
                // если тип крепления уже задан, то не трогаем, в противном случае преобразуем из глухарей
                if (sel.FixationProfile == FixationProfile.NotSelected)
                {
                    // Any other heel type leaves the fixation type as NotSelected.
                    switch (sel.HeelType)
                    {
                        case ExtenderHeelType.Rivet:
                            {
                                sel.FixationProfile = FixationProfile.Rivets;
                                break;
                            }
                        case ExtenderHeelType.DoubleHeel:
                            {
                                sel.FixationProfile = FixationProfile.Screws;
                                break;
                            }
                        case ExtenderHeelType.SemiroundHeel:
                            {
                                sel.FixationProfile = FixationProfile.Heels;
                                break;
                            }
                    }
                }
            }
#endif

            // Ids are remapped using the file's version from before this method raises it.
            IdFileConverter.Convert(cData, curVersion);

            if (curVersion < new Version("6.0.0.0"))
            {
                cData.HeightBuilding = cData.Height;
                cData.WindData.InputWindCalc = cData.WindData.InputWindCalc.TokN();
                cData.WindData.InputWindNorm = cData.WindData.InputWindNorm.TokN();
                cData.WindData.InputWindCalc_Plus = cData.WindData.InputWindCalc_Plus.TokN();
                cData.WindData.InputWindNorm_Plus = cData.WindData.InputWindNorm_Plus.TokN();
                cData.SeismicHorValue = cData.SeismicData.HorSquareValueKgm.TokN();

                SetVersion(new Version("6.0.0.0"));
            }


            if (curVersion < new Version("6.29.0.0"))
            {
                var sData = cData.SeismicData;
                if (cData.NeedSeismic)
                {
                    sData.Mode = SeismicMode.ByNormative;
                }
                sData.InputVertValue = cData.SeismicVertValue;
                sData.InputHorValue = cData.SeismicHorValue;
            }

            if (curVersion < new Version("6.30.0.0"))
            {
                var windData = cData.WindData;
                windData.InputCoefAero = cData.WindCoefAero;
                windData.InputCoefAero_Plus = cData.WindCoefAero_Plus;
                windData.InputWindCalc = cData.WindSquare;
                windData.InputWindCalc_Plus = cData.WindSquare_Plus;
                windData.InputWindNorm = cData.WindSquareDeflect;
                windData.InputWindNorm_Plus = cData.WindSquareDeflect_Plus;
                
                var iceData = cData.IceData;
                iceData.Mode = cData.NeedIce ? IceMode.ByNormative : IceMode.Off;
            }


            if (curVersion < new Version("6.31.0.0"))
            {
                // Any existing responsibility data is replaced whenever the file is older than
                // 6.31.0.0.
                cData.ResponsibilityData = new ResponsibilityData
                {
                    Name = file?.ReportData?.Responsibility, 
                    IsResponsibility = cData.IsResponsibility,
                    Coef = cData.ResponsibilityCoef
                };
            }


            void SetVersion(Version v)
            {
                if (schema != null) schema.MinVersion = schema.Version = v;
                if (topSchema != null) topSchema.MinVersion = topSchema.Version = v;
                if (file != null) file.Version = v;
            }
        }
    }
}
