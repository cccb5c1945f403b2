/*
 * Lets the user pick one export target and, for the file targets, a path, while working on a
 * private copy of the caller's AssistantExport. The constructor copies the caller's data into that
 * copy, subscribes the form to it as an event sink and shows it through OnDataUpdated. The
 * designer-side handlers then edit the copy, and GetResults copies it back to the caller.
 * ClearDependencies ends the subscription once results are taken.
 */
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;

namespace KRea.MainLibrary.GUI
{
    public partial class AssistantExportForm : DialogForm, IEventSink<Assistant>
    {
        #region Private Fields

        /// <summary>
        /// Working copy edited by the controls; the caller's instance is changed only by
        /// GetResults.
        /// </summary>
        private AssistantExport _AssistantExport = new AssistantExport();

        #endregion

        #region Constructors and Destructor

        public AssistantExportForm()
        {
        }


        /// <summary>
        /// Gives the stored path for the "ImgFile" or "ExcelFile" export when it is not null, and
        /// the localized project-files text otherwise.
        /// </summary>
        private string getDefaultDirectory(string export)
        {
            string result = TSLocalizer.Instance["MainForm.ProjectFiles", LocalizedGroup.Messages];
            if (export == "ImgFile" && _AssistantExport.ImgFile != null)
                result = _AssistantExport.ImgFile;
            else if (export == "ExcelFile" && _AssistantExport.ExcelFile != null)
                result = _AssistantExport.ExcelFile;

            return result;
        }

        public AssistantExportForm(AssistantExport assistantExport, bool imgToClipboardEnabled = true,
            bool excelToClipboardEnabled = true, bool csvEnabled = true, bool imgToFileEnabled = true,
            bool excelToFileEnabled = true)
        {
            // Set before any control is filled, so the file options' CheckedChanged handlers skip
            // FireNeedSaveTo while the restored choice is applied.
            IsFormLoading = true;

            InitializeComponent();
            ChargeControls();

            Tools.SubscribeSinkToSource<Assistant>(this, _AssistantExport);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            _AssistantExport.CopyFrom(assistantExport);
            OnDataUpdated(_AssistantExport);

            // When true, this replaces the option restored by OnDataUpdated, since checking one
            // radio button unchecks the others.
            rbImgBuffer.Checked = imgToClipboardEnabled;

            rbImgBuffer.Enabled = imgToClipboardEnabled;
            rbExcelBuffer.Enabled = excelToClipboardEnabled;
            rbCsvBuffer.Enabled = csvEnabled;

            rbImgFile.Enabled = imgToFileEnabled;
            // These overwrite the enabled state the file options' CheckedChanged handlers gave the
            // browse buttons.
            btnSaveImg.Enabled = imgToFileEnabled;
            rbExcelFile.Enabled = excelToFileEnabled;
            btnSaveXL.Enabled = excelToFileEnabled;
            IsFormLoading = false;
        }


        #endregion

        #region Public Methods

        public void ChargeControls()
        {
            saveFileDialog.InitialDirectory = Program.ProgramOptions.ProjectFilesFolder;
        }

        public void GetResults(AssistantExport assistantExport)
        {
            assistantExport.CopyFrom(_AssistantExport);
        }

        public void ClearDependencies()
        {
            OnShallUnsubscribe(_AssistantExport);
            // GetResults must be called before this, since it reads the field set to null here.
            _AssistantExport = null;
        }

        #endregion

        #region Private Methods

        private void SetDialogForm(object sender)
        {
            saveFileDialog.OverwritePrompt = false;
            // With Tag "png" this gives a filter such as "text (*.png)|*.png".
            saveFileDialog.Filter = string.Format("{0} (*.{1})|*.{1}", getDefaultDirectory(((KReaButton)sender).Tag.ToString()), ((KReaButton)sender).Tag);
            saveFileDialog.Title = TSLocalizer.Instance[string.Format("AssistantExportForm.{0}", ((KReaButton)sender).Tag.ToString()), LocalizedGroup.Messages];
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.AddExtension = true;
        }
        #endregion
    }
}
