using System.Drawing;
using System.Windows.Forms;
using Common.Data;
using FSControls.Schemas;
using FSControls.Schemas.Components;
using FSControls.Schemas.Components.Tools;
using FSControls.Schemas.Exceptions;
using FSControls.Schemas.PaintStrategies;
using FSControls.Schemas.SchemaNode;
using FSControls.Schemas.Tools;
using FSControls.Schemas.Utils;
using FSControls.Schemas.Utils.DataStructures;
using FSControls.Schemas.Utils.Enums;
using FSControls.Schemas.Utils.IOUtils.Binding;
using FSControls.Schemas.Utils.IOUtils.FolderControlFileImporter;
using FSControls.Schemas.Utils.IOUtils.NodeMapping;
using FSControls.Schemas.Utils.IOUtils.NodeMapping.Loaders;
using FSControls.Schemas.Utils.ZedGraphicUtils;
using FSControls.Schemas.Utils.ZedGraphicUtils.Printing;
using FSControls.Schemas.Utils.ZedGraphicUtils.Strategies;
using FSControls.Utils;
using MelteRio.Body.Strategies;
using MelteRio.Data;
using MelteRio.Data.Commands;
using MelteRio.Data.Commands.Schema;
using MelteRio.Data.Commands.Schema.Factories;
using MelteRio.Data.Commands.Schema.Interfaces;
using MelteRio.Data.ControlFile;
using MelteRio.Data.ControlFile.Interface;
using MelteRio.Data.Extensions;
using MelteRio.Data.Interface.Tables;
using MelteRio.Data.Interfaces;
using MelteRio.Data.Tablets;
using MelteRio.Data.Validators;
using MelteRio.Data.Validators.Base;
using MelteRio.Data.Validators.Tablets;
using MelteRio.UI.Controls;
using MelteRio.UI.Controls._3DForm;
using MelteRio.UI.Plugins;
using MelteRio.UI.ViewModels;
using MelteRio.UI.Views;
using MelteRio.UI.Views.Reports.Base;
using MelteRio.UI.Views.Reports.Special;
using StatUs.Body.ArchitectureSettings;
using StatUs.Body.TabletObserve;
using FSPostprocessing.Checkers;
using FSPostprocessing.Provider;
using FSTablets.Analyzers;
using FSTablets.Enums;
using FSTablets.Forms;
using FSTablets.Forms.Interface;
using FSTablets.Plugins;
using FSTablets.Schema;
using StatUs.Body;
using StatUs.Body.Schema.Editing;
using StatUs.Data.ControLFile;
using StatUs.Data.Models;
using StatUs.UI.Controls.ResultPage;
using StatUs.UI.Controls.ResultPage.Combat;
using StatUs.UI.Controls.Tables;
using StatUs.UI.Controls.Tablets.Analyzers;
using StatUs.UI.Controls.Tablets.Builder;
using StatUs.UI.Controls.Tablets.Forms;
using StatUs.UI.Controls.Tablets.Statistic;
using StatUs.UI.Controls.Tablets.Tablets;
using StatUs.UI.Forms.NodeDescription;
using StatUs.UI.Forms.Parameters.Dependency;
using StatUs.UI.Forms.Tablets;
using StatUs.UI.Forms.Tablets.TabletLibrary;
using StatUs.UI.Forms.Tablets.Wizards.SimpleWizard;
using StatUs.UI.Forms.VisualConditional;
using StatUs.UI.Views.Reports;
using StatUs.UI.Views.SchemaNodes;
using Common.Validator;
using StatUs.UI.Controls.Base3D;
using ZedGraph;
using StatUS.UI.Controls.SchemaEditor;
using StatUs.UI.ViewModels;
using FSPostprocessing.Provider.Interface;
using StatUs.Body.ArchitectureSettings.Pump;
using System.Xml.Schema;
using MelteRio.UI.Controls._3DForm.MotionPath;
using StatUs.Interface;
using StatUs.Data;
using MelteRio.UI.Controls.FormGeneration;
using FSControls.Schemas.Utils.IOUtils;
using StatUs.UI.Forms.Parameters.Options;
using MelteRio.UI.Views.Reports;
using MelteRio.UI.Controls.ResultPage.Combat;
using StatUs.UI.Controls.ResultPage.Tests;
using StatUs.Body.Tablet;
using StatUs.UI.Controls.ResultPage.Combat.Operations;
using StatUs.UI.Controls.ResultPage.Combat.Overview;
using StatUs.UI.Controls.ResultPage.Combat.Overview.Row;
using StatUs.Body.Tablet.Analyzers;




namespace StatUs.UI.Views
{
    public partial class SchemaEditorForm : Form, ISchemaEditor, IResultUsing
	{
		#region Поля

		#region Частные

	    /// <summary>
	    /// Shared light grey (235, 235, 235 of 255 per channel, fully opaque), defined once so
	    /// every use of it in the editor shows the same shade.
	    /// </summary>
	    private static readonly Color greyColor = Color.FromArgb(235, 235, 235);
		

		#endregion

		#endregion

        /// <summary>
        /// Selects one profile's values from a calculation result. Each method reads the same
        /// entry, VProfileResults[pos], so one instance gives a consistent set of weight force,
        /// moment, stress and deflection for a single profile.
        /// </summary>
        private sealed class ProfileValueSelector
        {
            /// <summary>
            /// Index into VProfileResults for every accessor. It is not checked here: a value
            /// outside the list bounds makes each accessor throw rather than return a default, so
            /// callers must set it to an existing profile before reading.
            /// </summary>
            public int pos;
            /// <summary>
            /// The result is read on each call, not cached, so the same selector can be applied to
            /// several Results objects, for example one per calculation, and will return that
            /// result's value at the same position.
            /// </summary>
            internal double WeightForce(MelteRio.Data.Results r) { return r.VProfileResults[pos].WeightForce; }
            /// <summary>
            /// The result property is spelled MomemtMax; the accessor keeps the correct name and
            /// maps it to that member.
            /// </summary>
            internal double MomentMax(MelteRio.Data.Results r) { return r.VProfileResults[pos].MomemtMax; }
            internal double StressMax(MelteRio.Data.Results r) { return r.VProfileResults[pos].StressMax; }
            internal double DeflectMax(MelteRio.Data.Results r) { return r.VProfileResults[pos].DeflectMax; }
        }
    }
}
