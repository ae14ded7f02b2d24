/*
 * Carries the title and author details for a report. The constructor presets Responsibility to
 * "КС-2", the logo is held as an Image, and every other string stays null until assigned.
 */
using System;
using System.Drawing;
using MelteRio.Data.Attributes;

namespace MelteRio.Data
{
    [Serializable]
    public sealed class ReportData
    {
        public ReportData()
        {
            Responsibility = "КС-2";
        }

        public string Responsibility { get; set; }
        public Image LogoCompany { get; set; }
        public string DistrictBuilding { get; set; }
        public string ObjectName { get; set; }

        /// <summary>
        /// Название системы фасада.
        /// </summary>
        public string SystemName { get; set; }

        public string Company { get; set; }
        public string PostAuthor { get; set; }
        public string AuthorName { get; set; }
        public string CityYear { get; set; }
        public string DescriptionSystem { get; set; }
    }
}
