/*
 * Lets the user pick a sheet pile section from a catalogue. The pick runs through three cascading
 * radio groups: a main series, then two optional sub-series levels. Up to three combos (C1, C2,
 * CF) then list the matching piles. The panel keeps its own AssistantParoiRideauPalplanche model:
 * UpdatePanelFromSource fills it and pushes it to the controls, each control handler writes the
 * user's choice back into it, and GetResults hands out a copy when the transfer event fires. Each
 * series change rebuilds the level below through UpdateSousSerie, which ends in GeneralUpdate to
 * refresh visibility, picture, combo lists and the info text. While _IsPanelLoading is set,
 * handlers refresh the display but leave the model untouched.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.AssistantEcranPanels
{
    /// <summary>
    /// User control shown by an assistant screen; callers load it with UpdatePanelFromSource,
    /// listen to OnTransferButtonClick and read the choice with GetResults.
    /// </summary>
    public class KReaPilesPanel : UserControl
    {
        private KReaPanel MainPanel;
        private KReaGroupBox gbxRideauPalplanche;
        private KReaGroupBox gbxDonnees;
        private KReaPanel C1Panel;
        private KReaLabel lblC1;
        private KReaComboBox cmbC1;
        private KReaPanel CFPanel;
        private KReaLabel lblCF;
        private KReaComboBox cmbCF;
        private KReaPanel C2Panel;
        private KReaLabel lblC2;
        private KReaComboBox cmbC2;
        private KReaGroupBox gbxSousSerie2;
        private KReaRadioButton ctlSousSerie2;
        private KReaGroupBox gbxSousSerie1;
        private KReaRadioButton ctlSousSerie1;
        private KReaGroupBox gbxType;
        private KReaRadioButton ctlTypeRadio;
        private KReaGroupBox gbxInfoRideauPalplanche;
        private KReaMemoEdit txtInfo;
        private KReaLabel lblInfo;
        private KReaMemoEdit txtTypeSection;
        private KReaPictureEdit pbxRideauPalplanche;
        private KReaPanel cataloguePalplanchePanel;
        private KReaLabel lblCataloguePalplanche;
        private KReaLabel lblEI;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KReaLabel lblEIValue;
        private KReaButton btnPilesTransferer;

        /// <summary>
        /// Raised by the transfer button: the screen holding the panel then takes GetResults().
        /// </summary>
        public event EventHandler OnTransferButtonClick;

        /// <summary>
        /// Model edited by the panel; callers reach it only through UpdatePanelFromSource, which
        /// fills it with CopyFrom, and GetResults, which copies it into a new instance.
        /// </summary>
        private AssistantParoiRideauPalplanche _AssistantParoiRideauPalplanche { get; set; }

        /// <summary>
        /// Retourne vrai si la 1ère sous série de pieux est visible.
        /// </summary>
        private bool IsVisibleGbxSousSerie1 
        { 
            // The first sub-series group is shown only when UpdateSousSerie put at least one item
            // in its radio group; an empty catalogue list hides it.
            get { return ctlSousSerie1.Properties.Items.Count > 0; }
        }

        /// <summary>
        /// Retourne vrai si la 2ème sous série de pieux est visible.
        /// </summary>
        private bool IsVisibleGbxSousSerie2 
        { 
            // Level 2 also needs level 1 to be visible, so items left in the level-2 radio cannot
            // show while level 1 is empty.
            get { return IsVisibleGbxSousSerie1 && ctlSousSerie2.Properties.Items.Count > 0; }
        }

        /// <summary>
        /// Retourne vrai si la combo C1 est visible.
        /// </summary>
        private bool IsVisibleCmbC1
        {
            // Combo visibility follows the label text: UpdateCValuesFromSelectedPileSeries clears
            // the label and refills it only from a selected series' C1Text, so an empty text hides
            // the combo.
            get { return !string.IsNullOrEmpty(lblC1.Text); }
        }

        /// <summary>
        /// Retourne vrai si la combo C2 est visible.
        /// </summary>
        private bool IsVisibleCmbC2
        {
            // Same rule as C1, driven by the series' C2Text.
            get { return !string.IsNullOrEmpty(lblC2.Text); }
        }

        /// <summary>
        /// Retourne vrai si la combo CF est visible.
        /// </summary>
        private bool IsVisibleCmbCF
        {
            // Same rule as C1, driven by the series' CFText.
            get { return !string.IsNullOrEmpty(lblCF.Text); }
        }

        /// <summary>Flag indiquant que la saisie est en cours de chargement.</summary>
        private bool _IsPanelLoading = false;

        /// <summary>
        /// Component container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Constructeur et initialise les listeners.</summary>
        public KReaPilesPanel():base()
        {
            // Must run first: every later step reads or writes the controls it creates.
            InitializeComponent();
            
            // Created before the listeners and InitPanel, because the handlers they can trigger
            // read and write this model.
            _AssistantParoiRideauPalplanche = new AssistantParoiRideauPalplanche();

            // Handlers are hooked before InitPanel selects the first main series, so that
            // selection can flow through the same cascade as a user click.
            InitEventsListeners();
            InitPanel();
        }

        /// <summary>
        /// Met à jour l'ui à partir de la source de données.
        /// </summary>
        /// <param name="assistantParoiRideauPalplanche">Données à charger dan sl'ui.</param>
        public void UpdatePanelFromSource(AssistantParoiRideauPalplanche assistantParoiRideauPalplanche)
        {
            //Si les données ne sont pas nulles -> on en fait une copie
            if (assistantParoiRideauPalplanche != null)
                _AssistantParoiRideauPalplanche.CopyFrom(assistantParoiRideauPalplanche);
            //Sinon on initialise avec des valeurs par défaut.
            else
            {
                // A null source resets the model to a fresh default instance instead of keeping
                // the previous entry.
                _AssistantParoiRideauPalplanche.CopyFrom(new AssistantParoiRideauPalplanche());
            }

            // Pushes the model into the controls; for a default model with no MainSerie this only
            // selects the first main series.
            OnDataUpdated(_AssistantParoiRideauPalplanche);

            //A la première ouverture du formulaire -> l'event n'est pas envoyé à l'ouverture. Ici on force la mise à jour
            //des sous séries.
            if (assistantParoiRideauPalplanche == null)
                ctlTypeRadio_ValueUpdated(this, new EventArgs());
        }

        /// <summary>
        /// Retourne les valeurs saisies dans les controles.
        /// </summary>
        /// <returns></returns>
        public AssistantParoiRideauPalplanche GetResults()
        {
            AssistantParoiRideauPalplanche ExportedRideauPalplanche = new AssistantParoiRideauPalplanche();
            // The caller receives a new instance filled by CopyFrom, not the panel's own model
            // object.
            ExportedRideauPalplanche.CopyFrom(_AssistantParoiRideauPalplanche);

            return ExportedRideauPalplanche;
        }

        /// <summary>
        /// Mets à jour l'ui à partir des données de l'classe.
        /// </summary>
        /// <param name="assistantParoiRideauPalplanche"></param>
        private void OnDataUpdated(AssistantParoiRideauPalplanche assistantParoiRideauPalplanche)
        {
            //--------------------------------
            // UPDATE
            if (assistantParoiRideauPalplanche.MainSerie != null)
            {
                // Blocks the handlers from writing control values back while the stored selection
                // is replayed; otherwise selecting the main series would clear SousSerie1 and
                // SousSerie2 before they are restored.
                _IsPanelLoading = true;
                // Order matters: each SetSerie searches items that already exist, so each
                // sub-series list is built from its parent before its stored value is selected.
                SetSerie(ctlTypeRadio, assistantParoiRideauPalplanche.MainSerie);
                //Si les données sont chargées depuis un ouvrage, alors il faut générer les controles associés aux sous séries.
                UpdateSousSerie(PileSerie.SerieLevel.SubSerie1, ctlSousSerie1, assistantParoiRideauPalplanche.MainSerie);
                // Selects the stored level-1 series in the list just built from MainSerie.
                SetSerie(ctlSousSerie1, assistantParoiRideauPalplanche.SousSerie1);
                // Builds the level-2 list from the stored SousSerie1, not from what the radio
                // shows, so the loaded chain is kept.
                UpdateSousSerie(PileSerie.SerieLevel.SubSerie2, ctlSousSerie2, assistantParoiRideauPalplanche.SousSerie1);
                // Selects the stored level-2 series in the list just built.
                SetSerie(ctlSousSerie2, assistantParoiRideauPalplanche.SousSerie2);
                // Refreshes labels, combo visibility and combo lists; the rebuilt combos start on
                // their first item, which the next steps replace with the stored piles.
                GeneralUpdate();

                //Mise à jour des combobox pile.
                if (assistantParoiRideauPalplanche.ComboC1Pile != null)
                    SetCombosPiles(cmbC1, assistantParoiRideauPalplanche.ComboC1Pile);

                // Each stored pile is matched by section name in the freshly rebuilt list; a null
                // pile leaves that combo on its default first item.
                if (assistantParoiRideauPalplanche.ComboC2Pile != null)
                    SetCombosPiles(cmbC2, assistantParoiRideauPalplanche.ComboC2Pile);

                if (assistantParoiRideauPalplanche.ComboCFPile != null)
                    SetCombosPiles(cmbCF, assistantParoiRideauPalplanche.ComboCFPile);

                // From here on, handlers write user changes into the model again.
                _IsPanelLoading = false;
            }
                //--------------------------------
                // INIT
            else
            {
                // No stored main series: select the first catalogue entry as the default.
                ctlTypeRadio.SelectedIndex = 0;
            }
        }
        
        /// <summary>
        /// Selects the radio item whose PileSerie has the same IdSerie as serie; a null serie
        /// selects the first item, and no match leaves the selection as it was.
        /// </summary>
        private void SetSerie(KReaRadioButton radioButton, PileSerie serie)
        {
            if (serie == null)
            {
                radioButton.SelectedIndex = 0;
            }
            else
            {
                //On parcours la liste des radio buttons recherche celui ayant le même id de série.
                foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in radioButton.Properties.Items)
                {
                    // Compared by IdSerie rather than by reference, so a series held by the model
                    // can select the catalogue item with the same id even when they are distinct
                    // objects.
                    if (item.Value is PileSerie 
                        && ((PileSerie)item.Value).IdSerie == serie.IdSerie)
                    {
                        // Stops at the first match, so if two items share an id the earlier one
                        // wins.
                        radioButton.SelectedItem = item.Value;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the combo item whose Pile has the same NomSection; a null pile selects index 0
        /// and no match leaves the selection unchanged.
        /// </summary>
        private void SetCombosPiles(KReaComboBox combo, Pile pile)
        {
            if (pile == null)
                combo.SelectedIndex = 0;
            else
            {
                for (int i = 0; i < combo.Properties.Items.Count; i++)
                {
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item = combo.Properties.Items[i];

                    // Items whose value is not a Pile are skipped.
                    if (item.Value is Pile && ((Pile)item.Value).NomSection== pile.NomSection)
                    {
                        // Return ends the search at the first matching section name.
                        combo.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Initialisation du panel.
        /// </summary>
        private void InitPanel()
        {
            // Without a loaded pile catalogue the panel stays empty: no radio items, so no
            // sub-series, and no default selection.
            if (ExternalDataPiles.Instance == null)
                return;

            // Header text in bold white on the dark catalogue strip set in InitializeComponent.
            lblCataloguePalplanche.Font = new System.Drawing.Font(lblCataloguePalplanche.Font, System.Drawing.FontStyle.Bold);
            lblCataloguePalplanche.ForeColor = System.Drawing.Color.White;

            //Récupération des séries principales.
            List<PileSerie> Series = ExternalDataPiles.Instance.GetMainSeries();

            //Créer la liste des controles radio buttons pour les séries principales.
            Tools.CreateRadioGroupFromArrays(ctlTypeRadio, PileSerie.GetPilesSeriesValuesFromList(Series), PileSerie.GetPilesSeriesTextFromList(Series));

            //Selection du rideau de palplanche principal par défaut.
            if (Series.Count > 0)
                ctlTypeRadio.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds one sub-series radio group from the catalogue children of serie. A null serie
        /// returns at once, leaving the previous items and the visibility untouched.
        /// </summary>
        private void UpdateSousSerie(PileSerie.SerieLevel level, KReaRadioButton control, PileSerie serie)
        {
            if (serie == null)
                return;

            // Asks the catalogue for the children of serie.IdSerie at the requested level; an
            // empty list clears the radio and later hides its group.
            List<PileSerie> sousSeries = ExternalDataPiles.Instance.GetSousSerie(level, serie.IdSerie);

            //Met à jour le radiobouton des sous séries.
            Tools.CreateRadioGroupFromArrays(control, PileSerie.GetPilesSeriesValuesFromList(sousSeries), PileSerie.GetPilesSeriesTextFromList(sousSeries));

            //Selection d el'item par défaut.
            if (sousSeries.Count > 0)
                control.SelectedIndex = 0;

            // Runs even when the list is empty, so the group visibility and the combos follow the
            // new state.
            GeneralUpdate();
        }

        /// <summary>
        /// Initialisation des listeners des controles de saisie.
        /// </summary>
        private void InitEventsListeners()
        {
            // The radio cascade: main series, then level 1, then level 2, each handler rebuilding
            // the level below.
            ctlTypeRadio.ValueUpdated += ctlTypeRadio_ValueUpdated;
            ctlSousSerie1.ValueUpdated += ctlSousSerie1_ValueUpdated;
            ctlSousSerie2.ValueUpdated += ctlSousSerie2_ValueUpdated;

            // Each combo handler stores its pile and refreshes the info area.
            cmbC1.ValueUpdated += cmbC1_ValueUpdated;
            cmbC2.ValueUpdated += cmbC2_ValueUpdated;
            cmbCF.ValueUpdated += cmbCF_ValueUpdated;

            // The panel does not read GetResults itself; it only raises OnTransferButtonClick.
            btnPilesTransferer.Click += btnPilesTransferer_Click;
        }

        private void btnPilesTransferer_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing.
            OnTransferButtonClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Lorsque la valeur de la combo C1 est modifiée.
        /// </summary>
        private void cmbC1_ValueUpdated(object sender, EventArgs e)
        {
            // During loading the model keeps its stored pile; only the display is refreshed below.
            if (!_IsPanelLoading)
            {
                //Mise à jour de la classe à partir du controle.
                if (cmbC1.SelectedItemValue != null)
                    _AssistantParoiRideauPalplanche.ComboC1Pile = (Pile)cmbC1.SelectedItemValue;
                else
                    _AssistantParoiRideauPalplanche.ComboC1Pile = null;
            }
            // In calculated-combine mode the C2 list depends on the current C1 section, which
            // UpdateComboCFromPileList passes to GetPileList, so C2 is rebuilt after every C1
            // change.
            if (_AssistantParoiRideauPalplanche.IsCombineCalcule)
                UpdateComboCFromPileList(2, _AssistantParoiRideauPalplanche.ComboC2PileSerieId, cmbC2, IsVisibleCmbC2);

            // Refreshes the model's three piles and the info text.
            cmbC_ValueUpdated(sender, e);
        }

        /// <summary>
        /// Lorsque la valeur de la combo C2 est modifiée.
        /// </summary>
        private void cmbC2_ValueUpdated(object sender, EventArgs e)
        {
            // During loading the stored C2 pile is kept.
            if (!_IsPanelLoading)
            {
                //Mise à jour de la classe à partir du controle.
                if (cmbC2.SelectedItemValue != null)
                    _AssistantParoiRideauPalplanche.ComboC2Pile = (Pile)cmbC2.SelectedItemValue;
                else
                    _AssistantParoiRideauPalplanche.ComboC2Pile = null;
            }
            // In predefined-combine mode the CF list depends on the current C2 section, so CF is
            // rebuilt after every C2 change.
            if (_AssistantParoiRideauPalplanche.IsCombinePredefini)
                UpdateComboCFromPileList(3, _AssistantParoiRideauPalplanche.ComboCFPileSerieId, cmbCF, IsVisibleCmbCF);

            cmbC_ValueUpdated(sender, e);
        }

        /// <summary>
        /// Lorsque la valeur de la combo CF est modifiée.
        /// </summary>
        private void cmbCF_ValueUpdated(object sender, EventArgs e)
        {
            // During loading the stored CF pile is kept.
            if (!_IsPanelLoading)
            {
                //Mise à jour de la classe à partir du controle.
                if (cmbCF.SelectedItemValue != null)
                    _AssistantParoiRideauPalplanche.ComboCFPile = (Pile)cmbCF.SelectedItemValue;
                else
                    _AssistantParoiRideauPalplanche.ComboCFPile = null;
            }

            // CF has no dependent combo; only the info text is refreshed.
            cmbC_ValueUpdated(sender, e);
        }

        /// <summary>
        /// Lorsque la valeur d'une des combobox C est modifiée.
        /// </summary>
        private void cmbC_ValueUpdated(object sender, EventArgs e)
        {
            // Shared by the three combo handlers.
            UpdateInfoFromSelectedPiles();
        }
        
        /// <summary>
        /// Lorsque la saisie du type de rideau de palplanches est modifiée.
        /// </summary>
        private void ctlTypeRadio_ValueUpdated(object sender, EventArgs e)
        {
            // Outside loading, a new main series clears both sub-series first, so no child of the
            // previous type survives the change.
            if (!_IsPanelLoading)
            {
                // With no selected item the model keeps its current series.
                if (ctlTypeRadio.SelectedItem != null)
                {
                    _AssistantParoiRideauPalplanche.MainSerie = null;
                    _AssistantParoiRideauPalplanche.SousSerie1 = null;
                    _AssistantParoiRideauPalplanche.SousSerie2 = null;

                    _AssistantParoiRideauPalplanche.MainSerie = (PileSerie)ctlTypeRadio.SelectedItem;
                }
            }
            // Built from the model rather than the radio, so during loading it uses the stored
            // MainSerie.
            UpdateSousSerie(PileSerie.SerieLevel.SubSerie1, ctlSousSerie1, _AssistantParoiRideauPalplanche.MainSerie);
        }

        /// <summary>
        /// Lorsque la saisie de la sous série de type de rideau est modifiée.
        /// </summary>
        private void ctlSousSerie1_ValueUpdated(object sender, EventArgs e)
        {
            // Outside loading, a level-1 change clears both levels, since the stored level 2
            // belonged to the previous level-1 parent.
            if (!_IsPanelLoading)
            {
                _AssistantParoiRideauPalplanche.SousSerie1 = null;
                _AssistantParoiRideauPalplanche.SousSerie2 = null;

                if (ctlSousSerie1.SelectedItem != null)
                    _AssistantParoiRideauPalplanche.SousSerie1 = (PileSerie)ctlSousSerie1.SelectedItem;
            }
            // Level 2 is rebuilt from the new SousSerie1; a null one leaves the level-2 list
            // unchanged.
            UpdateSousSerie(PileSerie.SerieLevel.SubSerie2, ctlSousSerie2, _AssistantParoiRideauPalplanche.SousSerie1);
        }

        /// <summary>
        /// Lorsque la saisie de la sous série 2 de type de rideau est modifiée.
        /// </summary>
        private void ctlSousSerie2_ValueUpdated(object sender, EventArgs e)
        {
            if (!_IsPanelLoading)
            {
                // Level 2 has no child level, so only its own value is reset.
                _AssistantParoiRideauPalplanche.SousSerie2 = null;

                if (ctlSousSerie2.SelectedItem != null)
                    _AssistantParoiRideauPalplanche.SousSerie2 = (PileSerie)ctlSousSerie2.SelectedItem;
            }
            // The last level triggers the general refresh directly.
            GeneralUpdate();
        }
        
        /// <summary>
        /// Mise à jour suite à un changement d'état général (dépendances affichages, mise à jour de l'image...)
        /// </summary>
        private void GeneralUpdate()
        {
            //Mise à jour de l'affichage des controles de sous séries.
            gbxSousSerie1.Visible = this.IsVisibleGbxSousSerie1;
            // Level 2 can only show when level 1 shows.
            gbxSousSerie2.Visible = this.IsVisibleGbxSousSerie2;

            //Mise à jour des libellés des sous séries.
            if (_AssistantParoiRideauPalplanche.MainSerie != null)
                gbxSousSerie1.Text = _AssistantParoiRideauPalplanche.MainSerie.Nom;

            // Each sub-series group is captioned with its parent series' name.
            if (_AssistantParoiRideauPalplanche.SousSerie1 != null)
                gbxSousSerie2.Text = _AssistantParoiRideauPalplanche.SousSerie1.Nom;

            //Mise à jour de la photo en fonction du type de rideau sélectionné.
            string ImageName = null;
            // The picture comes from the most specific chosen series. For example, with SousSerie2
            // null and SousSerie1 set, SousSerie1.Picture is used.
            if (_AssistantParoiRideauPalplanche.SousSerie2 != null)
                ImageName = _AssistantParoiRideauPalplanche.SousSerie2.Picture;
            else if (_AssistantParoiRideauPalplanche.SousSerie1 != null)
                ImageName = _AssistantParoiRideauPalplanche.SousSerie1.Picture;
            else if (_AssistantParoiRideauPalplanche.MainSerie != null)
                ImageName = _AssistantParoiRideauPalplanche.MainSerie.Picture;

            // Only the bare file name is kept: a Picture of "img/x.png" becomes the resource key
            // "x".
            ImageName = Path.GetFileNameWithoutExtension(ImageName);
            // Looked up in the application's embedded resources.
            object objIMG = KRea.Properties.Resources.ResourceManager.GetObject(ImageName);

            // A name with no matching resource shows the blank image instead.
            if (objIMG != null)
                pbxRideauPalplanche.Image = (System.Drawing.Image)objIMG;
            else
                pbxRideauPalplanche.Image = Properties.Resources.blanc;

            // Labels and combo lists first, so the info text reads the rebuilt combo selections.
            UpdateCValuesFromSelectedPileSeries();

            UpdateInfoFromSelectedPiles();
        }

        /// <summary>
        /// Recomputes the three combo labels from the selected series, then the visibility and
        /// contents of the combos.
        /// </summary>
        private void UpdateCValuesFromSelectedPileSeries()
        {
            //Initialisation des libellés des controles combo avec ceux de valeurs par défaut.
            this.lblC1.Text = string.Empty;
            // Labels start empty, so a combo stays hidden unless some selected series gives it a
            // text.
            this.lblC2.Text = string.Empty;
            // Each selected level then overrides, with its non-empty texts, those of the level
            // above. Example: main C1Text "A", level-1 C1Text "" and C2Text "B" give C1 = "A" and
            // C2 = "B".
            this.lblCF.Text = string.Empty;
            //Liste des séries dont les libellés doivent être mis à jour.
            UpdateComboLabelFromSelectedPileSeries(ctlTypeRadio);

            //S'il y a une sous série dont les libellés personnalisés sont différents des libellés par défaut ...
            if (IsVisibleGbxSousSerie1 && ctlSousSerie1.SelectedItem != null)
                UpdateComboLabelFromSelectedPileSeries(ctlSousSerie1);

            // Level 2 is applied last, so its texts take priority.
            if (IsVisibleGbxSousSerie2 && ctlSousSerie2.SelectedItem != null)
                UpdateComboLabelFromSelectedPileSeries(ctlSousSerie2);

            //Visibilité des combobox uniquement si un libellé est associé.
            bool IsVisible = this.IsVisibleCmbC1;
            // Label and combo are shown or hidden together.
            cmbC1.Visible = IsVisible;
            lblC1.Visible = IsVisible;

            IsVisible = this.IsVisibleCmbC2;
            cmbC2.Visible = IsVisible;
            lblC2.Visible = IsVisible;

            IsVisible = this.IsVisibleCmbCF;
            cmbCF.Visible = IsVisible;
            lblCF.Visible = IsVisible;

            // Fill order C1, C2, CF matters: C2 and CF lists are filtered with the C1 and C2
            // selections, which UpdateComboCFromPileList reads from the combos just rebuilt.
            UpdateComboCFromPileList(1, _AssistantParoiRideauPalplanche.ComboC1PileSerieId, cmbC1, this.IsVisibleCmbC1);
            UpdateComboCFromPileList(2, _AssistantParoiRideauPalplanche.ComboC2PileSerieId, cmbC2, this.IsVisibleCmbC2);
            UpdateComboCFromPileList(3, _AssistantParoiRideauPalplanche.ComboCFPileSerieId, cmbCF, this.IsVisibleCmbCF);
        }

        /// <summary>
        /// Copies the selected series' non-empty C1, C2 and CF texts into the labels; empty texts
        /// leave the label as it was.
        /// </summary>
        private void UpdateComboLabelFromSelectedPileSeries(KReaRadioButton control)
        {
            if (control.SelectedItem != null)
            {
                PileSerie selectedPileSerie = (PileSerie)control.SelectedItem;

                if (!string.IsNullOrEmpty(selectedPileSerie.C1Text))
                    this.lblC1.Text = selectedPileSerie.C1Text;

                if (!string.IsNullOrEmpty(selectedPileSerie.C2Text))
                    this.lblC2.Text = selectedPileSerie.C2Text;

                if (!string.IsNullOrEmpty(selectedPileSerie.CFText))
                    this.lblCF.Text = selectedPileSerie.CFText;
            }
        }

        /// <summary>
        /// Refills one combo from the catalogue pile list pileListId; comboId (1 for C1, 2 for C2,
        /// 3 for CF) is forwarded to GetPileList with the combine flags and the current C1/C2
        /// sections.
        /// </summary>
        private void UpdateComboCFromPileList(int comboId, int pileListId, KReaComboBox control, bool allowUpdate)
        {
            // A hidden combo is not rebuilt and keeps its previous items.
            if (!allowUpdate)
                return;

            //On vide les listes et on efface la sélection si la liste est vide (on réinitialise la combobox).
            if (pileListId == 0)
            {
                control.SelectedItem = null;
                control.Properties.Items.Clear();
            }

            string SelectedC1SectionName = string.Empty;
            // Empty string when C1 has no selection.
            if (cmbC1.SelectedItemValue != null)
                SelectedC1SectionName = ((Pile)cmbC1.SelectedItemValue).NomSection;

            string SelectedC2SectionName = string.Empty;
            // Empty string when C2 has no selection.
            if (cmbC2.SelectedItemValue != null)
                SelectedC2SectionName = ((Pile)cmbC2.SelectedItemValue).NomSection;

            // The combine flags of the model and the two section names are handed to the catalogue
            // with the list id.
            List<Pile> piles = ExternalDataPiles.Instance.GetPileList(pileListId, _AssistantParoiRideauPalplanche.IsCombinePredefini, _AssistantParoiRideauPalplanche.IsCombineCalcule, comboId, SelectedC1SectionName, SelectedC2SectionName);

            //Insertion des items dans la combo.
            Tools.CreateComboBoxFromArray(control, Pile.GetPilesValuesFromList(piles), Pile.GetPilesTextFromList(piles));

            //Selection du premier item par défaut.
            if (piles.Count > 0)
                control.SelectedIndex = 0;
        }

        private void UpdateInfoFromSelectedPiles()
        {
            // Reads the combos into the model, then rebuilds the type/section summary, the detail
            // text and the EI value.
            if (!_IsPanelLoading)
            {
                // Outside loading, the model takes each visible combo's current selection, or null
                // when the combo is hidden or has none, before SelectedPile and EI are read below.
                _AssistantParoiRideauPalplanche.ComboC1Pile = IsVisibleCmbC1
                                                                  && cmbC1.SelectedItemValue != null
                                                                  ? (Pile)cmbC1.SelectedItemValue
                                                                  : null;
                // A hidden C2 combo always yields a null pile, even if it still holds items.
                _AssistantParoiRideauPalplanche.ComboC2Pile = IsVisibleCmbC2
                                                                  && cmbC2.SelectedItemValue != null
                                                                  ? (Pile)cmbC2.SelectedItemValue
                                                                  : null;
                // Same rule for CF.
                _AssistantParoiRideauPalplanche.ComboCFPile = IsVisibleCmbCF
                                                                  && cmbCF.SelectedItemValue != null
                                                                  ? (Pile)cmbCF.SelectedItemValue
                                                                  : null;
            }
            // The type line is always shown, even when no pile is selected.
            string TypeDescription = string.Format("{0} {1}", Localizer.Instance["DefinitionEcranForm.Type", LocalizedGroup.Messages], _AssistantParoiRideauPalplanche.Type);

            string NomSection = string.Empty;
            string Description = string.Empty;

            // No selected pile: the section line and the detail text stay empty.
            if (_AssistantParoiRideauPalplanche.SelectedPile != null)
            {
                NomSection = string.Format("{0} {1}", Localizer.Instance["DefinitionEcranForm.Section", LocalizedGroup.Messages], _AssistantParoiRideauPalplanche.SelectedPile.NomSection);
                // Lines B, I, W and G follow each other; in imperial units each gets its
                // unconverted value in parentheses. Slots 8 and 9 add a height line after G unless
                // the combine mode is calculated. A blank line then precedes Prod. Metric example:
                // "B = …", "I = …", "W = …", "G = …", "H = …", "", Prod.
                Description = string.Format("{0}{1}\r\n" + //B
                                            "{2}{3}\r\n" + //I
                                            "{4}{5}\r\n" + //W
                                            "{6}{7}{8}{9}\r\n" + //G
                                            "\r\n" +
                                            "{10}", //Prod
                                            string.Format("{0} = {1}", Localizer.Instance["DefinitionEcranForm.B", LocalizedGroup.Messages], _AssistantParoiRideauPalplanche.SelectedPile.BSyst.DisplayValueAndUnit),
                                            UnitConverter.ActiveUnitSystem == EnumUnitSystem.Imperial ? string.Format(" ( {0} )", _AssistantParoiRideauPalplanche.SelectedPile.BSyst.DisplayValueAndUnitWithoutConvert) : string.Empty,
                                            string.Format("{0} = {1}", Localizer.Instance["DefinitionEcranForm.I", LocalizedGroup.Messages], _AssistantParoiRideauPalplanche.SelectedPile.Inertia.DisplayValueAndUnit),
                                            UnitConverter.ActiveUnitSystem == EnumUnitSystem.Imperial ? string.Format(" ( {0} )", _AssistantParoiRideauPalplanche.SelectedPile.Inertia.DisplayValueAndUnitWithoutConvert) : string.Empty,
                                            string.Format("{0} = {1}", Localizer.Instance["DefinitionEcranForm.W", LocalizedGroup.Messages], _AssistantParoiRideauPalplanche.SelectedPile.Module.DisplayValueAndUnit),
                                            UnitConverter.ActiveUnitSystem == EnumUnitSystem.Imperial ? string.Format(" ( {0} )", _AssistantParoiRideauPalplanche.SelectedPile.Module.DisplayValueAndUnitWithoutConvert) : string.Empty,
                                            string.Format("{0} = {1}", Localizer.Instance["DefinitionEcranForm.G", LocalizedGroup.Messages], _AssistantParoiRideauPalplanche.SelectedPile.Weight.DisplayValueAndUnit),
                                            UnitConverter.ActiveUnitSystem == EnumUnitSystem.Imperial ? string.Format(" ( {0} )", _AssistantParoiRideauPalplanche.SelectedPile.Weight.DisplayValueAndUnitWithoutConvert) : string.Empty,
                                            _AssistantParoiRideauPalplanche.IsCombineCalcule ? string.Empty : string.Format("\r\n{0} = {1}", Localizer.Instance["DefinitionEcranForm.H", LocalizedGroup.Messages], _AssistantParoiRideauPalplanche.SelectedPile.Height.DisplayValueAndUnit),
                                            _AssistantParoiRideauPalplanche.IsCombineCalcule ? string.Empty : UnitConverter.ActiveUnitSystem == EnumUnitSystem.Imperial ? string.Format(" ( {0} )", _AssistantParoiRideauPalplanche.SelectedPile.Height.DisplayValueAndUnitWithoutConvert) : string.Empty,
                                            _AssistantParoiRideauPalplanche.SelectedPile.Prod);
            }

            //On affiche le type et la section sélectionée.
            txtTypeSection.Text = string.Format("{0}\r\n{1}", TypeDescription, NomSection);
            // Empty string when no pile is selected.
            txtInfo.Text = Description;

            //Mise à jour des valeurs affichées hors de ce composant.
            lblEIValue.Text = _AssistantParoiRideauPalplanche.EI.DisplayValueAndUnit;
        }
        
        #region Code généré

        /// <summary> 
        /// Libérer les ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here; child controls are disposed through
            // base.Dispose via the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Must run even when disposing is false, so the base control releases its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialisation des controles de saisie.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new KReaPanel();
            this.cataloguePalplanchePanel = new KReaPanel();
            this.btnPilesTransferer = new KReaButton();
            this.lblCataloguePalplanche = new KReaLabel();
            this.pbxRideauPalplanche = new KReaPictureEdit();
            this.gbxRideauPalplanche = new KReaGroupBox();
            this.lblEIValue = new KReaLabel();
            this.lblEI = new KReaLabel();
            this.gbxDonnees = new KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CFPanel = new KReaPanel();
            this.lblCF = new KReaLabel();
            this.cmbCF = new KReaComboBox();
            this.C2Panel = new KReaPanel();
            this.lblC2 = new KReaLabel();
            this.cmbC2 = new KReaComboBox();
            this.C1Panel = new KReaPanel();
            this.lblC1 = new KReaLabel();
            this.cmbC1 = new KReaComboBox();
            this.gbxSousSerie2 = new KReaGroupBox();
            this.ctlSousSerie2 = new KReaRadioButton();
            this.gbxSousSerie1 = new KReaGroupBox();
            this.ctlSousSerie1 = new KReaRadioButton();
            this.gbxType = new KReaGroupBox();
            this.ctlTypeRadio = new KReaRadioButton();
            this.gbxInfoRideauPalplanche = new KReaGroupBox();
            this.txtInfo = new KReaMemoEdit();
            this.lblInfo = new KReaLabel();
            this.txtTypeSection = new KReaMemoEdit();

            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cataloguePalplanchePanel)).BeginInit();
            this.cataloguePalplanchePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRideauPalplanche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRideauPalplanche)).BeginInit();
            this.gbxRideauPalplanche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDonnees)).BeginInit();
            this.gbxDonnees.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CFPanel)).BeginInit();
            this.CFPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C2Panel)).BeginInit();
            this.C2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbC2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Panel)).BeginInit();
            this.C1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbC1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSousSerie2)).BeginInit();
            this.gbxSousSerie2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlSousSerie2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSousSerie1)).BeginInit();
            this.gbxSousSerie1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlSousSerie1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxType)).BeginInit();
            this.gbxType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypeRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxInfoRideauPalplanche)).BeginInit();
            this.gbxInfoRideauPalplanche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeSection.Properties)).BeginInit();

            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MainPanel.Controls.Add(this.cataloguePalplanchePanel);
            this.MainPanel.Controls.Add(this.pbxRideauPalplanche);
            this.MainPanel.Controls.Add(this.gbxRideauPalplanche);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(537, 497);
            this.MainPanel.TabIndex = 0;

            // 
            // cataloguePalplanchePanel
            // 
            this.cataloguePalplanchePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cataloguePalplanchePanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.cataloguePalplanchePanel.Appearance.Options.UseBackColor = true;
            this.cataloguePalplanchePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cataloguePalplanchePanel.Controls.Add(this.lblCataloguePalplanche);
            this.cataloguePalplanchePanel.Controls.Add(this.btnPilesTransferer);
            this.cataloguePalplanchePanel.Location = new System.Drawing.Point(1, 3);
            this.cataloguePalplanchePanel.Name = "cataloguePalplanchePanel";
            this.cataloguePalplanchePanel.Size = new System.Drawing.Size(534, 27);
            this.cataloguePalplanchePanel.TabIndex = 4;

            // 
            // lblCataloguePalplanche
            // 
            this.lblCataloguePalplanche.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCataloguePalplanche.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCataloguePalplanche.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCataloguePalplanche.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCataloguePalplanche.DataTypeName = EnumDataType.SansUnite;
            this.lblCataloguePalplanche.IsLocalized = true;
            this.lblCataloguePalplanche.Location = new System.Drawing.Point(170, 6);
            this.lblCataloguePalplanche.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCataloguePalplanche.Name = "lblCataloguePalplanche";
            this.lblCataloguePalplanche.Size = new System.Drawing.Size(198, 13);
            this.lblCataloguePalplanche.TabIndex = 0;
            this.lblCataloguePalplanche.Text = "Catalogue des palplanches PriroNor_";

            // 
            // btnPilesTransferer
            // 
            this.btnPilesTransferer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPilesTransferer.IsLocalized = true;
            this.btnPilesTransferer.Location = new System.Drawing.Point(457, 1);
            this.btnPilesTransferer.Name = "btnPilesTransferer";
            this.btnPilesTransferer.Size = new System.Drawing.Size(75, 25);
            this.btnPilesTransferer.TabIndex = 1;
            this.btnPilesTransferer.Text = "Transférer_";

            // 
            // pbxRideauPalplanche
            // 
            this.pbxRideauPalplanche.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbxRideauPalplanche.Location = new System.Drawing.Point(3, 36);
            this.pbxRideauPalplanche.Name = "pbxRideauPalplanche";
            this.pbxRideauPalplanche.Properties.AllowFocused = false;
            this.pbxRideauPalplanche.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxRideauPalplanche.Properties.Appearance.Options.UseBackColor = true;
            this.pbxRideauPalplanche.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxRideauPalplanche.Size = new System.Drawing.Size(531, 108);
            this.pbxRideauPalplanche.TabIndex = 2;

            // 
            // gbxRideauPalplanche
            // 
            this.gbxRideauPalplanche.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRideauPalplanche.Controls.Add(this.lblEIValue);
            this.gbxRideauPalplanche.Controls.Add(this.lblEI);
            this.gbxRideauPalplanche.Controls.Add(this.gbxDonnees);
            this.gbxRideauPalplanche.Controls.Add(this.gbxSousSerie2);
            this.gbxRideauPalplanche.Controls.Add(this.gbxSousSerie1);
            this.gbxRideauPalplanche.Controls.Add(this.gbxType);
            this.gbxRideauPalplanche.Controls.Add(this.gbxInfoRideauPalplanche);
            this.gbxRideauPalplanche.IsLocalized = true;
            this.gbxRideauPalplanche.Location = new System.Drawing.Point(3, 150);
            this.gbxRideauPalplanche.Name = "gbxRideauPalplanche";
            this.gbxRideauPalplanche.ShowCaption = false;
            this.gbxRideauPalplanche.Size = new System.Drawing.Size(531, 344);
            this.gbxRideauPalplanche.TabIndex = 3;

            // 
            // lblEIValue
            // 
            this.lblEIValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEIValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblEIValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEIValue.DataTypeName = EnumDataType.DistanceCote;
            this.lblEIValue.IsLocalized = false;
            this.lblEIValue.Location = new System.Drawing.Point(5, 23);
            this.lblEIValue.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblEIValue.Name = "lblEIValue";
            this.lblEIValue.Size = new System.Drawing.Size(119, 19);
            this.lblEIValue.TabIndex = 27;
            this.lblEIValue.Text = "CommonMessages.UnitLabelMeter";
            // 
            // lblEI
            // 
            this.lblEI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEI.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblEI.DataTypeName = EnumDataType.SansUnite;
            this.lblEI.IsLocalized = true;
            this.lblEI.Location = new System.Drawing.Point(7, 6);
            this.lblEI.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblEI.Name = "lblEI";
            this.lblEI.Size = new System.Drawing.Size(19, 13);
            this.lblEI.TabIndex = 3;
            this.lblEI.Text = "EI_";

            // 
            // gbxDonnees
            // 
            this.gbxDonnees.Controls.Add(tableLayoutPanel1);
            this.gbxDonnees.IsLocalized = true;
            this.gbxDonnees.Location = new System.Drawing.Point(5, 147);
            this.gbxDonnees.Name = "gbxDonnees";
            this.gbxDonnees.ShowCaption = false;
            this.gbxDonnees.Size = new System.Drawing.Size(223, 190);
            this.gbxDonnees.TabIndex = 4;
            this.gbxDonnees.Text = "kReaGroupBox1";

            // 
            // tableLayoutPanel1
            // 
            // 
            // Column Styles
            this.tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // Rows Styles
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            //
            //Panels
            //
            
            // Fill Values
            this.tableLayoutPanel1.Controls.Add(this.CFPanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.C2Panel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.C1Panel, 0, 0);

            this.tableLayoutPanel1.Size = new System.Drawing.Size(219, 154);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.TabIndex = 3;

            // 
            // C1Panel
            // 
            this.C1Panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.C1Panel.Controls.Add(this.lblC1);
            this.C1Panel.Controls.Add(this.cmbC1);
            this.C1Panel.Dock = DockStyle.Fill;
            this.C1Panel.Location = new System.Drawing.Point(3, 3);
            this.C1Panel.Name = "C1Panel";
            this.C1Panel.Size = new System.Drawing.Size(213, 45);
            this.C1Panel.TabIndex = 1;

            // 
            // lblC1
            // 
            this.lblC1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblC1.DataTypeName = EnumDataType.SansUnite;
            this.lblC1.IsLocalized = false;
            this.lblC1.Location = new System.Drawing.Point(3, 1);
            this.lblC1.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblC1.Name = "lblC1";
            this.lblC1.Size = new System.Drawing.Size(20, 13);
            this.lblC1.TabIndex = 14;
            this.lblC1.Text = "C1_";
            // 
            // cmbC1
            // 
            this.cmbC1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbC1.IsControlLoading = false;
            this.cmbC1.IsLocalized = true;
            this.cmbC1.IsNotifyValueChangedControl = true;
            this.cmbC1.Location = new System.Drawing.Point(3, 17);
            this.cmbC1.Name = "cmbC1";
            this.cmbC1.Properties.AllowMouseWheel = false;
            this.cmbC1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbC1.SelectedItemValue = null;
            this.cmbC1.Size = new System.Drawing.Size(207, 20);
            this.cmbC1.TabIndex = 21;

            // 
            // C2Panel
            // 
            this.C2Panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.C2Panel.Controls.Add(this.lblC2);
            this.C2Panel.Controls.Add(this.cmbC2);
            this.C2Panel.Dock = DockStyle.Fill;
            this.C2Panel.Location = new System.Drawing.Point(3, 54);
            this.C2Panel.Name = "C2Panel";
            this.C2Panel.Size = new System.Drawing.Size(213, 45);
            this.C2Panel.TabIndex = 2;

            // 
            // lblC2
            // 
            this.lblC2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblC2.DataTypeName = EnumDataType.SansUnite;
            this.lblC2.IsLocalized = false;
            this.lblC2.Location = new System.Drawing.Point(3, 1);
            this.lblC2.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblC2.Name = "lblC2";
            this.lblC2.Size = new System.Drawing.Size(20, 13);
            this.lblC2.TabIndex = 4;
            this.lblC2.Text = "C2_";
            // 
            // cmbC2
            // 
            this.cmbC2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbC2.IsControlLoading = false;
            this.cmbC2.IsLocalized = true;
            this.cmbC2.IsNotifyValueChangedControl = true;
            this.cmbC2.Location = new System.Drawing.Point(3, 16);
            this.cmbC2.Name = "cmbC2";
            this.cmbC2.Properties.AllowMouseWheel = false;
            this.cmbC2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbC2.SelectedItemValue = null;
            this.cmbC2.Size = new System.Drawing.Size(207, 20);
            this.cmbC2.TabIndex = 22;

            // 
            // CFPanel
            // 
            this.CFPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CFPanel.Controls.Add(this.lblCF);
            this.CFPanel.Controls.Add(this.cmbCF);
            this.CFPanel.Dock = DockStyle.Fill;
            this.CFPanel.Location = new System.Drawing.Point(3, 105);
            this.CFPanel.Name = "CFPanel";
            this.CFPanel.Size = new System.Drawing.Size(213, 46);
            this.CFPanel.TabIndex = 3;

            // 
            // lblCF
            // 
            this.lblCF.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCF.DataTypeName = EnumDataType.SansUnite;
            this.lblCF.IsLocalized = false;
            this.lblCF.Location = new System.Drawing.Point(3, 1);
            this.lblCF.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCF.Name = "lblCF";
            this.lblCF.Size = new System.Drawing.Size(53, 13);
            this.lblCF.TabIndex = 16;
            this.lblCF.Text = "Tube DxT_";
            // 
            // cmbCF
            // 
            this.cmbCF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCF.IsControlLoading = false;
            this.cmbCF.IsLocalized = true;
            this.cmbCF.IsNotifyValueChangedControl = true;
            this.cmbCF.Location = new System.Drawing.Point(3, 20);
            this.cmbCF.Name = "cmbCF";
            this.cmbCF.Properties.AllowMouseWheel = false;
            this.cmbCF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCF.SelectedItemValue = null;
            this.cmbCF.Size = new System.Drawing.Size(207, 20);
            this.cmbCF.TabIndex = 20;

            // 
            // gbxSousSerie2
            // 
            this.gbxSousSerie2.Controls.Add(this.ctlSousSerie2);
            this.gbxSousSerie2.IsLocalized = true;
            this.gbxSousSerie2.Location = new System.Drawing.Point(398, 6);
            this.gbxSousSerie2.Name = "gbxSousSerie2";
            this.gbxSousSerie2.Size = new System.Drawing.Size(128, 135);
            this.gbxSousSerie2.TabIndex = 3;
            this.gbxSousSerie2.Text = "SousSerie2_";
            // 
            // ctlSousSerie2
            // 
            this.ctlSousSerie2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSousSerie2.IsControlLoading = false;
            this.ctlSousSerie2.IsNotifyValueChangedControl = true;
            this.ctlSousSerie2.Location = new System.Drawing.Point(2, 26);
            this.ctlSousSerie2.Name = "ctlSousSerie2";
            this.ctlSousSerie2.Properties.AllowMouseWheel = false;
            this.ctlSousSerie2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSousSerie2.Properties.Appearance.Options.UseBackColor = true;
            this.ctlSousSerie2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlSousSerie2.SelectedItem = null;
            this.ctlSousSerie2.Size = new System.Drawing.Size(124, 107);
            this.ctlSousSerie2.TabIndex = 6;

            // 
            // gbxSousSerie1
            // 
            this.gbxSousSerie1.Controls.Add(this.ctlSousSerie1);
            this.gbxSousSerie1.IsLocalized = true;
            this.gbxSousSerie1.Location = new System.Drawing.Point(264, 6);
            this.gbxSousSerie1.Name = "gbxSousSerie1";
            this.gbxSousSerie1.Size = new System.Drawing.Size(128, 135);
            this.gbxSousSerie1.TabIndex = 2;
            this.gbxSousSerie1.Text = "SousSerie1_";
            // 
            // ctlSousSerie1
            // 
            this.ctlSousSerie1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSousSerie1.IsControlLoading = false;
            this.ctlSousSerie1.IsNotifyValueChangedControl = true;
            this.ctlSousSerie1.Location = new System.Drawing.Point(2, 26);
            this.ctlSousSerie1.Name = "ctlSousSerie1";
            this.ctlSousSerie1.Properties.AllowMouseWheel = false;
            this.ctlSousSerie1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSousSerie1.Properties.Appearance.Options.UseBackColor = true;
            this.ctlSousSerie1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlSousSerie1.SelectedItem = null;
            this.ctlSousSerie1.Size = new System.Drawing.Size(124, 107);
            this.ctlSousSerie1.TabIndex = 6;

            // 
            // gbxType
            // 
            this.gbxType.Controls.Add(this.ctlTypeRadio);
            this.gbxType.IsLocalized = true;
            this.gbxType.Location = new System.Drawing.Point(130, 6);
            this.gbxType.Name = "gbxType";
            this.gbxType.Size = new System.Drawing.Size(128, 135);
            this.gbxType.TabIndex = 1;
            this.gbxType.Text = "Type_";
            // 
            // ctlTypeRadio
            // 
            this.ctlTypeRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTypeRadio.IsControlLoading = false;
            this.ctlTypeRadio.IsNotifyValueChangedControl = true;
            this.ctlTypeRadio.Location = new System.Drawing.Point(2, 26);
            this.ctlTypeRadio.Name = "ctlTypeRadio";
            this.ctlTypeRadio.Properties.AllowMouseWheel = false;
            this.ctlTypeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlTypeRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlTypeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlTypeRadio.SelectedItem = null;
            this.ctlTypeRadio.Size = new System.Drawing.Size(124, 107);
            this.ctlTypeRadio.TabIndex = 4;

            // 
            // gbxInfoRideauPalplanche
            // 
            this.gbxInfoRideauPalplanche.Controls.Add(this.txtInfo);
            this.gbxInfoRideauPalplanche.Controls.Add(this.lblInfo);
            this.gbxInfoRideauPalplanche.Controls.Add(this.txtTypeSection);
            this.gbxInfoRideauPalplanche.IsLocalized = true;
            this.gbxInfoRideauPalplanche.Location = new System.Drawing.Point(234, 147);
            this.gbxInfoRideauPalplanche.Name = "gbxInfoRideauPalplanche";
            this.gbxInfoRideauPalplanche.ShowCaption = false;
            this.gbxInfoRideauPalplanche.Size = new System.Drawing.Size(292, 190);
            this.gbxInfoRideauPalplanche.TabIndex = 0;
            // 
            // txtInfo
            // 
            this.txtInfo.Location = new System.Drawing.Point(5, 67);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInfo.Properties.Appearance.Options.UseBackColor = true;
            this.txtInfo.Properties.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(282, 118);
            this.txtInfo.TabIndex = 2;
            this.txtInfo.TabStop = false;
            this.txtInfo.UseOptimizedRendering = true;
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.DataTypeName = EnumDataType.SansUnite;
            this.lblInfo.IsLocalized = true;
            this.lblInfo.Location = new System.Drawing.Point(5, 48);
            this.lblInfo.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(27, 13);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Info_";
            // 
            // txtTypeSection
            // 
            this.txtTypeSection.Location = new System.Drawing.Point(5, 5);
            this.txtTypeSection.Name = "txtTypeSection";
            this.txtTypeSection.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTypeSection.Properties.Appearance.Options.UseBackColor = true;
            this.txtTypeSection.Properties.ReadOnly = true;
            this.txtTypeSection.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTypeSection.Size = new System.Drawing.Size(282, 37);
            this.txtTypeSection.TabIndex = 0;
            this.txtTypeSection.TabStop = false;
            this.txtTypeSection.UseOptimizedRendering = true;
            // 
            // KReaPilesPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Name = "KReaPilesPanel";
            this.Size = new System.Drawing.Size(537, 497);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cataloguePalplanchePanel)).EndInit();
            this.cataloguePalplanchePanel.ResumeLayout(false);
            this.cataloguePalplanchePanel.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pbxRideauPalplanche.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRideauPalplanche)).EndInit();
            this.gbxRideauPalplanche.ResumeLayout(false);
            this.gbxRideauPalplanche.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDonnees)).EndInit();
            this.gbxDonnees.ResumeLayout(false);

            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CFPanel)).EndInit();
            this.CFPanel.ResumeLayout(false);
            this.CFPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C2Panel)).EndInit();
            this.C2Panel.ResumeLayout(false);
            this.C2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbC2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Panel)).EndInit();
            this.C1Panel.ResumeLayout(false);
            this.C1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbC1.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.gbxSousSerie2)).EndInit();
            this.gbxSousSerie2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlSousSerie2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSousSerie1)).EndInit();
            this.gbxSousSerie1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlSousSerie1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxType)).EndInit();
            this.gbxType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypeRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxInfoRideauPalplanche)).EndInit();
            this.gbxInfoRideauPalplanche.ResumeLayout(false);
            this.gbxInfoRideauPalplanche.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeSection.Properties)).EndInit();

            this.ResumeLayout(false);
        }

        #endregion
    }
}
