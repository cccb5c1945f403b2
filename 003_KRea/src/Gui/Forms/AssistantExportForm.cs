/*
 * Runs an export dialog where the user picks one of five export targets and, for the two file
 * targets, a path. The form works on its own AssistantExport, filled from the caller's object by
 * CopyFrom and copied back by GetResults. It subscribes to that assistant as an event sink:
 * OnDataUpdated pushes the assistant's choice and paths into the radio buttons and boxes,
 * OnSaveToData reads them back, and control events call FireNeedSaveTo. Export closes with OK only
 * when CheckIntegrity passes, and ClearDependencies sets the assistant to null, so results must be
 * read before calling it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Localization;
using KRea.Customization;
using KRea.Gui.Common.Forms;
using static KReaBusinessLibrary.Tools;
using KRea.Gui.Common.Controls;

namespace KRea.Gui.Forms
{
	public partial class AssistantExportForm : DialogForm, IEventSink<Assistant>
    {
        #region Fields
        /// <summary>
        /// The form's private working copy; the caller's assistant is touched only by CopyFrom in
        /// the constructor and by GetResults.
        /// </summary>
        AssistantExport _AssistantExport = new AssistantExport();
        #endregion

        #region Constructor

        /// <summary>
        /// Returns the stored path for "ImgFile" or "ExcelFile" when one is set, otherwise the
        /// localized MainForm.ProjectFiles text; SetDialogForm uses the result as the filter's
        /// description.
        /// </summary>
        string getDefaultDirectory(string export)
        {
            var target = Project.Localizer["MainForm.ProjectFiles"];
            if ((export == "ImgFile") && (_AssistantExport.ImgFile != null))
                target = _AssistantExport.ImgFile;
            else if ((export == "ExcelFile") && (_AssistantExport.ExcelFile != null))
                target = _AssistantExport.ExcelFile;
            return target;
        }

        public AssistantExportForm()
        {
        }

        public AssistantExportForm(AssistantExport assistantExport, bool imgToClipboardEnabled = true, bool excelToClipboardEnabled = true,
            bool csvEnabled = true, bool imgToFileEnabled = true, bool excelToFileEnabled = true) : base()
		{
			// IsFormLoading stays true until the end, so the file-option handlers skip
			// FireNeedSaveTo when OnDataUpdated and the Checked assignments below fire them.
			IsFormLoading = true;
			InitializeComponent();
            Tools.SubscribeSinkToSource<Assistant>(this, _AssistantExport);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            _AssistantExport.CopyFrom(assistantExport);
            OnDataUpdated(_AssistantExport);
            // These run after OnDataUpdated and override it: with imgToClipboardEnabled true, the
            // image-to-clipboard option ends up checked even if the assistant held ExcelFile. The
            // save buttons' enabled state also follows the flags rather than the checked option.
            rbImgBuffer.Checked = imgToClipboardEnabled;
            rbImgBuffer.Enabled = imgToClipboardEnabled;
            rbExcelBuffer.Enabled = excelToClipboardEnabled;
            rbCsvBuffer.Enabled = csvEnabled;
            rbImgFile.Enabled = imgToFileEnabled;
            btnSaveImg.Enabled = imgToFileEnabled;
            rbExcelFile.Enabled = excelToFileEnabled;
            btnSaveXL.Enabled = excelToFileEnabled;
			IsFormLoading = false;
		}
        #endregion

        /// <summary>
        /// Copies the form's values into the caller's object; call it before ClearDependencies,
        /// which sets the working copy to null.
        /// </summary>
        public void GetResults(AssistantExport assistantExport)
        {
            assistantExport.CopyFrom(_AssistantExport);
        }
        public void ClearDependencies()
        {
            OnShallUnsubscribe(_AssistantExport);
            _AssistantExport = null;
        }

        #region Private Functions
        private void SetDialogForm(object sender)
        {
            // With this off, the dialog does not ask before an existing file is chosen.
            saveFileDialog.OverwritePrompt = false;
            // For the image button, Tag "png" gives a filter like "description (*.png)|*.png", and
            // the title is looked up under the key AssistantExportForm.png.
            saveFileDialog.Filter = string.Format("{0} (*.{1})|*.{1}", getDefaultDirectory(((KReaButton)sender).Tag.ToString()), ((KReaButton)sender).Tag);
            saveFileDialog.Title = Project.Localizer[string.Format("AssistantExportForm.{0}", ((KReaButton)sender).Tag.ToString())];
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.AddExtension = true;
        }
        #endregion

        #region Mandatory functions for KReaBusinessLibrary.Assistant
        // IEventSink
        public void OnDataUpdated(Assistant assistantSource)
        {
            AssistantExport sam = (AssistantExport)assistantSource;

            // A value outside the five cases leaves the radio buttons as they are; checking one
            // here raises its CheckedChanged handler.
            switch (sam.SelectedExport)
            {
                case EnumTypeExport.CsvBuffer:
                    rbCsvBuffer.Checked = true;
                    break;
                case EnumTypeExport.ExcelBuffer:
                    rbExcelBuffer.Checked = true;
                    break;
                case EnumTypeExport.ExcelFile:
                    rbExcelFile.Checked = true;
                    break;
                case EnumTypeExport.ImgBuffer:
                    rbImgBuffer.Checked = true;
                    break;
                case EnumTypeExport.ImgFile:
                    rbImgFile.Checked = true;
                    break;
            }
            txtExcelFile.Text = sam.ExcelFile;
            txtImgFile.Text = sam.ImgFile;
        }
        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantExport sam = (AssistantExport)assistantSource;
            // Only controls of exactly type RadioButton count, and if none is checked
            // SelectedExport keeps its value. Each checked button's Tag must be an EnumTypeExport
            // name, or Enum.Parse throws.
            foreach (Control c in Controls)
            {
                if (c.GetType() == typeof(RadioButton))
                {
                    RadioButton rb = c as RadioButton;
                    if (rb.Checked)
                    {
                        sam.SelectedExport = (EnumTypeExport)Enum.Parse(typeof(EnumTypeExport), rb.Tag.ToString());
                    }
                }
            }
            sam.ExcelFile = txtExcelFile.Text;
            sam.ImgFile = txtImgFile.Text;
        }
        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource<Assistant>(this, assistantSource);
        }
        #endregion

		#region EventHandlers

		private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnSaveImg_Click(object sender, EventArgs e)
        {
            SetDialogForm(sender);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtImgFile.Text = saveFileDialog.FileName;
                FireNeedSaveTo();
            }
        }
        private void btnSaveXL_Click(object sender, EventArgs e)
        {
            SetDialogForm(sender);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtExcelFile.Text = saveFileDialog.FileName;
                FireNeedSaveTo();
            }
        }
        /// <summary>
        /// Runs on both check and uncheck, so the box's read-only state and the browse button flip
        /// together with the option.
        /// </summary>
        private void rbExcelFile_CheckedChanged(object sender, EventArgs e)
        {
            txtExcelFile.Properties.ReadOnly = !rbExcelFile.Checked;
            if (rbExcelFile.Checked)
                txtExcelFile.Focus();
            btnSaveXL.Enabled = rbExcelFile.Checked;
            // The choice goes into the assistant, as for the other options; while the form loads
            // the assistant already holds it, and its paths are not in the boxes yet.
            if (!IsFormLoading)
                FireNeedSaveTo();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Validates the form's working copy, which holds whatever was last saved into it, not
            // the controls directly.
            if (_AssistantExport.CheckIntegrity())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Errors go to the Excel path box only for ExcelFile; every other choice,
                // including the clipboard options, shows them on the image path box.
                if (_AssistantExport.SelectedExport == EnumTypeExport.ExcelFile)
                    txtExcelFile.SetErrors(_AssistantExport.ErrorMessages.ToList());
                else 
                    txtImgFile.SetErrors(_AssistantExport.ErrorMessages.ToList());
                // None keeps the dialog open so the user can correct the path.
                DialogResult = DialogResult.None;
            }
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            FireNeedSaveTo();
        }

        /// <summary>
        /// Mirrors the Excel handler for the image file option: the path box becomes editable and
        /// the browse button enabled only while this option is checked.
        /// </summary>
        private void rbImgFile_CheckedChanged(object sender, EventArgs e)
        {
            txtImgFile.Properties.ReadOnly = !rbImgFile.Checked;
            if (rbImgFile.Checked)
                txtImgFile.Focus();
            btnSaveImg.Enabled = rbImgFile.Checked;
            if (!IsFormLoading)
                FireNeedSaveTo();
        }


        #endregion
    }
}
