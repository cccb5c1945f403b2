using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using KRea.ChartTools;
using KRea.CommonLibrary.SingletonClasses;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;

namespace KRea.Gui
{
    /// <summary>
    /// The screens' helpers for filling and reading the common controls. Most of them stand in
    /// <see cref="Tools"/> since the older version and are reached from here.
    /// </summary>
    public static class GuiTools
    {
        #region Language

        /// <summary>
        /// Loads the string table of <paramref name="language"/> and keeps it in the program options.
        /// </summary>
        public static void SwitchCurrentLanguage(EnumProgramLanguage language)
        {
            Program.SwitchCurrentLanguage(language);
        }

        #endregion

        #region Radio groups

        /// <summary>
        /// One item per value of the enum, less <paramref name="excludedValues"/>; nothing selected.
        /// </summary>
        public static void CreateRadioGroupFromEnum(Type enmEnumType, KReaRadioButton radioGroup, List<Enum> excludedValues = null)
        {
            CreateRadioGroupFromEnum(radioGroup, enmEnumType, excludedValues);
        }

        public static void CreateRadioGroupFromEnum(this KReaRadioButton radioGroup, Type enmEnumType, List<Enum> excludedValues = null)
        {
            Tools.CreateRadioGroupFromEnum(enmEnumType, radioGroup);
            if (excludedValues == null)
                return;
            radioGroup.IsControlLoading = true;
            foreach (Enum value in excludedValues)
                radioGroup.RemoveItem(value);
            radioGroup.IsControlLoading = false;
        }

        public static void CreateRadioGroupFromArrays(KReaRadioButton radioGroup, Array values, string[] description)
        {
            Tools.CreateRadioGroupFromArrays(radioGroup, values, description);
        }

        public static void CreateRadioGroupFacteurBetaD(KReaRadioButton radioGroup)
        {
            Tools.CreateRadioGroupFacteurBetaD(radioGroup);
        }

        public static void CreateGaucheDroiteRadioGroupAccordingToProjectType(this KReaRadioButton radioGroup, Project.EnumEcran numEcran)
        {
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(radioGroup, numEcran);
        }

        public static void UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(this KReaRadioButton radioGroup, Project.EnumEcran numEcran)
        {
            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(radioGroup, numEcran);
        }

        #endregion

        #region Combo boxes

        /// <summary>
        /// One item per value of the enum (or of <paramref name="enmValues"/>, in that order), less
        /// <paramref name="excludedValues"/>; nothing selected.
        /// </summary>
        public static void CreateComboBoxFromEnum(Type enmEnumType, KReaComboBox comboBox, List<Enum> excludedValues = null, List<object> enmValues = null)
        {
            Tools.CreateComboBoxFromEnum(enmEnumType, comboBox, enmValues);
            if (excludedValues == null)
                return;
            comboBox.IsControlLoading = true;
            foreach (Enum value in excludedValues)
                comboBox.RemoveItem(value);
            comboBox.IsControlLoading = false;
        }

        /// <summary>
        /// One item per value given, in that order.
        /// </summary>
        public static void CreateComboBoxFromEnumValues<T>(KReaComboBox comboBox, params T[] values) where T : Enum
        {
            Tools.CreateComboBoxFromEnum(typeof(T), comboBox, values.Cast<object>().ToList());
        }

        public static void CreateComboBoxFromEnumValues<T>(KReaComboBox comboBox, IEnumerable<T> values) where T : Enum
        {
            Tools.CreateComboBoxFromEnum(typeof(T), comboBox, values.Cast<object>().ToList());
        }

        public static void CreateComboBoxFromArray(KReaComboBox comboBox, Array values, string[] description)
        {
            Tools.CreateComboBoxFromArray(comboBox, values, description);
        }

        /// <summary>
        /// The actions that <paramref name="atCurrentAction"/> (a deactivation) may target.
        /// </summary>
        public static void CreateComboBoxDesactivation(KReaComboBox comboBox, Tools.GenerateDesactivationComboStringDelegate delegueComboString, KReaAction atCurrentAction)
        {
            Tools.CreateComboBoxDesactivation(comboBox, atCurrentAction.TypeAction, delegueComboString, atCurrentAction);
        }

