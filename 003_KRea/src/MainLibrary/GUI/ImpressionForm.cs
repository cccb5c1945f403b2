/*
 * Print wizard dialog that turns the user's choices into a list of print documents and sends them,
 * merged into one, to a print preview or to the clipboard. The constructor refreshes the assistant
 * settings from the project and binds three check-box grids: phases, envelopes for screen 1 and
 * envelopes for screen 2. In each grid, row 0 is a synthetic "tick all" row whenever there is more
 * than one line. The Load handler then fills the ELS/ELU radio group. On Print or Clipboard,
 * DoPrinting switches to the project's output language, calls the PrintXxx helpers in a fixed
 * order to append documents, merges them and restores the language. The helpers read the selected
 * verification type from ctlResultatRadio and the screen check boxes, and double-screen projects
 * repeat most documents for screen 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.Project;
using KRea.MainLibrary.Classes.ProjectOptions;
using KRea.MainLibrary.Classes.Resultats;
using KRea.PrintingLibrary;
using KRea.PrintingLibrary.LineToPrintWizards;
using KRea.CommonLibrary.Classes;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Fenêtre de l'assistant d'impression
    /// </summary>	
    public class ImpressionForm : DialogForm
    {

        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="paramImpression">Paramétrage de l'impression</param>
        public ImpressionForm(AssistantImpression paramImpression)
        {
            InitializeComponent();

            //Mise à jour du paramétrage Wizard en fonction des saisies Utilisateur
            paramImpression.UpdateAssistantFromProject();

            // InitPanel reads the assistant's line lists, so it runs after
            // UpdateAssistantFromProject has refreshed them from the project's current input.
            InitPanel(paramImpression);
            chkMiverix.Enabled = chkVerifications.Enabled && Program.ActiveProject.HasMiverixResults;
            // The verification sub-options start enabled only when chkVerifications is already
            // ticked at construction; later changes to that box go through
            // chkVerifications_ValueUpdated.
            chkDefautButee.Enabled = chkVerifications.Checked;
            chkEquilibreVertical.Enabled = chkVerifications.Checked;
            chkMiverix.Enabled = chkVerifications.Checked;
        }

        #endregion

        #region Evenements

        /// <summary>
        /// The radio group is filled in ChargeControls before AfficheMasqueControls reads its
        /// SelectedItem. The envelope captions get their screen suffix once, here, because
        /// UpdateLibelleEnveloppes appends to the current text.
        /// </summary>
        private void ImpressionForm_Load(object sender, EventArgs e)
        {
            ChargeControls();
            AfficheMasqueControls();
            UpdateLibelleEnveloppes();
        }

        /// <summary>
        /// Visibility is re-evaluated on every ELS/ELU change, so the verification panel follows
        /// the selection.
        /// </summary>
        private void ctlResultatRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            AfficheMasqueControls();
        }

        /// <summary>
        /// Keeps the "tick all" row of the phase grid consistent with the phase rows while a check
        /// box is being edited.
        /// </summary>
        private void ctlGridPhase_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {

            GridView view = (GridView)sender;
            // bNewValue is the value still stored in the row, and bOldValue is the editor value
            // carried by the event, falling back to false when that value is not a bool.
            bool bNewValue = (bool)view.GetRowCellValue(e.RowHandle, e.Column.FieldName);
            bool  bOldValue = false ;
            if (e.Value is bool) bOldValue = (bool)e.Value;
            // Editing row 0 copies the edited value into every row, row 0 included. For example,
            // with an "all" row and three phases, ticking row 0 ticks rows 0 to 3. With a single
            // phase there is no "all" row, so the loop only rewrites that one row.
            if (e.RowHandle == 0)
            {
                for (int i = 0; i < view.RowCount; i++)
                {
                    view.SetRowCellValue(i, e.Column.FieldName, bOldValue);
                }
            }
            else
            {
                // A phase row going from ticked to unticked also unticks row 0, so the "all" box
                // never stays ticked while one phase is excluded.
                if (bNewValue && !bOldValue)
                    view.SetRowCellValue(0, e.Column.FieldName, bOldValue);
            }
        }

        /// <summary>
        /// Supplies the text of the unbound "Libelle" column, which the grid asks for row by row.
        /// </summary>
        private void ctlGridPhase_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            AssistantImpression.LigneParametrageImpressionParPhase ligP;
            ligP = (AssistantImpression.LigneParametrageImpressionParPhase)e.Row;

            if (e.Column.FieldName == "Libelle")
            {
                // A row whose NumeroPhase is 0, as the synthetic row built in InitPanel is, shows
                // the localized "tick all" caption; every other row shows its phase label.
                if (ligP.NumeroPhase == 0)
                    e.Value = string.Format("{0}", TSLocalizer.Instance["ImpressionForm.Control.lblCocheTout",
                        LocalizedGroup.Controls]);
                else
                    e.Value = ligP.LibellePhase;
            }
        }

        /// <summary>
        /// Both envelope grids share one pair of helpers, GridEnveloppeCellValueChanging and
        /// GridEnveloppeCustomUnboundColumnData, which repeat the phase grid's tick-all and caption
        /// logic.
        /// </summary>
        private void ctlGridEnveloppe_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridEnveloppeCellValueChanging(sender, e);
        }

        private void ctlGridEnveloppe_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridEnveloppeCustomUnboundColumnData(sender, e); 
        }

        private void ctlGridEnveloppe2_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridEnveloppeCellValueChanging(sender, e);
        }

        private void ctlGridEnveloppe2_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridEnveloppeCustomUnboundColumnData(sender, e);
        }

        /// <summary>
        /// Asks for a printer first; the chosen settings are then applied to the merged document
        /// before the preview.
        /// </summary>
        private void btnImprimer_Click(object sender, EventArgs e)
        {
            using (PrintDialog myDlg = new PrintDialog())
            {
                // Cancelling the printer dialog builds nothing and prints nothing.
                if (myDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DoPrinting(PrintingManager.PrintDestination.Printer, myDlg.PrinterSettings);
                }
            }
        }

        /// <summary>
        /// Clipboard output needs no printer settings, since DoPrinting reads them only in its
        /// printer branch.
        /// </summary>
        private void btnPressePapier_Click(object sender, EventArgs e)
        {
            DoPrinting(PrintingManager.PrintDestination.Clipboard, null);
        }

        #endregion
        #region Méthodes privées

        /// <summary>
        /// Builds every selected document, merges them into one MultiPrintDocument and sends it to
        /// the given destination. Any failure is logged, and the language and the shared manager
        /// are always restored.
        /// </summary>
        private void DoPrinting(PrintingManager.PrintDestination destination, PrinterSettings printerSettings)
        {
            // The static PrintingManager is set before any document is built and cleared in the
            // finally block, so this class leaves it non-null only while a print run is in
            // progress.
            PrintingManager = new PrintingManager(destination);
            // The user's interface language is saved here so that the finally block can restore it
            // after the output language has been switched.
            EnumProgramLanguage currentLanguage = Program.ProgramOptions.ActiveLanguage;
            try
            {
                // The documents are all constructed below while the project's output language is
                // active, not the interface language.
                Program.SwitchCurrentLanguage(Program.ActiveProject.ProjectOptions.LangueSorties);

                //Documents paramétrés par le Wizard
                KreaPrintDataGen docGen01 = null;
                KreaPrintDataGen docGen02 = null;
                KReaPrintSurchargeAncrageTab docSurAnc01 = null;
                KReaPrintSurchargeAncrageTab docSurAnc02 = null;
                KReaPrintAssistantsTab docAssistants01 = null;
                KReaPrintAssistantsTab docAssistants02 = null;
                KreaPrintSynthPhas docSynthPhase = null;
                KreaPrintVerif docVerif = null;
                KreaPrintVerifMiverix docVerifMiverix = null;
                KreaPrintResultsTab docResTab01 = null;
                KreaPrintResults docRes01 = null;
                KreaPrintResultsTab docResTab02 = null;
                KreaPrintResults docRes02 = null;
                KReaPrintSynthese docSynth01 = null;
                KReaPrintSynthese docSynth02 = null;
                KReaPrintEnvelopesTab docEnvTab01 = null;
                KReaPrintEnvelopesTab docEnvTab02 = null;
                KReaPrintEnvelopes docEnv01 = null;
                KReaPrintEnvelopes docEnv02 = null;
                MultiPrintDocument docFinal = null;

                //Liste des documents à imprimer
                List<PrintDocument> documents = new List<PrintDocument>();

                //Impression des documents
                PrintDonnees(documents,
                    docGen01, docSurAnc01, docAssistants01, docGen02, docSurAnc02, docAssistants02);
                // The order of these calls sets the page order of the merged document: data,
                // graphic summary, per-phase results, results summary, envelopes, checks, Miverix
                // check.
                PrintSyntheseGraphique(documents, docSynthPhase);
                PrintResultats(documents, docRes01, docResTab01, docRes02, docResTab02);
                PrintSyntheseResultats(documents, docSynth01, docSynth02);
                PrintEnveloppes(documents, docEnv01, docEnvTab01, docEnv02, docEnvTab02);
                PrintVerifications(documents, docVerif);
                PrintVerificationMiverix(documents, docVerifMiverix);

                //On crée un multiDocument
                if (documents.Count > 0)
                {
                    // Reached only when at least one document was selected. With nothing ticked,
                    // no preview opens and the clipboard is left unchanged.
                    docFinal = new MultiPrintDocument(documents);

                    //finalement un document vaut mieux que plusieurs
                    //faire la fusion avant impression/creation image
                    if (PrintingManager.Destination == PrintingManager.PrintDestination.Printer)
                    {
                        // The printer, page range and copies chosen in the PrintDialog apply to
                        // the merged document as a whole, not to its parts.
                        docFinal.SetPrinterSettings(printerSettings);
                        using (PrintPreviewDialog resultPrintDialog = new PrintPreviewDialog())
                        {
                            resultPrintDialog.Icon = Customizer.Instance.GetIconFromProgramName();
                            resultPrintDialog.Text = TSLocalizer.Instance["ImpressionForm.PrintPreviewDialogText",
                                LocalizedGroup.Controls];
                            resultPrintDialog.Document = docFinal;
                            resultPrintDialog.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                            // The preview is modal and maximized; printing from it uses the
                            // settings applied above.
                            resultPrintDialog.ShowDialog();
                        }
                    }
                    else
                    {
                        // The clipboard path hands the merged document the same PrintingManager,
                        // whose destination was set to Clipboard in this call.
                        docFinal.PrintToClipboard(PrintingManager);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any helper or from the output step is logged at ERROR level
                // instead of propagating to the button handler.
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
            finally
            {
                // Runs even after an exception, so the interface never stays in the output
                // language.
                Program.SwitchCurrentLanguage(currentLanguage);
                PrintingManager = null;
            }
        }

        /// <summary>
        /// Shows or hides the double-screen controls from the runtime type of the assistant, then
        /// binds the three grids. A synthetic "all" row with NumeroPhase or NumeroPhaseDebut 0 is
        /// prepended to a grid when it has more than one line.
        /// </summary>
        private void InitPanel(AssistantImpression paramImpression)
        {
            //Uniquement si c'est un double ecran
            if (paramImpression is AssistantImpressionDoubleEcran)
            {
                // Only an AssistantImpressionDoubleEcran shows the screen 1/screen 2 choice, chart
                // grouping and the second envelope grid.
                choixDoubleEcranPanel.Visible = true;
                chkGrouperGraphique.Visible = true;
                gbxEnveloppes2.Visible = true;
            }
            else
            {
                choixDoubleEcranPanel.Visible = false;
                chkGrouperGraphique.Visible = false;
                gbxEnveloppes2.Visible = false;
            }

            // The ELS/ELU choice is offered only when the project runs ELU verifications;
            // otherwise AfficheMasqueControls forces ELS.
            choixTypeResultPanel.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;

            // Initial visibility only; AfficheMasqueControls recomputes it from the selected item
            // once the form has loaded.
            eluPanel.Visible = choixTypeResultPanel.Visible;

            // Initialisation Grille Resultats 
            ctlGridPhaseControl.InitGrid(DrawFocusRectStyle.None, true, true);
            // Same grid setup for all three grids: no focus rectangle and a 25-pixel header row.
            ctlGridPhase.ColumnPanelRowHeight = 25;

            // Initialisation Grille Envelopes 
            ctlGridEnveloppeControl.InitGrid(DrawFocusRectStyle.None, true, true);
            ctlGridEnveloppe.ColumnPanelRowHeight = 25;

            // Initialisation Grille Envelopes Ecran2
            ctlGridEnveloppeControl2.InitGrid(DrawFocusRectStyle.None, true, true);
            ctlGridEnveloppe2.ColumnPanelRowHeight = 25;

            //Mise à jour de la grille de phase
            BindingList<AssistantImpression.LigneParametrageImpressionParPhase> data =
                new BindingList<AssistantImpression.LigneParametrageImpressionParPhase>();

            // The "all" row is added only when there are at least two phases. For example, three
            // phases give four grid rows, with row 0 as "all". A single phase gives one row, which
            // PrintResultats handles as a special case.
            if (paramImpression.LignesParametrageImpressionParPhase.Count > 1)
            {
                AssistantImpression.LigneParametrageImpressionParPhase ligneAll = new AssistantImpression.LigneParametrageImpressionParPhase();
                ligneAll.NumeroPhase = 0;
                ligneAll.IsGraphiqueSelectionne = false;
                ligneAll.IsTableauSelectionne = false;
                data.Add(ligneAll);
            }

            foreach (AssistantImpression.LigneParametrageImpressionParPhase lig in paramImpression.LignesParametrageImpressionParPhase)
            {
                data.Add(lig);
            }

            // Each binding list holds the synthetic row followed by the assistant's own lines in
            // their original order; the printing loops rely on that order.
            ctlGridPhaseControl.DataSource = data;

            //Mise à jour de la grille Enveloppes
            BindingList<AssistantImpression.LigneParametrageImpressionEnveloppes> dataEv =
                new BindingList<AssistantImpression.LigneParametrageImpressionEnveloppes>();

            
            // With no envelope lines, the grid is bound to an empty list and carries no "all" row.
            if (paramImpression.LignesParametrageImpressionEnveloppes.Count > 0)
            {
                //Case globale
                if (paramImpression.LignesParametrageImpressionEnveloppes.Count > 1)
                {
                    AssistantImpression.LigneParametrageImpressionEnveloppes ligneAllEv = new AssistantImpression.LigneParametrageImpressionEnveloppes();
                    ligneAllEv.NumeroPhaseDebut = 0;
                    ligneAllEv.IsGraphiqueSelectionne = false;
                    ligneAllEv.IsTableauSelectionne = false;
                    dataEv.Add(ligneAllEv);
                }

                foreach (AssistantImpression.LigneParametrageImpressionEnveloppes lig in paramImpression.LignesParametrageImpressionEnveloppes)
                {
                    dataEv.Add(lig);
                } 
            }
            // Row layout matches the phase grid: row 0 is "all" only when there are two or more
            // envelope lines.
            ctlGridEnveloppeControl.DataSource = dataEv;

            //Mise à jour de la grille Enveloppes Ecran2
            BindingList<AssistantImpression.LigneParametrageImpressionEnveloppes> dataEv2 =
                new BindingList<AssistantImpression.LigneParametrageImpressionEnveloppes>();

            // Same construction for the screen 2 envelopes, from the assistant's second envelope
            // list.
            if (paramImpression.LignesParametrageImpressionEnveloppesEcran2.Count > 0)
            {
                //Case globale
                if (paramImpression.LignesParametrageImpressionEnveloppesEcran2.Count > 1)
                {
                    AssistantImpression.LigneParametrageImpressionEnveloppes ligneAllEv = new AssistantImpression.LigneParametrageImpressionEnveloppes();
                    ligneAllEv.NumeroPhaseDebut = 0;
                    ligneAllEv.IsGraphiqueSelectionne = false;
                    ligneAllEv.IsTableauSelectionne = false;
                    dataEv2.Add(ligneAllEv);
                }

                foreach (AssistantImpression.LigneParametrageImpressionEnveloppes lig in paramImpression.LignesParametrageImpressionEnveloppesEcran2)
                {
                    dataEv2.Add(lig);
                }
            }
            // The second grid is bound even for single-screen assistants, although InitPanel keeps
            // its group box hidden in that case.
            ctlGridEnveloppeControl2.DataSource = dataEv2;
        }

        /// <summary>
        /// For double-screen projects, appends " - " and the localized screen name to each envelope
        /// group caption, for example "Enveloppes" becoming "Enveloppes - " plus the screen 1 name.
        /// Each call appends again, so it is called only once, from Load.
        /// </summary>
        private void UpdateLibelleEnveloppes()
        {
            if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                gbxEnveloppes.Text = gbxEnveloppes.Text + " - " + TSLocalizer.Instance["EnumEcran.Ecran1",
                    LocalizedGroup.Enumerations];
                gbxEnveloppes2.Text = gbxEnveloppes2.Text + " - " + TSLocalizer.Instance["EnumEcran.Ecran2",
                    LocalizedGroup.Enumerations];
            }
        }

        /// <summary>
        /// Builds the radio items from EnumTypeVerification and selects ELS. Every later cast of
        /// SelectedItem to EnumTypeVerification depends on this having run first.
        /// </summary>
        private void ChargeControls()
        {
            Tools.CreateRadioGroupFromEnum(typeof(EnumTypeVerification), ctlResultatRadio);
            ctlResultatRadio.SelectedItem = EnumTypeVerification.ELS;
        }

        /// <summary>
        /// Projects without ELU verifications lose the result-type choice and are pinned to ELS.
        /// The ELU panel is then shown only while ELU is the selected item.
        /// </summary>
        private void AfficheMasqueControls()
        {
            if (!Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                lblResultats.Visible = false;
                ctlResultatRadio.Visible = false;
                ctlResultatRadio.SelectedItem = EnumTypeVerification.ELS;
            }

            // SelectedItem is checked for null because the designer initializes it to null before
            // ChargeControls assigns ELS.
            if (ctlResultatRadio.SelectedItem != null)
                eluPanel.Visible = ctlResultatRadio.SelectedItem.Equals(EnumTypeVerification.ELU);
        }

        /// <summary>
        /// Shared by both envelope grids: editing row 0 writes the edited value into every row, and
        /// unticking a ticked envelope row unticks row 0.
        /// </summary>
        private void GridEnveloppeCellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridView view = (GridView)sender;
            bool bNewValue = (bool)view.GetRowCellValue(e.RowHandle, e.Column.FieldName);
            bool bOldValue = false;
            if (e.Value is bool) bOldValue = (bool)e.Value;
            if (e.RowHandle == 0)
            {
                for (int i = 0; i < view.RowCount; i++)
                {
                    view.SetRowCellValue(i, e.Column.FieldName, bOldValue);
                }
            }
            else
            {
                if (bNewValue && !bOldValue)
                    view.SetRowCellValue(0, e.Column.FieldName, bOldValue);
            }
        }

        /// <summary>
        /// Envelope rows with NumeroPhaseDebut 0, as the synthetic row is, show the localized "tick
        /// all" caption; other rows show their envelope label.
        /// </summary>
        private void GridEnveloppeCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            AssistantImpression.LigneParametrageImpressionEnveloppes ligP = (AssistantImpression.LigneParametrageImpressionEnveloppes)e.Row;

            if (e.Column.FieldName == "Libelle")
            {
                if (ligP.NumeroPhaseDebut == 0)
                    e.Value = string.Format("{0}", TSLocalizer.Instance["ImpressionForm.Control.lblCocheTout",
                        LocalizedGroup.Controls]);
                else
                    e.Value = ligP.LibelleEnveloppe;
            }
        }

        /// <summary>
        /// Appends the input-data documents, first for screen 1 and then for screen 2, and returns
        /// the same list it was given.
        /// </summary>
        private List<PrintDocument> PrintDonnees(List<PrintDocument> documents,
            KreaPrintDataGen docGen01, KReaPrintSurchargeAncrageTab docSurAnc01, KReaPrintAssistantsTab docAssistants01,
            KreaPrintDataGen docGen02, KReaPrintSurchargeAncrageTab docSurAnc02, KReaPrintAssistantsTab docAssistants02)
        {
            List<LineToPrintWizard> resultsSol;
            List<LineToPrintWizard> resultsEcran;
            List<LineToPrintWizard> resultsAncrage;

            // Screen 1 is printed for every single-screen project, and for double-screen projects
            // only when chkEcran1 is ticked.
            if ((Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran) ||
                chkEcran1.Checked)
            {
                if (chkDonnees.Checked)
                {
                    docGen01 = new KreaPrintDataGen(EnumEcran.Ecran1,
                        (EnumTypeVerification)ctlResultatRadio.SelectedItem);
                    documents.Add(docGen01);
                    docSurAnc01 = new KReaPrintSurchargeAncrageTab(EnumEcran.Ecran1);
                    // The overload/anchor table joins the list only when the document reports
                    // through IsNeeded that it has content.
                    if (docSurAnc01.IsNeeded())
                        documents.Add(docSurAnc01);
                }

                if (chkAssistants.Checked)
                {
                    GetGetAllLinesToPrintWizard(Program.ActiveProject.DonneesProjet1, out resultsSol, out resultsEcran, out resultsAncrage);

                    // The assistants table is added only if at least one of the three line lists
                    // (soils, wall, anchors) is non-empty.
                    if (resultsSol.Count > 0 || resultsEcran.Count > 0 || resultsAncrage.Count > 0)
                    {
                        docAssistants01 = new KReaPrintAssistantsTab(EnumEcran.Ecran1, resultsSol, resultsEcran, resultsAncrage);
                        documents.Add(docAssistants01);
                    }
                }
            }

            // Screen 2 output requires both a double-screen project and chkEcran2; the same rule
            // is used by every helper below.
            if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran &&
                chkEcran2.Checked)
            {
                if (chkDonnees.Checked)
                {
                    docGen02 = new KreaPrintDataGen(EnumEcran.Ecran2,
                        (EnumTypeVerification)ctlResultatRadio.SelectedItem);
                    documents.Add(docGen02);
                    docSurAnc02 = new KReaPrintSurchargeAncrageTab(EnumEcran.Ecran2);
                    if (docSurAnc02.IsNeeded())
                        documents.Add(docSurAnc02);
                }

                if (chkAssistants.Checked)
                {
                    GetGetAllLinesToPrintWizard(Program.ActiveProject.DonneesProjet2, out resultsSol, out resultsEcran, out resultsAncrage);
                    if (resultsSol.Count > 0 || resultsEcran.Count > 0 || resultsAncrage.Count > 0)
                    {
                        docAssistants02= new KReaPrintAssistantsTab(EnumEcran.Ecran2, resultsSol, resultsEcran, resultsAncrage);
                        documents.Add(docAssistants02);
                    }
                }
            }
            return documents;
        }

        /// <summary>
        /// Fetches from one screen's project data the wizard lines of the three types that the
        /// assistants table prints.
        /// </summary>
        private void GetGetAllLinesToPrintWizard(DonneesProjet donnesProjet, out List<LineToPrintWizard> resultsSol,
            out List<LineToPrintWizard> resultsEcran, out  List<LineToPrintWizard> resultsAncrage)
        {
            resultsSol = donnesProjet.GetAllLinesToPrintWizard(LineToPrintWizard.LineToPrintType.Sols);
            resultsEcran = donnesProjet.GetAllLinesToPrintWizard(LineToPrintWizard.LineToPrintType.Ecran);
            resultsAncrage = donnesProjet.GetAllLinesToPrintWizard(LineToPrintWizard.LineToPrintType.Ancrages);
        }

        /// <summary>
        /// The graphic summary is one document for the whole project, not one per screen.
        /// </summary>
        private List<PrintDocument> PrintSyntheseGraphique(List<PrintDocument> documents,
            KreaPrintSynthPhas docSynthPhase)
        {
            // Added only when its check box is ticked, using the selected ELS/ELU type.
            if (chkSyntheseGraphique.Checked)
            {
                //Synthese montrant forces max et moments max par phase
                docSynthPhase = new KreaPrintSynthPhas((EnumTypeVerification)ctlResultatRadio.SelectedItem);
                documents.Add(docSynthPhase);
            }
            return documents;
        }

        /// <summary>
        /// Walks the phase grid and appends, for each ticked phase, charts and tables per screen,
        /// or one grouped chart for both screens when grouping is on.
        /// </summary>
        private List<PrintDocument> PrintResultats(List<PrintDocument> documents,
            KreaPrintResults docRes01, KreaPrintResultsTab docResTab01,
            KreaPrintResults docRes02, KreaPrintResultsTab docResTab02)
        {
            bool isTabelau = false;
            bool isGraphique = false;
            bool isGroupedCharts = false;
            bool printGroupedCharts = false;

            //Resultats par phase
            int nbLines = ctlGridPhase.RowCount == 1 ? 1 : 0;
            // The loop skips the "all" row. With three phases, RowCount is 4 and i runs from 1 to
            // 3 over rows 1 to 3. With a single phase, RowCount is 1, so i runs once with value 1
            // and reads row 0. With no phases, the loop does not run.
            for (int i = 1; i < ctlGridPhase.RowCount + nbLines; i++)
            {
                // Grouping applies only when a double-screen project has both screens ticked and
                // chkGrouperGraphique is checked.
                if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && chkEcran1.Checked && chkEcran2.Checked)
                    isGroupedCharts = chkGrouperGraphique.Checked;

                printGroupedCharts = isGroupedCharts;

                // currentRow is the grid row, while i is the phase number passed to the documents;
                // the two differ only in the single-phase case.
                int currentRow = ctlGridPhase.RowCount == 1 ? i - 1 : i;
                if (ctlGridPhase.GetRowCellValue(currentRow, ctlColGraphiques) != null)
                    isGraphique = (bool)ctlGridPhase.GetRowCellValue(currentRow, ctlColGraphiques);
                if (isGraphique)
                {
                    // A grouped chart is a single document for screen 1 with isPrintEcran false
                    // and the grouped flag true, in place of two separate screen charts.
                    if (isGroupedCharts)
                    {
                        PrintGraphique(documents, docRes01, i, EnumEcran.Ecran1, !isGroupedCharts, printGroupedCharts);
                    }
                    else
                    {
                        // Without grouping, screen 1 gets its own chart, with isPrintEcran true
                        // only in double-screen projects.
                        if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran ||
                                    chkEcran1.Checked)
                            PrintGraphique(documents, docRes01, i, EnumEcran.Ecran1, Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran, printGroupedCharts);
                        // The screen 2 chart always carries isPrintEcran true.
                        if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran &&
                                (chkEcran2.Checked))
                            PrintGraphique(documents, docRes02, i, EnumEcran.Ecran2, true, printGroupedCharts);
                    }
                }

                // Tables are never grouped: a ticked Tableaux cell gives one table per selected
                // screen.
                if (ctlGridPhase.GetRowCellValue(currentRow, ctlColTableaux) != null)
                    isTabelau = (bool)ctlGridPhase.GetRowCellValue(currentRow, ctlColTableaux);
                if (isTabelau)
                {
                    // Screen selection follows the same rule as in PrintDonnees.
                    if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran ||
                            chkEcran1.Checked)
                        PrintTableau(documents, docResTab01, i, EnumEcran.Ecran1);
                    if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran &&
                            (chkEcran2.Checked))
                        PrintTableau(documents, docResTab02, i, EnumEcran.Ecran2);
                }
            }
            return documents;
        }

        /// <summary>
        /// Adds a results table for phase i, using the selected type and the Decomposee earth and
        /// water pressure mode, for the given screen.
        /// </summary>
        private List<PrintDocument> PrintTableau(List<PrintDocument> documents, KreaPrintResultsTab docResTab,
            int i, EnumEcran ecran)
        {
            docResTab = new KreaPrintResultsTab(i, (EnumTypeVerification)ctlResultatRadio.SelectedItem,
                LigneResultatsELS.EnumPressionTerreEau.Decomposee, ecran);
            documents.Add(docResTab);
            return documents;
        }

        /// <summary>
        /// Adds an envelope table for envelope index i on the given screen, using the selected
        /// ELS/ELU type.
        /// </summary>
        private List<PrintDocument> PrintTableauEnveloppes(List<PrintDocument> documents, KReaPrintEnvelopesTab docEnvTab,
            int i, EnumEcran ecran)
        {
            docEnvTab = new KReaPrintEnvelopesTab(i, ecran, (EnumTypeVerification)ctlResultatRadio.SelectedItem);
            documents.Add(docEnvTab);
            return documents;
        }

        /// <summary>
        /// Adds a results chart for phase i. isPrintEcran and isGroupedCharts are passed through
        /// unchanged from PrintResultats.
        /// </summary>
        private List<PrintDocument> PrintGraphique(List<PrintDocument> documents, KreaPrintResults docRes,
            int i, EnumEcran ecran, bool isPrintEcran, bool isGroupedCharts)
        {
            docRes = new KreaPrintResults(i, (EnumTypeVerification)ctlResultatRadio.SelectedItem,
                LigneResultatsELS.EnumPressionTerreEau.Decomposee, ecran, isPrintEcran, isGroupedCharts);
            documents.Add(docRes);
            return documents;
        }

        /// <summary>
        /// Adds an envelope chart for envelope index i on the given screen.
        /// </summary>
        private List<PrintDocument> PrintGraphiqueEnveloppes(List<PrintDocument> documents, KReaPrintEnvelopes docEnv,
            int i, EnumEcran ecran)
        {
            docEnv = new KReaPrintEnvelopes(i, ecran, (EnumTypeVerification)ctlResultatRadio.SelectedItem);
            documents.Add(docEnv);
            return documents;
        }

        /// <summary>
        /// Appends one results summary per selected screen when chkSyntheseResultat is ticked.
        /// </summary>
        private List<PrintDocument> PrintSyntheseResultats(List<PrintDocument> documents,
            KReaPrintSynthese docSynth01, KReaPrintSynthese docSynth02)
        {
            if (chkSyntheseResultat.Checked)
            {
                //Synthese répétant pour chaque phase les données du chargement: lagunes,longueurs etc..
                if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran ||
                    chkEcran1.Checked)
                {
                    docSynth01 = new KReaPrintSynthese((EnumTypeVerification)ctlResultatRadio.SelectedItem, EnumEcran.Ecran1);
                    documents.Add(docSynth01);
                }

                if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran &&
                    chkEcran2.Checked)
                {
                    docSynth02 = new KReaPrintSynthese((EnumTypeVerification)ctlResultatRadio.SelectedItem, EnumEcran.Ecran2);
                    documents.Add(docSynth02);
                }
            }
            return documents;
        }

        /// <summary>
        /// Appends envelope charts and tables per screen. The number of envelopes comes from the
        /// project's ELS or ELU results, and the ticks come from the matching grid.
        /// </summary>
        private List<PrintDocument> PrintEnveloppes(List<PrintDocument> documents,
            KReaPrintEnvelopes docEnv01, KReaPrintEnvelopesTab docEnvTab01, 
            KReaPrintEnvelopes docEnv02, KReaPrintEnvelopesTab docEnvTab02)
        {
            int nbEnveloppes = 0;
            bool isTabelau = false;
            bool isGraphique = false;
            int currentRow = 0;

            //Envelopes
            //Envelops pour Elu
            if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran ||
                chkEcran1.Checked)
            {
                // The count follows the radio choice, so switching to ELU reads the ELU envelope
                // list of screen 1.
                nbEnveloppes = ((EnumTypeVerification)ctlResultatRadio.SelectedItem == EnumTypeVerification.ELS)
                    ? Program.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS.Count
                    : Program.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU.Count;
                // The row mapping expects the grid to hold one row per envelope, plus the "all"
                // row when there are two or more. Envelope indices are 0-based, unlike the 1-based
                // phase numbers in PrintResultats.
                for (int i = 0; i < nbEnveloppes; i++)
                {
                    // With three envelopes, i = 0, 1, 2 read rows 1, 2, 3, skipping the "all" row.
                    // With one envelope, i = 0 reads row 0.
                    currentRow = nbEnveloppes == 1 ? i : i + 1;
                    isGraphique = false;
                    if (ctlGridEnveloppe.GetRowCellValue(currentRow, ctlColGraphiquesEnveloppes) != null)
                        isGraphique = (bool)ctlGridEnveloppe.GetRowCellValue(currentRow, ctlColGraphiquesEnveloppes);
                    if (isGraphique)
                        PrintGraphiqueEnveloppes(documents, docEnv01, i, EnumEcran.Ecran1);
                    isTabelau = false;
                    if (ctlGridEnveloppe.GetRowCellValue(currentRow, ctlColTableauxEnveloppes) != null)
                        isTabelau = (bool)ctlGridEnveloppe.GetRowCellValue(currentRow, ctlColTableauxEnveloppes);
                    if (isTabelau)
                        PrintTableauEnveloppes(documents, docEnvTab01, i, EnumEcran.Ecran1);
                }
            }

            // Screen 2 envelopes are read from the second grid and from the second screen's
            // project data.
            if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran &&
                (chkEcran2.Checked))
            {
                //Pour l'ecran 2 les enveloppes dependent du type ELU/ELS chosit pour l'ecran 1
                nbEnveloppes = (EnumTypeVerification)ctlResultatRadio.SelectedItem ==
                    EnumTypeVerification.ELS
                        ? Program.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS.Count
                        : Program.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELU.Count;
                for (int i = 0; i < nbEnveloppes; i++)
                {
                    currentRow = nbEnveloppes == 1 ? i : i + 1;
                    isGraphique = false;
                    if (ctlGridEnveloppe2.GetRowCellValue(currentRow, ctlColGraphiquesEnveloppes2) != null)
                        isGraphique = (bool)ctlGridEnveloppe2.GetRowCellValue(currentRow, ctlColGraphiquesEnveloppes2);
                    if (isGraphique)
                        PrintGraphiqueEnveloppes(documents, docEnv02, i, EnumEcran.Ecran2);
                    isTabelau = false;
                    if (ctlGridEnveloppe2.GetRowCellValue(currentRow, ctlColTableauxEnveloppes2) != null)
                        isTabelau = (bool)ctlGridEnveloppe2.GetRowCellValue(currentRow, ctlColTableauxEnveloppes2);
                    if (isTabelau)
                        PrintTableauEnveloppes(documents, docEnvTab02, i, EnumEcran.Ecran2);
                }
            }
            return documents;
        }

        /// <summary>
        /// Verification documents exist only under ELU with chkVerifications ticked; each selected
        /// screen gets one, carrying the three sub-option ticks.
        /// </summary>
        private List<PrintDocument> PrintVerifications(List<PrintDocument> documents, KreaPrintVerif docVerif)
        {
            // Under ELS this adds nothing, even when the boxes are ticked.
            if (((EnumTypeVerification)ctlResultatRadio.SelectedItem == EnumTypeVerification.ELU) && chkVerifications.Checked)
            {
                if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran ||
                        chkEcran1.Checked)
                {
                    docVerif = new KreaPrintVerif(chkDefautButee.Checked, chkEquilibreVertical.Checked, chkMiverix.Checked, EnumEcran.Ecran1);
                    documents.Add(docVerif);
                }
                if (Program.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran &&
                        (chkEcran2.Checked))
                {
                    docVerif = new KreaPrintVerif(chkDefautButee.Checked, chkEquilibreVertical.Checked, chkMiverix.Checked, EnumEcran.Ecran2);
                    documents.Add(docVerif);
                }
            }
            return documents;
        }

        private List<PrintDocument> PrintVerificationMiverix(List<PrintDocument> documents,
            KreaPrintVerifMiverix docVerifMiverix)
        {
            // The Miverix check is a single document with no wall argument, added under ELU when
            // chkMiverix is ticked.
            if (((EnumTypeVerification)ctlResultatRadio.SelectedItem == EnumTypeVerification.ELU) && chkMiverix.Checked)
            {
                docVerifMiverix = new KreaPrintVerifMiverix();
                documents.Add(docVerifMiverix);
            }
            return documents;
        }

        /// <summary>
        /// Ticking Verifications enables and ticks its sub-options; unticking it disables and
        /// clears them all.
        /// </summary>
        private void chkVerifications_ValueUpdated(object sender, System.EventArgs e)
        {
            chkDefautButee.Enabled = chkVerifications.Checked;
            chkEquilibreVertical.Enabled = chkVerifications.Checked;
            // Miverix is offered only when the project has Miverix results.
            chkMiverix.Enabled = chkVerifications.Checked && Program.ActiveProject.HasMiverixResults;
            // The sub-options' Checked state is forced to match the parent box, which discards any
            // individual choice made before the toggle.
            chkDefautButee.Checked = chkVerifications.Checked;
            chkEquilibreVertical.Checked = chkVerifications.Checked;
            // This relies on chkMiverix.Enabled having just been set above, so Miverix is never ticked
            // while disabled.
            chkMiverix.Checked = chkVerifications.Checked && chkMiverix.Enabled;
        }

        #endregion
        #region Propriétés

        /// <summary>
        /// Manager d'impression
        /// </summary>
        public static PrintingManager PrintingManager;

        #endregion

        #region Champs
        private List<LineToPrintWizard> _ResultsSol = new List<LineToPrintWizard>();
        private List<LineToPrintWizard> _ResultsEcran = new List<LineToPrintWizard>();
        private List<LineToPrintWizard> _ResultsAncrage = new List<LineToPrintWizard>();

        /// <summary>
        /// Designer container released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gbxListeImpressions = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.choixTypeResultPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.ctlResultatRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.eluPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.chkMiverix = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.chkEquilibreVertical = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.chkDefautButee = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.chkVerifications = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.chkAssistants = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.gbxEnveloppes2 = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.ctlGridEnveloppeControl2 = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlGridEnveloppe2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNumeroPhase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnveloppes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTableauxEnveloppes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGraphiquesEnveloppes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbxEnveloppes = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.ctlGridEnveloppeControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlGridEnveloppe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNumeroPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEnveloppes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTableauxEnveloppes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGraphiquesEnveloppes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblResultats = new KRea.CommonLibrary.GUI.KReaLabel();
            this.chkDonnees = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.choixDoubleEcranPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.chkEcran2 = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.chkEcran1 = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.gbxResPhase = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.chkGrouperGraphique = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.ctlGridPhaseControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlGridPhase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColPhaseNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPhases = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTableaux = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGraphiques = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImprimer = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnPressePapier = new KRea.CommonLibrary.GUI.KReaButton();
            this.chkSyntheseResultat = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.chkSyntheseGraphique = new KRea.CommonLibrary.GUI.KReaCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxListeImpressions)).BeginInit();
            this.gbxListeImpressions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.choixTypeResultPanel)).BeginInit();
            this.choixTypeResultPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlResultatRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eluPanel)).BeginInit();
            this.eluPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiverix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquilibreVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefautButee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssistants.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEnveloppes2)).BeginInit();
            this.gbxEnveloppes2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppeControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppe2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEnveloppes)).BeginInit();
            this.gbxEnveloppes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDonnees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.choixDoubleEcranPanel)).BeginInit();
            this.choixDoubleEcranPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcran2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcran1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResPhase)).BeginInit();
            this.gbxResPhase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrouperGraphique.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridPhaseControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyntheseResultat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyntheseGraphique.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueGrayed = false;
            // 
            // gbxListeImpressions
            // 
            this.gbxListeImpressions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxListeImpressions.Controls.Add(this.choixTypeResultPanel);
            this.gbxListeImpressions.Controls.Add(this.eluPanel);
            this.gbxListeImpressions.Controls.Add(this.chkAssistants);
            this.gbxListeImpressions.Controls.Add(this.gbxEnveloppes2);
            this.gbxListeImpressions.Controls.Add(this.gbxEnveloppes);
            this.gbxListeImpressions.Controls.Add(this.lblResultats);
            this.gbxListeImpressions.Controls.Add(this.chkDonnees);
            this.gbxListeImpressions.Controls.Add(this.choixDoubleEcranPanel);
            this.gbxListeImpressions.Controls.Add(this.gbxResPhase);
            this.gbxListeImpressions.Controls.Add(this.btnImprimer);
            this.gbxListeImpressions.Controls.Add(this.btnPressePapier);
            this.gbxListeImpressions.Controls.Add(this.chkSyntheseResultat);
            this.gbxListeImpressions.Controls.Add(this.chkSyntheseGraphique);
            this.gbxListeImpressions.IsLocalized = true;
            this.gbxListeImpressions.Location = new System.Drawing.Point(7, 8);
            this.gbxListeImpressions.Name = "gbxListeImpressions";
            this.gbxListeImpressions.Size = new System.Drawing.Size(933, 439);
            this.gbxListeImpressions.TabIndex = 0;
            this.gbxListeImpressions.Text = "Liste des impressions_";
            // 
            // choixTypeResultPanel
            // 
            this.choixTypeResultPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.choixTypeResultPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.choixTypeResultPanel.Controls.Add(this.ctlResultatRadio);
            this.choixTypeResultPanel.Location = new System.Drawing.Point(148, 24);
            this.choixTypeResultPanel.Name = "choixTypeResultPanel";
            this.choixTypeResultPanel.Size = new System.Drawing.Size(177, 26);
            this.choixTypeResultPanel.TabIndex = 10;
            // 
            // ctlResultatRadio
            // 
            this.ctlResultatRadio.IsControlLoading = false;
            this.ctlResultatRadio.IsNotifyValueChangedControl = true;
            this.ctlResultatRadio.Location = new System.Drawing.Point(0, 2);
            this.ctlResultatRadio.Name = "ctlResultatRadio";
            this.ctlResultatRadio.Properties.AllowMouseWheel = false;
            this.ctlResultatRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlResultatRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlResultatRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlResultatRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ELS_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ELU_")});
            this.ctlResultatRadio.SelectedItem = null;
            this.ctlResultatRadio.Size = new System.Drawing.Size(182, 22);
            this.ctlResultatRadio.TabIndex = 1;
            this.ctlResultatRadio.SelectedIndexChanged += new System.EventHandler(this.ctlResultatRadio_SelectedIndexChanged);
            // 
            // eluPanel
            // 
            this.eluPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.eluPanel.Appearance.Options.UseBackColor = true;
            this.eluPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.eluPanel.Controls.Add(this.chkMiverix);
            this.eluPanel.Controls.Add(this.chkEquilibreVertical);
            this.eluPanel.Controls.Add(this.chkDefautButee);
            this.eluPanel.Controls.Add(this.chkVerifications);
            this.eluPanel.Location = new System.Drawing.Point(13, 107);
            this.eluPanel.Name = "eluPanel";
            this.eluPanel.Size = new System.Drawing.Size(909, 30);
            this.eluPanel.TabIndex = 5;
            // 
            // chkMiverix
            // 
            this.chkMiverix.Location = new System.Drawing.Point(542, 6);
            this.chkMiverix.Name = "chkMiverix";
            this.chkMiverix.Properties.Caption = "Vérification Miverix_";
            this.chkMiverix.Size = new System.Drawing.Size(227, 19);
            this.chkMiverix.TabIndex = 4;
            // 
            // chkEquilibreVertical
            // 
            this.chkEquilibreVertical.Location = new System.Drawing.Point(336, 6);
            this.chkEquilibreVertical.Name = "chkEquilibreVertical";
            this.chkEquilibreVertical.Properties.Caption = "Equilibre vertical_";
            this.chkEquilibreVertical.Size = new System.Drawing.Size(200, 19);
            this.chkEquilibreVertical.TabIndex = 3;
            // 
            // chkDefautButee
            // 
            this.chkDefautButee.Location = new System.Drawing.Point(168, 6);
            this.chkDefautButee.Name = "chkDefautButee";
            this.chkDefautButee.Properties.Caption = "Défaut de butée_";
            this.chkDefautButee.Size = new System.Drawing.Size(295, 19);
            this.chkDefautButee.TabIndex = 2;
            // 
            // chkVerifications
            // 
            this.chkVerifications.Location = new System.Drawing.Point(4, 6);
            this.chkVerifications.Name = "chkVerifications";
            this.chkVerifications.Properties.Caption = "Verifications_";
            this.chkVerifications.Size = new System.Drawing.Size(264, 19);
            this.chkVerifications.TabIndex = 0;
            this.chkVerifications.ValueUpdated += new System.EventHandler(this.chkVerifications_ValueUpdated);
            // 
            // chkAssistants
            // 
            this.chkAssistants.Location = new System.Drawing.Point(17, 82);
            this.chkAssistants.Name = "chkAssistants";
            this.chkAssistants.Properties.Caption = "Assistants_";
            this.chkAssistants.Size = new System.Drawing.Size(75, 19);
            this.chkAssistants.TabIndex = 13;
            // 
            // gbxEnveloppes2
            // 
            this.gbxEnveloppes2.Controls.Add(this.ctlGridEnveloppeControl2);
            this.gbxEnveloppes2.IsLocalized = true;
            this.gbxEnveloppes2.Location = new System.Drawing.Point(475, 299);
            this.gbxEnveloppes2.Name = "gbxEnveloppes2";
            this.gbxEnveloppes2.Size = new System.Drawing.Size(449, 130);
            this.gbxEnveloppes2.TabIndex = 12;
            this.gbxEnveloppes2.Text = "Enveloppes_";
            // 
            // ctlGridEnveloppeControl2
            // 
            this.ctlGridEnveloppeControl2.IsLocalized = true;
            this.ctlGridEnveloppeControl2.IsPopupMenuActivated = true;
            this.ctlGridEnveloppeControl2.Location = new System.Drawing.Point(5, 26);
            this.ctlGridEnveloppeControl2.MainView = this.ctlGridEnveloppe2;
            this.ctlGridEnveloppeControl2.Name = "ctlGridEnveloppeControl2";
            this.ctlGridEnveloppeControl2.Size = new System.Drawing.Size(432, 96);
            this.ctlGridEnveloppeControl2.TabIndex = 13;
            this.ctlGridEnveloppeControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlGridEnveloppe2});
            // 
            // ctlGridEnveloppe2
            // 
            this.ctlGridEnveloppe2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlGridEnveloppe2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlGridEnveloppe2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNumeroPhase2,
            this.ctlColEnveloppes2,
            this.ctlColTableauxEnveloppes2,
            this.ctlColGraphiquesEnveloppes2});
            this.ctlGridEnveloppe2.GridControl = this.ctlGridEnveloppeControl2;
            this.ctlGridEnveloppe2.Name = "ctlGridEnveloppe2";
            this.ctlGridEnveloppe2.OptionsView.ShowIndicator = false;
            this.ctlGridEnveloppe2.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ctlGridEnveloppe2_CellValueChanging);
            this.ctlGridEnveloppe2.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ctlGridEnveloppe2_CustomUnboundColumnData);
            // 
            // ctlColNumeroPhase2
            // 
            this.ctlColNumeroPhase2.Caption = "gridColumn1";
            this.ctlColNumeroPhase2.FieldName = "LibellePhase";
            this.ctlColNumeroPhase2.Name = "ctlColNumeroPhase2";
            // 
            // ctlColEnveloppes2
            // 
            this.ctlColEnveloppes2.Caption = "Enveloppes";
            this.ctlColEnveloppes2.FieldName = "Libelle";
            this.ctlColEnveloppes2.Name = "ctlColEnveloppes2";
            this.ctlColEnveloppes2.OptionsColumn.AllowEdit = false;
            this.ctlColEnveloppes2.OptionsColumn.AllowFocus = false;
            this.ctlColEnveloppes2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColEnveloppes2.Visible = true;
            this.ctlColEnveloppes2.VisibleIndex = 0;
            // 
            // ctlColTableauxEnveloppes2
            // 
            this.ctlColTableauxEnveloppes2.Caption = "Tableaux";
            this.ctlColTableauxEnveloppes2.FieldName = "IsTableauSelectionne";
            this.ctlColTableauxEnveloppes2.Name = "ctlColTableauxEnveloppes2";
            this.ctlColTableauxEnveloppes2.Visible = true;
            this.ctlColTableauxEnveloppes2.VisibleIndex = 1;
            // 
            // ctlColGraphiquesEnveloppes2
            // 
            this.ctlColGraphiquesEnveloppes2.Caption = "Graphiques";
            this.ctlColGraphiquesEnveloppes2.FieldName = "IsGraphiqueSelectionne";
            this.ctlColGraphiquesEnveloppes2.Name = "ctlColGraphiquesEnveloppes2";
            this.ctlColGraphiquesEnveloppes2.Visible = true;
            this.ctlColGraphiquesEnveloppes2.VisibleIndex = 2;
            // 
            // gbxEnveloppes
            // 
            this.gbxEnveloppes.Controls.Add(this.ctlGridEnveloppeControl);
            this.gbxEnveloppes.IsLocalized = true;
            this.gbxEnveloppes.Location = new System.Drawing.Point(475, 143);
            this.gbxEnveloppes.Name = "gbxEnveloppes";
            this.gbxEnveloppes.Size = new System.Drawing.Size(449, 150);
            this.gbxEnveloppes.TabIndex = 0;
            this.gbxEnveloppes.Text = "Enveloppes_";
            // 
            // ctlGridEnveloppeControl
            // 
            this.ctlGridEnveloppeControl.IsLocalized = true;
            this.ctlGridEnveloppeControl.IsPopupMenuActivated = true;
            this.ctlGridEnveloppeControl.Location = new System.Drawing.Point(5, 26);
            this.ctlGridEnveloppeControl.MainView = this.ctlGridEnveloppe;
            this.ctlGridEnveloppeControl.Name = "ctlGridEnveloppeControl";
            this.ctlGridEnveloppeControl.Size = new System.Drawing.Size(432, 96);
            this.ctlGridEnveloppeControl.TabIndex = 13;
            this.ctlGridEnveloppeControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlGridEnveloppe});
            // 
            // ctlGridEnveloppe
            // 
            this.ctlGridEnveloppe.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlGridEnveloppe.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlGridEnveloppe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNumeroPhase,
            this.ctlColEnveloppes,
            this.ctlColTableauxEnveloppes,
            this.ctlColGraphiquesEnveloppes});
            this.ctlGridEnveloppe.GridControl = this.ctlGridEnveloppeControl;
            this.ctlGridEnveloppe.Name = "ctlGridEnveloppe";
            this.ctlGridEnveloppe.OptionsView.ShowIndicator = false;
            this.ctlGridEnveloppe.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ctlGridEnveloppe_CellValueChanging);
            this.ctlGridEnveloppe.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ctlGridEnveloppe_CustomUnboundColumnData);
            // 
            // ctlColNumeroPhase
            // 
            this.ctlColNumeroPhase.Caption = "gridColumn1";
            this.ctlColNumeroPhase.FieldName = "LibellePhase";
            this.ctlColNumeroPhase.Name = "ctlColNumeroPhase";
            // 
            // ctlColEnveloppes
            // 
            this.ctlColEnveloppes.Caption = "Enveloppes";
            this.ctlColEnveloppes.FieldName = "Libelle";
            this.ctlColEnveloppes.Name = "ctlColEnveloppes";
            this.ctlColEnveloppes.OptionsColumn.AllowEdit = false;
            this.ctlColEnveloppes.OptionsColumn.AllowFocus = false;
            this.ctlColEnveloppes.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColEnveloppes.Visible = true;
            this.ctlColEnveloppes.VisibleIndex = 0;
            // 
            // ctlColTableauxEnveloppes
            // 
            this.ctlColTableauxEnveloppes.Caption = "Tableaux";
            this.ctlColTableauxEnveloppes.FieldName = "IsTableauSelectionne";
            this.ctlColTableauxEnveloppes.Name = "ctlColTableauxEnveloppes";
            this.ctlColTableauxEnveloppes.Visible = true;
            this.ctlColTableauxEnveloppes.VisibleIndex = 1;
            // 
            // ctlColGraphiquesEnveloppes
            // 
            this.ctlColGraphiquesEnveloppes.Caption = "Graphiques";
            this.ctlColGraphiquesEnveloppes.FieldName = "IsGraphiqueSelectionne";
            this.ctlColGraphiquesEnveloppes.Name = "ctlColGraphiquesEnveloppes";
            this.ctlColGraphiquesEnveloppes.Visible = true;
            this.ctlColGraphiquesEnveloppes.VisibleIndex = 2;
            // 
            // lblResultats
            // 
            this.lblResultats.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblResultats.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblResultats.IsLocalized = true;
            this.lblResultats.Location = new System.Drawing.Point(13, 30);
            this.lblResultats.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblResultats.Name = "lblResultats";
            this.lblResultats.Size = new System.Drawing.Size(52, 13);
            this.lblResultats.TabIndex = 0;
            this.lblResultats.Text = "Resultats_";
            // 
            // chkDonnees
            // 
            this.chkDonnees.Location = new System.Drawing.Point(17, 56);
            this.chkDonnees.Name = "chkDonnees";
            this.chkDonnees.Properties.Caption = "Donnees_";
            this.chkDonnees.Size = new System.Drawing.Size(75, 19);
            this.chkDonnees.TabIndex = 2;
            // 
            // choixDoubleEcranPanel
            // 
            this.choixDoubleEcranPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.choixDoubleEcranPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.choixDoubleEcranPanel.Controls.Add(this.chkEcran2);
            this.choixDoubleEcranPanel.Controls.Add(this.chkEcran1);
            this.choixDoubleEcranPanel.Location = new System.Drawing.Point(331, 24);
            this.choixDoubleEcranPanel.Name = "choixDoubleEcranPanel";
            this.choixDoubleEcranPanel.Size = new System.Drawing.Size(203, 26);
            this.choixDoubleEcranPanel.TabIndex = 11;
            // 
            // chkEcran2
            // 
            this.chkEcran2.Location = new System.Drawing.Point(92, 3);
            this.chkEcran2.Name = "chkEcran2";
            this.chkEcran2.Properties.Caption = "Ecran 2_";
            this.chkEcran2.Size = new System.Drawing.Size(93, 19);
            this.chkEcran2.TabIndex = 5;
            // 
            // chkEcran1
            // 
            this.chkEcran1.Location = new System.Drawing.Point(3, 3);
            this.chkEcran1.Name = "chkEcran1";
            this.chkEcran1.Properties.Caption = "Ecran 1_";
            this.chkEcran1.Size = new System.Drawing.Size(76, 19);
            this.chkEcran1.TabIndex = 4;
            // 
            // gbxResPhase
            // 
            this.gbxResPhase.Controls.Add(this.chkGrouperGraphique);
            this.gbxResPhase.Controls.Add(this.ctlGridPhaseControl);
            this.gbxResPhase.IsLocalized = true;
            this.gbxResPhase.Location = new System.Drawing.Point(13, 143);
            this.gbxResPhase.Name = "gbxResPhase";
            this.gbxResPhase.Size = new System.Drawing.Size(449, 150);
            this.gbxResPhase.TabIndex = 4;
            this.gbxResPhase.Text = "Resultat par phase_";
            // 
            // chkGrouperGraphique
            // 
            this.chkGrouperGraphique.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkGrouperGraphique.Location = new System.Drawing.Point(3, 126);
            this.chkGrouperGraphique.Name = "chkGrouperGraphique";
            this.chkGrouperGraphique.Properties.Caption = "Grouper les graphiques_";
            this.chkGrouperGraphique.Size = new System.Drawing.Size(200, 19);
            this.chkGrouperGraphique.TabIndex = 8;
            // 
            // ctlGridPhaseControl
            // 
            this.ctlGridPhaseControl.IsLocalized = true;
            this.ctlGridPhaseControl.IsPopupMenuActivated = true;
            this.ctlGridPhaseControl.Location = new System.Drawing.Point(5, 26);
            this.ctlGridPhaseControl.MainView = this.ctlGridPhase;
            this.ctlGridPhaseControl.Name = "ctlGridPhaseControl";
            this.ctlGridPhaseControl.Size = new System.Drawing.Size(432, 96);
            this.ctlGridPhaseControl.TabIndex = 12;
            this.ctlGridPhaseControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlGridPhase});
            // 
            // ctlGridPhase
            // 
            this.ctlGridPhase.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlGridPhase.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlGridPhase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColPhaseNumero,
            this.ctlColPhases,
            this.ctlColTableaux,
            this.ctlColGraphiques});
            this.ctlGridPhase.GridControl = this.ctlGridPhaseControl;
            this.ctlGridPhase.Name = "ctlGridPhase";
            this.ctlGridPhase.OptionsView.ShowIndicator = false;
            this.ctlGridPhase.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ctlGridPhase_CellValueChanging);
            this.ctlGridPhase.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ctlGridPhase_CustomUnboundColumnData);
            // 
            // ctlColPhaseNumero
            // 
            this.ctlColPhaseNumero.Caption = "gridColumn1";
            this.ctlColPhaseNumero.FieldName = "LibellePhase";
            this.ctlColPhaseNumero.Name = "ctlColPhaseNumero";
            // 
            // ctlColPhases
            // 
            this.ctlColPhases.Caption = "Phases";
            this.ctlColPhases.FieldName = "Libelle";
            this.ctlColPhases.Name = "ctlColPhases";
            this.ctlColPhases.OptionsColumn.AllowEdit = false;
            this.ctlColPhases.OptionsColumn.AllowFocus = false;
            this.ctlColPhases.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColPhases.Visible = true;
            this.ctlColPhases.VisibleIndex = 0;
            // 
            // ctlColTableaux
            // 
            this.ctlColTableaux.Caption = "Tableaux";
            this.ctlColTableaux.FieldName = "IsTableauSelectionne";
            this.ctlColTableaux.Name = "ctlColTableaux";
            this.ctlColTableaux.Visible = true;
            this.ctlColTableaux.VisibleIndex = 1;
            // 
            // ctlColGraphiques
            // 
            this.ctlColGraphiques.Caption = "Graphiques";
            this.ctlColGraphiques.FieldName = "IsGraphiqueSelectionne";
            this.ctlColGraphiques.Name = "ctlColGraphiques";
            this.ctlColGraphiques.Visible = true;
            this.ctlColGraphiques.VisibleIndex = 2;
            // 
            // btnImprimer
            // 
            this.btnImprimer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimer.IsLocalized = true;
            this.btnImprimer.Location = new System.Drawing.Point(232, 406);
            this.btnImprimer.Name = "btnImprimer";
            this.btnImprimer.Size = new System.Drawing.Size(93, 23);
            this.btnImprimer.TabIndex = 9;
            this.btnImprimer.Text = "Imprimer_";
            this.btnImprimer.Click += new System.EventHandler(this.btnImprimer_Click);
            // 
            // btnPressePapier
            // 
            this.btnPressePapier.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPressePapier.IsLocalized = true;
            this.btnPressePapier.Location = new System.Drawing.Point(123, 406);
            this.btnPressePapier.Name = "btnPressePapier";
            this.btnPressePapier.Size = new System.Drawing.Size(93, 23);
            this.btnPressePapier.TabIndex = 8;
            this.btnPressePapier.Text = "Presse-Papiers_";
            this.btnPressePapier.Click += new System.EventHandler(this.btnPressePapier_Click);
            // 
            // chkSyntheseResultat
            // 
            this.chkSyntheseResultat.Location = new System.Drawing.Point(17, 324);
            this.chkSyntheseResultat.Name = "chkSyntheseResultat";
            this.chkSyntheseResultat.Properties.Caption = "Synthese des resultats_";
            this.chkSyntheseResultat.Size = new System.Drawing.Size(138, 19);
            this.chkSyntheseResultat.TabIndex = 7;
            // 
            // chkSyntheseGraphique
            // 
            this.chkSyntheseGraphique.Location = new System.Drawing.Point(16, 299);
            this.chkSyntheseGraphique.Name = "chkSyntheseGraphique";
            this.chkSyntheseGraphique.Properties.Caption = "Synthese graphique_";
            this.chkSyntheseGraphique.Size = new System.Drawing.Size(126, 19);
            this.chkSyntheseGraphique.TabIndex = 3;
            // 
            // ImpressionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 459);
            this.Controls.Add(this.gbxListeImpressions);
            this.Name = "ImpressionForm";
            this.Text = "Assistant d\'impression_";
            this.Load += new System.EventHandler(this.ImpressionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxListeImpressions)).EndInit();
            this.gbxListeImpressions.ResumeLayout(false);
            this.gbxListeImpressions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.choixTypeResultPanel)).EndInit();
            this.choixTypeResultPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlResultatRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eluPanel)).EndInit();
            this.eluPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMiverix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEquilibreVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefautButee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssistants.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEnveloppes2)).EndInit();
            this.gbxEnveloppes2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppeControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppe2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEnveloppes)).EndInit();
            this.gbxEnveloppes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridEnveloppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDonnees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.choixDoubleEcranPanel)).EndInit();
            this.choixDoubleEcranPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEcran2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcran1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResPhase)).EndInit();
            this.gbxResPhase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGrouperGraphique.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridPhaseControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGridPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyntheseResultat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyntheseGraphique.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Outer group box hosting every control of the wizard.
        /// </summary>
        private KReaGroupBox gbxListeImpressions;

        private KReaCheckBox chkDonnees;

        private KReaLabel lblResultats;

        private KReaCheckBox chkSyntheseGraphique;
        private KReaButton btnImprimer;
        private KReaButton btnPressePapier;
        private KReaCheckBox chkSyntheseResultat;
        /// <summary>
        /// Holds chkVerifications and its three sub-options; AfficheMasqueControls shows it only
        /// while ELU is selected.
        /// </summary>
        private KReaPanel eluPanel;
        private KReaCheckBox chkVerifications;
        /// <summary>
        /// Its SelectedItem, an EnumTypeVerification value, is passed to nearly every document
        /// constructor.
        /// </summary>
        private KReaRadioButton ctlResultatRadio;
        private KReaGroupBox gbxResPhase;
        private KReaGroupBox gbxEnveloppes;
        private KReaPanel choixTypeResultPanel;
        /// <summary>
        /// Screen 1/screen 2 choice, shown only for double-screen assistants.
        /// </summary>
        private KReaPanel choixDoubleEcranPanel ;
        private KReaCheckBox chkEcran2;
        private KReaCheckBox chkEcran1;
        /// <summary>
        /// Read by PrintResultats only when a double-screen project has both screens ticked.
        /// </summary>
        private KReaCheckBox chkGrouperGraphique;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Phase grid whose row 0 is the "all" row when there are two or more phases.
        /// </summary>
        private KReaGridControl ctlGridPhaseControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlGridPhase;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPhaseNumero;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPhases;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTableaux;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColGraphiques;
        private KReaGridControl ctlGridEnveloppeControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlGridEnveloppe;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNumeroPhase;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnveloppes;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTableauxEnveloppes;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColGraphiquesEnveloppes;
        /// <summary>
        /// Group box of the screen 2 envelope grid, hidden for single-screen assistants.
        /// </summary>
        private KReaGroupBox gbxEnveloppes2;
        private KReaGridControl ctlGridEnveloppeControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlGridEnveloppe2;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNumeroPhase2;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEnveloppes2;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTableauxEnveloppes2;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColGraphiquesEnveloppes2;
        private KReaCheckBox chkAssistants;
        /// <summary>
        /// Enabled only while Verifications is ticked; when that box changes, it is enabled only if
        /// the project also has Miverix results.
        /// </summary>
        private KReaCheckBox chkMiverix;
        private KReaCheckBox chkEquilibreVertical;
        private KReaCheckBox chkDefautButee;
        #endregion
    }
}
