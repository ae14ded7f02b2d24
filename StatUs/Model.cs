/*
 * Holds the application's state in one static class: analysis settings, three DataTables
 * (inspection rows, noise rows and MAPOD rows), and an IsDirty flag that tracks unsaved edits. New
 * rebuilds all three tables and hooks their ColumnChanged events to DataColumnChanged. Open,
 * ImportCSV and ImportSTATUSExcel each call New first and then fill the inspection table, so
 * DataInspection and DataTypeColumn are usable only after one of them has run. Save and Open
 * round-trip the settings and the inspection and noise rows through an XML document. The Excel
 * import and export use Office interop, while the CSV and XLS exports write the caller's chosen
 * inspection columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;

using STATUS;
using SYTAREX.Extensions;
using SYTAREX.Services;

namespace STATUS
{
  /// <summary>
  /// Application Model
  /// </summary>
  static class Model
  {
    /// <summary>
    /// Starting values for the analysis settings. New leaves these fields untouched, so a new model
    /// keeps the previous model's settings until Open reads replacements from a file.
    /// </summary>
    private static Methods _method = Methods.UT;
    private static DataTypes _dataType = DataTypes.Height;
    private static float _threshold = 40;
    private static float _saturation = 100;
    private static float _gama = 95;
    private static bool _DoMLE = true;
    private static int _MLEBins = 10;
    private static bool _ShowChartDescriptions = true;
    private static bool _OutputData = false;

    /// <summary>
    /// Created by New and replaced on every New. They stay null until New, Open or an import has
    /// run once.
    /// </summary>
    private static System.Data.DataTable _dataInspection;
    private static System.Data.DataTable _dataNoise;
    private static System.Data.DataTable _dataMAPOD;

    /// <summary>
    /// Set by DataColumnChanged on any real value change and cleared by New, Save and Open.
    /// </summary>
    private static bool _IsDirty = false;
    private static bool _modelAssisted = false;

    /// <summary>
    /// The model-assisted settings and DoMLE, MLEBins and ConfidenceMethod are held only in memory,
    /// because Save and Open neither write nor read them.
    /// </summary>
    private static bool _modelAssistedOnlyCountConverged = false;

    private static int _modelAssistedNumIterations = 200;
    private static int _modelAssistedMaxIterations = 20000;
    private static int _modelAssistedNumPointsToGenerate = 40;
    private static int _modelAssistedNumValuesPerPoint = 3;
    private static ModelAssistedPOD.DistributionOptions.Distribution
        _modelAssistedDistribution = ModelAssistedPOD.DistributionOptions.Distribution.Uniform;

    public static Single Threshold
    {
      get { return _threshold; }
      set { _threshold = value; }
    }
    public static Single Saturation
    {
      get { return _saturation; }
      set { _saturation = value; }
    }
    public static Single Gama
    {
      get { return _gama; }
      set { _gama = value; }
    }

    public static System.Data.DataTable DataInspection
    {
      get { return _dataInspection; }
      set { _dataInspection = value; }
    }

    public static System.Data.DataTable DataNoise
    {
      get { return _dataNoise; }
      set { _dataNoise = value; }
    }

    public static System.Data.DataTable DataMAPOD
    {
      get { return _dataMAPOD; }
      set { _dataMAPOD = value; }
    }

    public static bool IsDirty
    {
      get { return _IsDirty; }
      set { _IsDirty = value; }
    }

    public static bool DoMLE
    {
      get { return _DoMLE; }
      set { _DoMLE = value; }
    }

    public static int MLEBins
    {
      get { return _MLEBins; }
      set { _MLEBins = value; }
    }

    public static Methods Method
    {
      get { return _method; }
      set { _method = value; }
    }

    public static DataTypes DataType
    {
      get { return _dataType; }
      set { _dataType = value; }
    }

    public static bool ModelAssisted
    {
      get { return _modelAssisted; }
      set { _modelAssisted = value; }
    }

     public static bool ModelAssistedOnlyCountConverged
    {
      get { return _modelAssistedOnlyCountConverged; }
      set { _modelAssistedOnlyCountConverged = value; }
    }

    public static int ModelAssistedNumIterations
    {
      get { return _modelAssistedNumIterations; }
      set { _modelAssistedNumIterations = value; }
    }

    public static int ModelAssistedMaxIterations
    {
      get { return _modelAssistedMaxIterations; }
      set { _modelAssistedMaxIterations = value; }
    }

    public static int ModelAssistedNumPointsToGenerate
    {
      get { return _modelAssistedNumPointsToGenerate; }
      set { _modelAssistedNumPointsToGenerate = value; }
    }

    public static int ModelAssistedNumValuesPerPoint
    {
      get { return _modelAssistedNumValuesPerPoint; }
      set { _modelAssistedNumValuesPerPoint = value; }
    }

    public static ModelAssistedPOD.DistributionOptions.Distribution ModelAssistedDistribution
    {
      get { return _modelAssistedDistribution; }
      set { _modelAssistedDistribution = value; }
    }

    public static Processors.ConfidenceMethods ConfidenceMethod
    {
      get; set;
    }

    /// <summary>
    /// Picks the inspection column that holds the value selected by DataType. It reads
    /// DataInspection directly, so calling it before New has created the table throws a
    /// NullReferenceException.
    /// </summary>
    public static System.Data.DataColumn DataTypeColumn
    {
      get
      {
        // The Depth and ActualDepth types map to the Position columns rather than the Depth
        // columns. For example, DataTypes.Depth returns DTPosition.
        switch (_dataType)
        {
          case DataTypes.ActualDepth:
            return DataInspection.Columns["AUTPosition"];

          case DataTypes.ActualHeight:
            return DataInspection.Columns["AUTHeight"];

          case DataTypes.ActualLength:
            return DataInspection.Columns["AUTLength"];

          case DataTypes.Depth:
            return DataInspection.Columns["DTPosition"];

          case DataTypes.Height:
            return DataInspection.Columns["DTHeight"];

          case DataTypes.Length:
            return DataInspection.Columns["DTLength"];

          // Only reached for an enum value with no case above, for example an integer cast from a
          // file by Open that matches none of the listed types.
          default:
            throw new System.ArgumentException("invalid _dataType:" + _dataType.ToString());
        }
      }
    }

    public static bool ShowChartDescriptions
    {
      get { return _ShowChartDescriptions; }
      set { _ShowChartDescriptions = value; }
    }

    public static bool OutputData
    {
      get { return _OutputData; }
      set { _OutputData = value; }
    }

    /// <summary>
    /// Clear model.
    /// </summary>
    public static void New()
    {
      // Detaches the handler before the old table is dropped, so that edits made through any
      // remaining reference to it no longer set IsDirty. A new delegate for the same static method
      // compares equal, which is why -= removes the one added earlier.
      if (_dataInspection != null)
      {
        _dataInspection.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(DataColumnChanged);
        _dataInspection = null;
      }
      _dataInspection = new System.Data.DataTable("STATUSData");

      // GUID is the primary key, so each row needs a unique, non-null value. Every loader assigns
      // Guid.NewGuid(), which the string column stores as text, and adding a duplicate key throws
      // a ConstraintException.
      _dataInspection.Columns.Add(new System.Data.DataColumn("GUID", typeof(System.String)));
      _dataInspection.PrimaryKey = new System.Data.DataColumn[] { _dataInspection.Columns["GUID"] };
      _dataInspection.Columns.Add("IndicationID", typeof(System.String));
      _dataInspection.Columns.Add("Operator", typeof(System.String));
      _dataInspection.Columns.Add("Hit", typeof(System.Boolean));
      _dataInspection.Columns.Add("Amplitude", typeof(Single));
      _dataInspection.Columns.Add("Noise", typeof(Single));
      _dataInspection.Columns.Add("AUTPosition", typeof(Single));
      _dataInspection.Columns.Add("AUTLength", typeof(Single));
      _dataInspection.Columns.Add("AUTDepth", typeof(Single));
      _dataInspection.Columns.Add("AUTHeight", typeof(Single));
      _dataInspection.Columns.Add("DTPosition", typeof(Single));
      _dataInspection.Columns.Add("DTLength", typeof(Single));
      _dataInspection.Columns.Add("DTDepth", typeof(Single));
      _dataInspection.Columns.Add("DTHeight", typeof(Single));
      _dataInspection.Columns.Add("Side", typeof(System.String));
      _dataInspection.Columns.Add("Zone", typeof(System.String));
      _dataInspection.Columns.Add("Type", typeof(System.String));
      // Filtered is never written by Save; every loader sets it to false on each row.
      _dataInspection.Columns.Add("Filtered", typeof(System.Boolean));

      if (_dataNoise != null)
      {
        _dataNoise.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(DataColumnChanged);
        _dataNoise = null;
      }
      _dataNoise = new System.Data.DataTable("STATUSDataNoise");

      _dataNoise.Columns.Add(new System.Data.DataColumn("GUID", typeof(System.String)));
      _dataNoise.PrimaryKey = new System.Data.DataColumn[] { _dataNoise.Columns["GUID"] };
      _dataNoise.Columns.Add("IndicationID", typeof(System.String));
      _dataNoise.Columns.Add("Noise", typeof(Single));

      if (_dataMAPOD != null)
      {
        _dataMAPOD.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(DataColumnChanged);
        _dataMAPOD = null;
      }
      _dataMAPOD = new System.Data.DataTable("STATUSMAPODData");

      // The MAPOD table is built here but is not filled by Save, Open or the imports.
      _dataMAPOD.Columns.Add(new System.Data.DataColumn("GUID", typeof(System.String)));
      _dataMAPOD.PrimaryKey = new System.Data.DataColumn[] { _dataMAPOD.Columns["GUID"] };
      _dataMAPOD.Columns.Add("X", typeof(Single));
      _dataMAPOD.Columns.Add("NumPoints", typeof(Single));
      _dataMAPOD.Columns.Add("PointValues", typeof(System.String));
      _dataMAPOD.Columns.Add("UniformR2", typeof(Single));
      _dataMAPOD.Columns.Add("NormalR2", typeof(Single));
      _dataMAPOD.Columns.Add("LogNormalR2", typeof(Single));
      _dataMAPOD.Columns.Add("WeibullR2", typeof(Single));

      // The handlers are attached only after all columns exist and the tables are empty.
      _dataInspection.ColumnChanged += new System.Data.DataColumnChangeEventHandler(DataColumnChanged);
      _dataNoise.ColumnChanged += new System.Data.DataColumnChangeEventHandler(DataColumnChanged);
      _dataMAPOD.ColumnChanged += new System.Data.DataColumnChangeEventHandler(DataColumnChanged);

      // Cleared last because the rebuild counts as a fresh, unchanged model.
      _IsDirty = false;
    }

    /// <summary>
    /// Any cell edit in any of the three tables that changes a value marks the model as needing a
    /// save; a value written again unchanged (the grid commits its current cell when it is rebound
    /// or left) is no change. Row additions made while loading also raise this, which is why
    /// loaders reset IsDirty at the end.
    /// </summary>
    private static void DataColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
    {
      // A row without a Current version has never been committed, so any write to it counts as a
      // change. Otherwise the old and proposed values are compared with object.Equals, so writing
      // 40f over 40f leaves IsDirty unchanged.
      if (!e.Row.HasVersion(System.Data.DataRowVersion.Current) || !Equals(e.Row[e.Column, System.Data.DataRowVersion.Current], e.ProposedValue))
        _IsDirty = true;
    }

    /// <summary>
    /// Maps a column name to its display caption: AUT columns are labelled Inspected and DT columns
    /// Actual. Any name not listed comes back unchanged, for example "Amplitude" returns
    /// "Amplitude".
    /// </summary>
    public static String FieldCaption(String FieldName)
    {
      switch (FieldName)
      {
        case "IndicationID":
          return "ID";

        case "AUTPosition":
          return "Inspected Position";

        case "AUTDepth":
          return "Inspected Depth";

        case "AUTLength":
          return "Inspected Length";

        case "AUTHeight":
          return "Inspected Height";

        case "DTPosition":
          return "Actual Position";

        case "DTLength":
          return "Actual Length";

        case "DTDepth":
          return "Actual Depth";

        case "DTHeight":
          return "Actual Height";

        default:
          return FieldName;
      }
    }

    /// <summary>
    /// Save model.
    /// </summary>
    /// <param name="FileName">Name of model document.</param>
    public static void Save(String FileName)
    {
      // Writes settings as attributes on the root element, then one Data child holding a DataItem
      // per inspection row and one DataNoise child holding a NoiseDataItem per noise row. These
      // are the element and attribute names that Open reads back.
      XmlDocument _xmlDocument = new XmlDocument();
      XmlElement _rootElement = _xmlDocument.CreateElement("STATUSDocument");
      _xmlDocument.AppendChild(_rootElement);
      _rootElement.AddAttribute("Threshold", Threshold);
      _rootElement.AddAttribute("Saturation", Saturation);
      _rootElement.AddAttribute("Gama", Gama);
      // Enums are stored as their integer values, and Open casts them back. Renumbering Methods or
      // DataTypes would therefore change what existing files load as.
      _rootElement.AddAttribute("DataType", (Int32)_dataType);
      _rootElement.AddAttribute("Method", (Int32)_method);
      _rootElement.AddAttribute("ShowChartDescriptions", _ShowChartDescriptions);
      _rootElement.AddAttribute("OutputData", _OutputData);

      XmlElement _elementData = _xmlDocument.CreateElement("Data");
      _rootElement.AppendChild(_elementData);
      // GUID and Filtered are not written, so Open gives every row a new GUID and resets Filtered.
      // Empty cells are written as the fallbacks passed here: an empty string, false or 0.
      foreach (System.Data.DataRow _dataRow in _dataInspection.Rows)
      {
        System.Xml.XmlElement _elementDataItem = _xmlDocument.CreateElement("DataItem");
        _elementDataItem.AddAttribute("IndicationID", _dataRow.GetString("IndicationID", ""));
        _elementDataItem.AddAttribute("Operator", _dataRow.GetString("Operator", ""));
        _elementDataItem.AddAttribute("Hit", _dataRow.GetBool("Hit", false));
        _elementDataItem.AddAttribute("Amplitude", _dataRow.GetFloat("Amplitude", 0));
        _elementDataItem.AddAttribute("Noise", _dataRow.GetFloat("Noise", 0));
        _elementDataItem.AddAttribute("AUTPosition", _dataRow.GetFloat("AUTPosition", 0));
        _elementDataItem.AddAttribute("AUTLength", _dataRow.GetFloat("AUTLength", 0));
        _elementDataItem.AddAttribute("AUTDepth", _dataRow.GetFloat("AUTDepth", 0));
        _elementDataItem.AddAttribute("AUTHeight", _dataRow.GetFloat("AUTHeight", 0));
        _elementDataItem.AddAttribute("DTPosition", _dataRow.GetFloat("DTPosition", 0));
        _elementDataItem.AddAttribute("DTLength", _dataRow.GetFloat("DTLength", 0));
        _elementDataItem.AddAttribute("DTDepth", _dataRow.GetFloat("DTDepth", 0));
        _elementDataItem.AddAttribute("DTHeight", _dataRow.GetFloat("DTHeight", 0));
        _elementDataItem.AddAttribute("Side", _dataRow.GetString("Side", ""));
        _elementDataItem.AddAttribute("Zone", _dataRow.GetString("Zone", ""));
        _elementDataItem.AddAttribute("Type", _dataRow.GetString("Type", ""));
        _elementData.AppendChild(_elementDataItem);
      }
      _elementData = _xmlDocument.CreateElement("DataNoise");
      _rootElement.AppendChild(_elementData);
      foreach (System.Data.DataRow _dataRow in _dataNoise.Rows)
      {
        System.Xml.XmlElement _elementDataItem = _xmlDocument.CreateElement("NoiseDataItem");
        _elementDataItem.AddAttribute("IndicationID", _dataRow.GetString("IndicationID", ""));
        _elementDataItem.AddAttribute("Noise", _dataRow.GetFloat("Noise", 0));
        _elementData.AppendChild(_elementDataItem);
      }

      // IsDirty is cleared only after XmlDocument.Save returns, so a failed write leaves the model
      // marked as changed.
      _xmlDocument.Save(FileName);
      _IsDirty = false;
    }

    /// <summary>
    /// Open model.
    /// </summary>
    /// <param name="FileName">Name of model document.</param>
    public static void Open(String FileName)
    {
      // New runs before the existence check. A missing file therefore returns an empty model with
      // IsDirty false, and the settings fields keep their current values.
      New();
      if (!File.Exists(FileName))
        return;
      XmlDocument _xmlDocument = new XmlDocument();
      _xmlDocument.Load(FileName);
      // SelectSingleNode("STATUSDocument") is relative to the document node, so it matches only a
      // root element with that exact name.
      XmlElement _documentElement = (XmlElement)_xmlDocument.SelectSingleNode("STATUSDocument");
      // The second argument of each call is the value passed in case the attribute is absent. Here
      // Saturation gets 90 while the field starts at 100.
      Threshold = _documentElement.GetFloat("Threshold", 40);
      Saturation = _documentElement.GetFloat("Saturation", 90);
      Gama = _documentElement.GetFloat("Gama", 95);
      _ShowChartDescriptions = _documentElement.GetBool("ShowChartDescriptions", true);
      _OutputData = _documentElement.GetBool("OutputData", false);
      _method = (Methods)_documentElement.GetInt("Method", (Int32)Methods.UT);
      _dataType = (DataTypes)_documentElement.GetInt("DataType", (Int32)DataTypes.Height);

      // The leading // searches the whole document and takes the first Data element found.
      // DataItem is then matched only among that element's direct children.
      XmlElement _elementData = (XmlElement)_documentElement.SelectSingleNode("//Data");
      foreach (XmlElement _elementDataItem in _elementData.SelectNodes("DataItem"))
      {
        System.Data.DataRow _dataRow = _dataInspection.NewRow();
        // The Guid is converted to text by the string-typed GUID column.
        _dataRow["GUID"] = System.Guid.NewGuid();
        _dataRow["IndicationID"] = _elementDataItem.GetString("IndicationID", "");
        _dataRow["Amplitude"] = _elementDataItem.GetFloat("Amplitude", 0);
        _dataRow["Noise"] = _elementDataItem.GetFloat("Noise", 0);
        _dataRow["AUTPosition"] = _elementDataItem.GetFloat("AUTPosition", 0);
        _dataRow["AUTLength"] = _elementDataItem.GetFloat("AUTLength", 0);
        _dataRow["AUTDepth"] = _elementDataItem.GetFloat("AUTDepth", 0);
        _dataRow["AUTHeight"] = _elementDataItem.GetFloat("AUTHeight", 0);
        _dataRow["DTPosition"] = _elementDataItem.GetFloat("DTPosition", 0);
        _dataRow["DTLength"] = _elementDataItem.GetFloat("DTLength", 0);
        _dataRow["DTDepth"] = _elementDataItem.GetFloat("DTDepth", 0);
        _dataRow["DTHeight"] = _elementDataItem.GetFloat("DTHeight", 0);
        _dataRow["Side"] = _elementDataItem.GetString("Side", "");
        _dataRow["Zone"] = _elementDataItem.GetString("Zone", "");
        _dataRow["Type"] = _elementDataItem.GetString("Type", "");
        _dataRow["Operator"] = _elementDataItem.GetString("Operator", "");
        _dataRow["Hit"] = _elementDataItem.GetBool("Hit", false);
        _dataRow["Filtered"] = false;
        _dataInspection.Rows.Add(_dataRow);
      }
      // The DataNoise element may be absent, in which case the noise table is left empty.
      _elementData = (XmlElement)_documentElement.SelectSingleNode("//DataNoise");
      if (_elementData != null)
      {
        foreach (XmlElement _elementDataItem in _elementData.SelectNodes("NoiseDataItem"))
        {
          System.Data.DataRow _dataRow = _dataNoise.NewRow();
          _dataRow["GUID"] = System.Guid.NewGuid();
          _dataRow["IndicationID"] = _elementDataItem.GetString("IndicationID", "");
          _dataRow["Noise"] = _elementDataItem.GetFloat("Noise", 0);
          _dataNoise.Rows.Add(_dataRow);
        }
      }
      _IsDirty = false;
    }

    /// <summary>
    /// Fills only IndicationID, AUTHeight and Amplitude from the first three comma-separated fields
    /// of every line, and the first line is read as data too. For example, "A12,3.5,80" becomes ID
    /// A12, AUTHeight 3.5 and Amplitude 80.
    /// </summary>
    public static void ImportCSV(String fileName)
    {
      New();
      String text;
      System.IO.StreamReader reader = new System.IO.StreamReader(fileName);
      while ((text = reader.ReadLine()) != null)
      {
        // A line with fewer than three fields throws an IndexOutOfRangeException on items[1] or
        // items[2]. The two numeric fields are converted to Single by the column on assignment,
        // and text that does not parse throws there.
        String[] items = text.Split(new Char[] { ',' });
        System.Data.DataRow _dataRow = _dataInspection.NewRow();
        _dataRow["GUID"] = System.Guid.NewGuid();
        _dataRow["IndicationID"] = items[0];
        _dataRow["AUTHeight"] = items[1];
        _dataRow["Amplitude"] = items[2];
        _dataRow["Filtered"] = false;
        _dataInspection.Rows.Add(_dataRow);
      }
      // IsDirty is not cleared here, unlike in Open, so it keeps whatever the row additions set.
      reader.Close();
    }

    /// <summary>
    /// Reads rows from the sheet whose code name is SourceData, starting at row 12 and continuing
    /// until column 10 (Amplitude) is empty. If no such sheet exists, the method returns with the
    /// inspection table left empty by New.
    /// </summary>
    public static void ImportSTATUSExcel(Microsoft.Office.Interop.Excel.Workbook exWorkbook)
    {
      Int32 i;
      String Amplitude;
      New();

      Controller.Status("Importing STATUS Excel Document...", true);

      // get source sheet
      Microsoft.Office.Interop.Excel.Worksheet sourceWorksheet = null;
      // Sheet names are compared case-insensitively, and if several sheets match, the last one is
      // used.
      foreach (Microsoft.Office.Interop.Excel.Worksheet _worksheet in exWorkbook.Worksheets)
      {
        if (String.Compare(_worksheet.CodeName, "SourceData", true) == 0)
          sourceWorksheet = _worksheet;
      }
      if (sourceWorksheet == null)
        return;

      // row 12 is first data row
      i = 12;
      // Any exception stops the import and shows the message. Rows added before the failing row
      // stay in the table.
      try
      {
        while (true)
        {
          // Cells[i, j] is typed as object under interop, so the cast to dynamic is what allows
          // Value to be read. The Amplitude text is converted to Single when it is assigned to the
          // row.
          Amplitude = SafeDataCaster.ToString(((dynamic)sourceWorksheet.Cells[i, 10]).Value);
          if (String.IsNullOrEmpty(Amplitude))
          {
            // No more rows of data, so stop
            break;
          }
          System.Data.DataRow _dataRow = _dataInspection.NewRow();
          _dataRow["GUID"] = System.Guid.NewGuid();
          _dataRow["IndicationID"] = SafeDataCaster.ToString(((dynamic)sourceWorksheet.Cells[i, 2]).Value);
          _dataRow["Amplitude"] = Amplitude;
          // Column layout: 3 AUTPosition, 5 AUTLength, 13 AUTDepth, 14 AUTHeight, 15 DTPosition,
          // 16 DTDepth, 17 DTLength, 18 DTHeight. DTDepth comes before DTLength here, the reverse
          // of the AUT order.
          _dataRow["AUTPosition"] = SafeDataCaster.ToDouble(((dynamic)sourceWorksheet.Cells[i, 3]).Value);
          _dataRow["AUTLength"] = SafeDataCaster.ToDouble(((dynamic)sourceWorksheet.Cells[i, 5]).Value);
          _dataRow["AUTDepth"] = SafeDataCaster.ToDouble(((dynamic)sourceWorksheet.Cells[i, 13]).Value);
          _dataRow["AUTHeight"] = SafeDataCaster.ToDouble(((dynamic)sourceWorksheet.Cells[i, 14]).Value);
          _dataRow["DTPosition"] = SafeDataCaster.ToDouble(((dynamic)sourceWorksheet.Cells[i, 15]).Value);
          _dataRow["DTLength"] = SafeDataCaster.ToDouble(((dynamic)sourceWorksheet.Cells[i, 17]).Value);
          _dataRow["DTDepth"] = SafeDataCaster.ToDouble(((dynamic)sourceWorksheet.Cells[i, 16]).Value);
          _dataRow["DTHeight"] = SafeDataCaster.ToDouble(((dynamic)sourceWorksheet.Cells[i, 18]).Value);
          // Text columns: 6 Side, 7 Zone and 19 Type, while 2 holds IndicationID.
          _dataRow["Side"] = SafeDataCaster.ToString(((dynamic)sourceWorksheet.Cells[i, 6]).Value);
          _dataRow["Zone"] = SafeDataCaster.ToString(((dynamic)sourceWorksheet.Cells[i, 7]).Value);
          _dataRow["Type"] = SafeDataCaster.ToString(((dynamic)sourceWorksheet.Cells[i, 19]).Value);
          _dataRow["Filtered"] = false;
          _dataInspection.Rows.Add(_dataRow);
          i += 1;
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show(ex.Message, "Import STATUS Worksheet", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }

      Controller.Status("", true);
    }

    /// <summary>
    /// Starts a separate Excel instance and opens the file with every optional argument left as
    /// Missing. It then routes the workbook either to the built-in STATUS reader or to the general
    /// import form.
    /// </summary>
    public static void ImportExcel(String fileName)
    {
      Microsoft.Office.Interop.Excel.Application _exApplication = new Microsoft.Office.Interop.Excel.Application();
      Microsoft.Office.Interop.Excel.Workbook _exWorkbook = _exApplication.Workbooks.Open(fileName, System.Type.Missing,
        System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
        System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
        System.Type.Missing, System.Type.Missing, System.Type.Missing);
      // Only workbooks that have both the CoverPage and SourceData code-named sheets take the
      // STATUS path, and all others go to frmImportExcel.
      if (Model.IsSTATUSWorkbook(_exWorkbook))
      {
        New();
        Model.ImportSTATUSExcel(_exWorkbook);
      }
      else
      {
        frmImportExcel.ImportExcel(_exWorkbook);
      }
      // Close(false) discards any changes to the workbook without prompting. Quit then ends the
      // Excel instance started above.
      _exWorkbook.Close(false, System.Type.Missing, System.Type.Missing);
      _exApplication.Workbooks.Close();
      _exApplication.Quit();
    }

    /// <summary>
    /// Returns true only when sheets with both code names are present, matched case-insensitively.
    /// CodeName is the sheet's VBA code name, not the text on its tab.
    /// </summary>
    private static bool IsSTATUSWorkbook(Microsoft.Office.Interop.Excel.Workbook exWorkbook)
    {
      bool _hasCoverPageSheet = false;
      bool _hasSourceSheet = false;
      foreach (Microsoft.Office.Interop.Excel.Worksheet _worksheet in exWorkbook.Worksheets)
      {
        if (String.Compare(_worksheet.CodeName, "CoverPage", true) == 0)
          _hasCoverPageSheet = true;
        else if (String.Compare(_worksheet.CodeName, "SourceData", true) == 0)
          _hasSourceSheet = true;
      }
      return _hasSourceSheet && _hasCoverPageSheet;
    }

    /// <summary>
    /// Writes a header line of the given column names, then one line per inspection row with the
    /// values in the same order. The GUID column is skipped in both so that the header and the
    /// values stay aligned.
    /// </summary>
    public static void ExportCSV(String FileName, List<String> Columns)
    {
      List<String> items = new List<string>();
      using (System.IO.StreamWriter reader = new System.IO.StreamWriter(FileName))
      {
        foreach (String column in Columns)
        {
          if (column != "GUID")
          {
            items.Add(column);
          }
        }
        reader.WriteLine(String.Join(",", items));
        foreach (System.Data.DataRow row in _dataInspection.Rows)
        {
          items.Clear();
          foreach (String column in Columns)
          {
            if (column != "GUID")
            {
              // Values are joined as they are, without quoting, and a missing or null cell is
              // written as an empty string.
              items.Add(row.GetString(column, ""));
            }
          }
          reader.WriteLine(String.Join(",", items));
        }
        reader.Close();
      }
    }

    /// <summary>
    /// Builds a one-sheet workbook named STATUS, with headers in row 1 and one inspection row per
    /// following row. It then saves the workbook to FileName.
    /// </summary>
    public static void ExportXLS(String FileName, List<String> Columns)
    {
      Microsoft.Office.Interop.Excel.Application _exApplication = new Microsoft.Office.Interop.Excel.Application();
      Microsoft.Office.Interop.Excel.Workbook _exWorkbook = _exApplication.Workbooks.Add();
      // Interop sheet indexes start at 1, so the loop keeps deleting sheet 2 until only sheet 1
      // remains.
      while (_exWorkbook.Sheets.Count > 1)
        _exWorkbook.Sheets[2].Delete();
      Microsoft.Office.Interop.Excel.Worksheet _exWorksheet = _exWorkbook.Sheets[1];
      _exWorksheet.Name = "STATUS";
      Int32 col = 1;
      Int32 row = 1;
      // col advances only for non-GUID columns, so the columns stay contiguous. For example,
      // Columns [GUID, IndicationID, Hit] puts IndicationID in A1 and Hit in B1.
      foreach (String column in Columns)
      {
        if (column != "GUID")
        {
          _exWorksheet.Cells[row, col] = column;
          col += 1;
        }
      }
      foreach (System.Data.DataRow dt in _dataInspection.Rows)
      {
        row += 1;
        col = 1;
        foreach (String column in Columns)
        {
          if (column != "GUID")
          {
            _exWorksheet.Cells[row, col] = dt.GetString(column, "");
            col += 1;
          }
        }
      }
      // Deleting first means SaveAs never finds an existing file at that path, and File.Delete
      // does nothing when the file does not exist.
      System.IO.File.Delete(FileName);
      // The file format argument is Missing, so Excel chooses the format it saves in.
      _exWorkbook.SaveAs(FileName, System.Type.Missing, System.Type.Missing, System.Type.Missing,
        System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
        System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
      _exWorkbook.Close(System.Type.Missing, System.Type.Missing, System.Type.Missing);
      _exApplication.Quit();
    }
  }
}