        /// <summary>
        /// The soils by name; with <paramref name="withEmptyItem"/> a first "choose a soil" item whose value is null
        /// is selected, otherwise the first soil.
        /// </summary>
        public static void CreateComboBoxSols(KReaComboBox comboBox, List<Soil> sols, bool withEmptyItem)
        {
            Tools.CreateComboBoxSols(comboBox, sols);
            if (withEmptyItem)
                return;
            comboBox.IsControlLoading = true;
            comboBox.Properties.Items.RemoveAt(0);
            comboBox.SelectedIndex = comboBox.Properties.Items.Count > 0 ? 0 : -1;
            comboBox.IsControlLoading = false;
        }

        public static void CreateComboBoxActions(KReaComboBox comboBox, List<KReaAction> actions)
        {
            Tools.CreateComboBoxActions(comboBox, actions);
        }

        /// <summary>
        /// Completes the combo-box with the EI of the sections (moved here from AssistantSchmitt)
        /// </summary>
        public static void CreateComboBoxSections(KReaComboBox comboBox, List<SectionEcran> sections)
        {
            // The loading flag is set around the refill so that handlers can ignore the changes
            // made here.
            comboBox.IsControlLoading = true;

            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.BeginUpdate();

            // The first item is always an empty choice, so index 0 exists even when the list is
            // empty or the loop fails.
            comboBox.Properties.Items.Add(new ImageComboBoxItem(string.Empty, null));

            try
            {
                foreach (SectionEcran sectionEcran in sections)
                {
                    var item = new ImageComboBoxItem();

                    // Items are keyed by the displayed text of EI, not by the numeric value.
                    item.Value = sectionEcran.ProduitInertieSection.DisplayValue;
                    item.Description = sectionEcran.ProduitInertieSection.DisplayValue;

                    comboBox.Properties.Items.Add(item);
                }
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, Logger.Level.ERROR);
            }
            finally
            {
                comboBox.Properties.Items.EndUpdate();
            }

            comboBox.SelectedIndex = 0;

            comboBox.IsControlLoading = false;
        }

        /// <summary>
        /// The forces of the anchors at the phase, the single anchors first in phasage order; valued by the force.
        /// </summary>
        public static void CreateComboEffortAncrageFromResultats(KReaComboBox comboBox, SerializableDictionary<KReaAction, ResultatsEffortsAncrage> resultats, Project.EnumEcran ecranSelected, Phasage phasage, int numeroPhase)
        {
            ResultatsEffortsAncrages efforts = resultats as ResultatsEffortsAncrages;
            if (efforts == null && resultats != null)
            {
                efforts = new ResultatsEffortsAncrages();
                foreach (KeyValuePair<KReaAction, ResultatsEffortsAncrage> resultat in resultats)
                    efforts.Add(resultat.Key, resultat.Value);
            }
            Tools.CreateComboEffortAncrageFromResultats(comboBox, efforts, ecranSelected, phasage, numeroPhase, false);
        }

        public static void CreateComboEffortAncrageFromResultats(KReaComboBox comboBox, SerializableDictionary<KReaAction, ResultatsEffortsAncrage> resultats, Phasage phasage, int numeroPhase)
        {
            CreateComboEffortAncrageFromResultats(comboBox, resultats, Project.EnumEcran.Ecran1, phasage, numeroPhase);
        }

        /// <summary>
        /// One item per wall of the structure ("Ecran n"), valued by its number; with
        /// <paramref name="autoSetSelection"/> the first wall is selected. Returns the walls listed.
        /// </summary>
        public static List<WallStructure> CreateWallComboBoxFromStructure(Structure3D structure, KReaComboBox comboBox, bool autoSetSelection)
        {
            List<WallStructure> walls = structure?.GetWalls() ?? new List<WallStructure>();
            comboBox.IsControlLoading = true;
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.BeginUpdate();
            try
            {
                foreach (WallStructure wall in walls)
                    comboBox.Properties.Items.Add(new ImageComboBoxItem(GetWallName(wall), wall.Number));
            }
            finally
            {
                comboBox.Properties.Items.EndUpdate();
            }
            comboBox.SelectedIndex = autoSetSelection && walls.Count > 0 ? 0 : -1;
            comboBox.IsControlLoading = false;
            return walls;
        }

