/*
 * Remembers which program sections are expanded or visible between sessions. Load reads the saved
 * state through XMLSerializer from the application data file named after this type, or creates
 * defaults when that file is missing. Save writes the current instance back under the same name.
 * Most flags start false, and three start true.
 */
using System;
using System.ComponentModel;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Services;

namespace MelteRio.UI
{
    /// <summary>
    /// Данный класс сохраняет состояние разделов программы
    /// </summary>
    [Serializable]
    public class VisibleControlState
    {
        public VisibleControlState()
        {
            // DefaultValueAttribute assigns nothing by itself, so the constructor gives the three
            // flags marked DefaultValue(true) their true starting value.
            ReportOpened = TopResultOpened = true;
            ProjectEasyVisible = true;
        }

        public string SystemId { get; set; }
        public bool MaterialsOpened { get; set; }
        public bool VProfilesOpened { get; set; }
        public bool IntermediaProfileOpened { get; set; }
        public bool ResponsibilityOpened { get; set; }
        public bool HProfiles1Opened { get; set; }
        public bool HProfiles2Opened { get; set; }
        public bool WindOpened { get; set; }
        public bool HeightOpened { get; set; }
        public bool WeightOpened { get; set; }
        public bool Anker1Opened { get; set; }
        public bool Anker1WindOpened { get; set; }
        public bool Anker2Opened { get; set; }
        public bool Anker2WindOpened { get; set; }
        public bool LengthsOpened { get; set; }
        public bool LengthConsolesOpened { get; set; }
        public bool BracketWidthsOpened { get; set; }
        public bool Bracket1Opened { get; set; }
        public bool Bracket2Opened { get; set; }
        public bool ExtenderOpened { get; set; }
        [DefaultValue(true)]
        public bool ReportOpened { get; set; }

        [DefaultValue(true)]
        public bool ProjectEasyVisible { get; set; }

        // vvv Top vvvvvvvvvvvvvvvvvvvvvvvv

        public bool RivetFrameOpened { get; set; }

        public bool TopMaterialsOpened { get; set; }
        public bool TopProfilesOpened { get; set; }
        public bool TopIntermedia { get; set; }

        /// <summary>
        /// Weight &amp; Height of equipment
        /// </summary>
        public bool TopWeight { get; set; }

        public bool TopRivet { get; set; }

        [DefaultValue(true)]
        public bool TopResultOpened { get; set; }

        //^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^

        private static readonly string appFileName = typeof(VisibleControlState).Name;

        public static VisibleControlState Load()
        {
            // When no saved file exists, the constructor defaults apply.
            if (XMLSerializer.AppDataFileExists(appFileName))
            {
                return XMLSerializer.LoadFromAppData<VisibleControlState>(appFileName);
            }
            else
                return new VisibleControlState();
        }

        /// <summary>
        /// Overwrites the file that Load reads, using the same type-based name.
        /// </summary>
        public void Save()
        {
            XMLSerializer.SaveToAppData(appFileName, this);
        }

        [Obsolete]
        public CalcMode CalcMode { get; set; }
    }
}
