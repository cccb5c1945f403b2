/*
 * Holds the user's export choice (image, Excel or CSV, sent to a buffer or to a file) together
 * with the two target paths, and validates them. CheckIntegrity rebuilds ErrorMessages on each
 * call. It only inspects the path that matches SelectedExport, so a bad ImgFile is ignored while
 * an Excel file is selected. CopyFrom carries the selection, both paths and the error list across.
 */
using System.IO;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary;

namespace KReaBusinessLibrary.Assistants
{
    public enum EnumTypeExport
    {
        ImgBuffer,
        ExcelBuffer,
        CsvBuffer,
        ImgFile,
        ExcelFile,
        // the names the data grid's export menu uses (KReaDataGridControl)
        ClipboardCsv = CsvBuffer,
        ClipboardExcel = ExcelBuffer,
        FileExcel = ExcelFile,
        ClipboardImage = ImgBuffer,
        FileImage = ImgFile
    }

    public class AssistantExport : Assistant
    {
        #region Constructeurs

        public AssistantExport()
        {
            // The default is 0, the image buffer.
            SelectedExport = EnumTypeExport.ImgBuffer;
        }

        #endregion

        #region Méthodes publiques

        public void CopyFrom(AssistantExport source)
        {
            ExcelFile = source.ExcelFile;
            ImgFile = source.ImgFile;
            SelectedExport = source.SelectedExport;
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        #endregion

        #region Propriétés

        public EnumTypeExport SelectedExport { get; set; }
        public string ImgFile { get; set; }
        public string ExcelFile { get; set; }

        #endregion

        #region Override

        public override bool CheckIntegrity()
        {
            // Cleared first so that messages from an earlier call never linger.
            ErrorMessages.Clear();

            // A bare name such as "report.xls" has an empty directory part, which Directory.Exists
            // rejects, so a folder must be given.
            if (SelectedExport == EnumTypeExport.ExcelFile &&
                (ExcelFile == string.Empty || !Directory.Exists(Path.GetDirectoryName(ExcelFile))))
                ErrorMessages.Add(Localizer.Instance["AssistantExport.Directory", LocalizedGroup.Erreurs]);
            else if (SelectedExport == EnumTypeExport.ImgFile &&
                     (ImgFile == string.Empty || !Directory.Exists(Path.GetDirectoryName(ImgFile))))
                ErrorMessages.Add(Localizer.Instance["AssistantExport.Directory", LocalizedGroup.Erreurs]);

            // Checked independently of the directory test, so one bad path can yield two messages.
            // The extension compare ignores case, so "Out.XLS" passes, while "Out.xlsx" fails and
            // so does ".xls", whose name part is empty.
            if (SelectedExport == EnumTypeExport.ExcelFile &&
                ((Path.GetExtension(ExcelFile) ?? string.Empty).ToLowerInvariant() != ".xls" ||
                 Path.GetFileNameWithoutExtension(ExcelFile) == string.Empty))
                ErrorMessages.Add(Localizer.Instance["AssistantExport.FileName", LocalizedGroup.Erreurs]);
            else if (SelectedExport == EnumTypeExport.ImgFile &&
                     ((Path.GetExtension(ImgFile) ?? string.Empty).ToLowerInvariant() != ".png" ||
                      Path.GetFileNameWithoutExtension(ImgFile) == string.Empty))
                ErrorMessages.Add(Localizer.Instance["AssistantExport.FileName", LocalizedGroup.Erreurs]);

            return !HasError;
        }

        #endregion
    }
}