        /// <summary>
        /// One checkable item per wall of the structure, valued by its number, none checked.
        /// </summary>
        public static void CreateWallCheckedComboboxFromStructure(KReaCheckedComboBoxEdit comboBox, Structure3D structure)
        {
            comboBox.Properties.Items.Clear();
            foreach (WallStructure wall in structure?.GetWalls() ?? new List<WallStructure>())
                comboBox.Properties.Items.Add(wall.Number, GetWallName(wall));
        }

        private static string GetWallName(WallStructure wall)
        {
            return string.Format("{0} {1}", Project.Localizer["EnumScreenAction.Screen", LocalizedGroup.Enums], wall.Number);
        }

        #endregion

        #region Forms and actions

        public static void UpdateControlsIfFormEmpty(Control controlParent)
        {
            Tools.UpdateControlsIfFormEmpty(controlParent);
        }

        public static void CloseAssistant(Form myForm, Assistant myAssistant)
        {
            Tools.CloseAssistant(myForm, myAssistant);
        }

        /// <summary>
        /// Shows the name the user gave the action (empty when none).
        /// </summary>
        public static void UpdateActionNameControl(KReaLabelValue control, KReaAction action)
        {
            control.Text = action.UserDefinedName;
        }

        /// <summary>
        /// Keeps the name typed by the user as the action's name (blank for none).
        /// </summary>
        public static void SaveActionNameControl(KReaLabelValue control, KReaAction action)
        {
            action.UserDefinedName = control.Text?.Trim() ?? string.Empty;
        }

        /// <summary>
        /// Asks the user to confirm the removal in cascade that <paramref name="message"/> describes.
        /// </summary>
        public static bool ConfirmDeleteCasadeActionDesactivable(string message)
        {
            return Customizer.ShowMessageBox(message, MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes;
        }

        public static void GetKaKpFromAssistantAndUpdateAssistantDestination(AssistantKayKpy sourceAssistant, AssistantKayKpy destinationAssistant, IKeriselAbsiReader reader, out Data ka, out Data kp)
        {
            Tools.GetKaKpFromAssistantAndUpdateAssistantDestination(sourceAssistant, destinationAssistant, reader, out ka, out kp);
        }

        #endregion

        #region Drawing and files

        public static void DrawRectangleInControl(PaintEventArgs e, Control control, float widthRatio, float heightRatio, Color couleur)
        {
            Tools.DrawRectangleInControl(e, control, widthRatio, heightRatio, couleur);
        }

        /// <summary>
        /// A path longer than <paramref name="maxLength"/> keeps its first 5/8 and last 3/8 around "(...)"
        /// (80: the first 50 and last 30 characters).
        /// </summary>
        public static string ShortenedFileName(string fileName, int maxLength = 80)
        {
            if (fileName.Length <= maxLength)
                return fileName;
            int head = maxLength * 5 / 8;
            int tail = maxLength - head;
            return string.Format("{0}(...){1}", fileName.Substring(0, head), fileName.Substring(fileName.Length - tail, tail));
        }

        /// <summary>
        /// Titles of the result charts (displacement, moment, shear, and pressures when given), with the unit
        /// in force, from the texts of <paramref name="source"/> ("Resultats3DForm.Control.ctlChart...").
        /// </summary>
        public static void SetChartsTitle(string source, LigneResultatsELS.EnumDeplacementRotation deplacementRotation, LigneResultatsELS.EnumMomentEffortDeVoute momentEffortDeVoute, LigneResultatsELS.EnumEffortTranchantEffortNormal effortTranchantEffortNormal, KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase, KReaChart ctlChartPressionsTerreEauPhase = null)
        {
            Tools.setChartsTitle(source, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase);
        }

        /// <summary>
        /// Right-click on a chart: asks the export assistant whether to copy the chart's picture or save it
        /// as a PNG file, and does so.
        /// </summary>
        public static void ChartPopupAction(KReaChart chart)
        {
            AssistantExport assistantExport = Project.ActiveProject.AssistantsMenuProjet.AssistantExport;
            using (AssistantExportForm form = new AssistantExportForm(assistantExport, true, false, false, true, false))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                form.GetResults(assistantExport);
                Bitmap image = chart.GetImageFromSelection();
                switch (assistantExport.SelectedExport)
                {
                    case EnumTypeExport.ImgBuffer:
                        Clipboard.SetImage(image);
                        break;
                    case EnumTypeExport.ImgFile:
                        image.Save(assistantExport.ImgFile, ImageFormat.Png);
                        break;
                }
            }
        }

        #endregion
    }
}
