/*
 * Defines the option enums and the IImport interface through which the import form exposes its
 * current settings: source and target files, delimiters, duplicate and limit handling, item
 * numbering, batching, coordinate transformation, deductions, project import and export choices.
 * Almost every member is read-only. The only writable members are three progress-bar text
 * properties. Transformation and deduction values are exposed as raw strings, not as parsed
 * numbers. The form's ListView and ProgressBar controls are returned directly rather than as
 * copies of their data.
 */
using System.Windows.Forms;
using SmartImport.Calculations;
using SmartImport.Forms;

namespace SmartImport.Forms
{
    enum ImportExportUnits { SI, US }
    /// <summary>
    /// IImport.ItemImportFileType returns a string, not this enum, while IImport.ItemExportFileType
    /// returns the ItemExportFileType enum.
    /// </summary>
    enum ItemImportFileType { ExcelXlsx, ExcelXls, Access, Fulcrum, NoDelimiter, TabDelimiter, CustomDelimiter }
    /// <summary>
    /// Choices for a duplicate item found during import, read through IImport.DuplicateOption.
    /// </summary>
    enum ImportOptionDuplicate { Ignore, Halt, Edit, Replace }
    enum ImportOptionLimitCheck { None, Halt, Log }
    /// <summary>
    /// Each indicator names at most one signed axis, or None.
    /// </summary>
    enum ImportExportNegativeIndicator { None, NegX, NegY, NegZ }
    enum ImportExportPositiveIndicator { None, PosX, PosY, PosZ }
    enum TransformationOption { None, MPEX, Regular }
    enum ItemExportFileType { ExcelXlsx, ExcelXls, CSV, Flat }

    interface IImport
    {
        #region General
        string ItemImportFile { get; }
        string ItemImportFileType { get; }
        string ItemImportCustomDelimiter1 { get; }
        string ItemImportCustomDelimiter2 { get; }

        bool ItemImportPreview { get; }
        bool ItemImportConvertSFI { get; }

        ImportExportNegativeIndicator NegativeIndicators { get; }
        ImportExportPositiveIndicator PositiveIndicators { get; }

        /// <summary>
        /// Returns the form's own ListView control.
        /// </summary>
        ListView MappingListView { get; }

        /// <summary>
        /// The progress bars are the form's controls, so setting their values updates the form.
        /// </summary>
        ProgressBar ItemImportDeleteProgressBar { get; }
        ProgressBar ItemImportReaderBatchBar { get; }
        ProgressBar ItemImportBatchBar { get; }
        ProgressBar ItemImportReaderBar { get; }
        ProgressBar ItemImporthBar { get; }

        /// <summary>
        /// These three text properties are the only settable members of IImport.
        /// </summary>
        string ItemImportDeleteBarText { get; set; }
        string ItemImportBatchBarText { get; set; }
        string ItemImportBarText { get; set; }

        ImportOptionDuplicate DuplicateOption { get; }
        bool ImportOptionLog { get; }
        bool ImportOptionTrim { get; }
        ImportOptionLimitCheck LimitCheck { get; }

        /// <summary>
        /// Start and step only matter when ImportOptionAutoItemNo is true.
        /// </summary>
        bool ImportOptionAutoItemNo { get; }
        int ImportOptionAutoItemNoStart { get; }
        int ImportOptionAutoItemNoStep { get; }

        int ImportOptionNumHeadRows { get; }

        /// <summary>
        /// The zero count only matters when ImportOptionPadItemNo is true.
        /// </summary>
        bool ImportOptionPadItemNo { get; }
        int ImportOptionPadItemNoNumZeros { get; }
        bool ImportOptionBatch { get; }
        int ImportOptionBatchSize { get; }
        #endregion

        #region Transformations
        ImportExportUnits Units { get; }
        TransformationOption Transformation { get; }

        /// <summary>
        /// Three points, each given as X, Y and Z strings: an origin, a point on the X axis and a
        /// point on the Y axis.
        /// </summary>
        string Trans_Origin_X { get; }
        string Trans_Origin_Y { get; }
        string Trans_Origin_Z { get; }
        string Trans_Pt_on_X_X { get; }
        string Trans_Pt_on_X_Y { get; }
        string Trans_Pt_on_X_Z { get; }
        string Trans_Pt_on_Y_X { get; }
        string Trans_Pt_on_Y_Y { get; }
        string Trans_Pt_on_Y_Z { get; }

        /// <summary>
        /// Flags that turn on the translation (DX, DY, DZ) and rotation (X, Y, Z) strings below.
        /// </summary>
        bool TransRegTrans { get; }
        bool TransRegRot { get; }
        string TransRegTransDX { get; }
        string TransRegTransDY { get; }
        string TransRegTransDZ { get; }
        string TransRegRotX { get; }
        string TransRegRotY { get; }
        string TransRegRotZ { get; }
        #endregion

        #region Deductions
        bool DeductionInsert { get; }
        string DeductionWgtGrp { get; }
        string DeductionDesc { get; }
        string DeductionItemNo { get; }
        #endregion

        #region Projects
        string ProjectImportFile { get; }
        string ProjectImportName { get; }
        bool ProjectImportBatch { get; }
        ProgressBar ProjectImportBatchBar { get; }
        ProgressBar ProjectImportBar { get; }
        #endregion

        #region Exporting
        string ItemExportFile { get; }
        ItemExportFileType ItemExportFileType { get; }
        bool ItemExportOneSheetPerWgrGrp { get; }
        bool ItemExportUseRedForNegativeValues { get; }
        bool ItemExportAddCalcWgtColumn { get; }
        string ItemExportNameOfCalcWgtColumn { get; }
        bool ItemExportUseFilter { get; }
        string ItemExportFilter { get; }

        string ProjectExportFile { get; }
        ProgressBar ProjectExportBar { get; }

        string WgtGrpExportFile { get; }
        #endregion
    }
}
