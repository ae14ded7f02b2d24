/*
 * Get-only bundles of references handed to input-data controls. The base class holds the Model and
 * CommonData that every variant carries. Each subclass adds what its own screen needs: a
 * top-schema editor with its ModelTop and TopData, a schema editor, or a work form with the main
 * PanelPageControl. Constructors only store what they are given.
 */
using MelteRio.BL.Model;
using MelteRio.Data;
using StatUs.UI.Views;

namespace StatUs.UI.Controls.InputData
{
    public class InputDataViewModel
    {
        /// <summary>
        /// Both arguments are stored as the exact references passed, and nothing is checked for
        /// null here. A null only fails later, where some consumer dereferences the property.
        /// </summary>
        public InputDataViewModel(Model model, CommonData cData)
        {
            Model = model;
            CommonData = cData;
        }

        public Model Model { get; }

        public CommonData CommonData { get; }
    }

    public class TopSchemaEditorViewModel : InputDataViewModel
    {
        public TopSchemaEditorViewModel(ITopSchemaEditor topSchemaEditor, Model model, ModelTop modelTop, CommonData cData, TopData topData)
            : base(model, cData)
        {
            TopSchemaEditor = topSchemaEditor;
            ModelTop = modelTop;
            TopData = topData;
        }

        public ITopSchemaEditor TopSchemaEditor { get; }
        public ModelTop ModelTop { get; }
        public TopData TopData { get; }
    }

    public class SchemaEditorViewModel : InputDataViewModel
    {
        public SchemaEditorViewModel(ISchemaEditor schemaEditor, Model model, CommonData cData)
            : base(model, cData)
        {
            SchemaEditor = schemaEditor;
        }
        public ISchemaEditor SchemaEditor { get; }
    }

    public class WorkFormViewModel : InputDataViewModel
    {
        public WorkFormViewModel(IWorkForm workForm, Model model, CommonData cData, MelteRio.Controls.PanelPageControl.PanelPageControl ppcMain)
            : base(model, cData)
        {
            WorkForm = workForm;
            PpcMain = ppcMain;
        }
        public IWorkForm WorkForm { get; }
        public MelteRio.Controls.PanelPageControl.PanelPageControl PpcMain { get; }
    }
}
