/*
 * Dialog that edits a working copy of an AssistantRC together with an upper level Zt and a lower
 * level Zb, which the user either takes from an active soil layer or types in. The constructor
 * copies the source assistant, fills the combos and registers the form as an event sink of the
 * copy. OnDataUpdated pushes model values into the controls, and AfficheMasqueControl shows only
 * the inputs that fit the entry mode and geometry. OnSaveToData reads the controls back into the
 * model. The isPanelLoading flag is raised whenever the code itself writes to controls, so the
 * change events those writes raise neither save half-filled values nor switch the soil combo to
 * its custom entry. Callers read the results through GetAssistantRC, GetZt and GetZb.
 */
using DevExpress.XtraEditors;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static KReaBusinessLibrary.Assistants.AssistantRC;

namespace KRea.Gui.Forms
{
    public class AssistantRCForm : KRea.Gui.Common.Forms.AssistantForm, KReaBusinessLibrary.IEventSink<KReaBusinessLibrary.Assistants.Assistant>
    {
        #region Fields
        /// <summary>
        /// Working copy edited by the form; the assistant passed to the constructor is only read
        /// through CopyFrom.
        /// </summary>
        private AssistantRC tmpAssistant;
        /// <summary>
        /// True while the code itself fills controls; OnSaveToData, cmbSols_SelectedIndexChanged
        /// and both level ValueUpdated handlers do nothing while it is set.
        /// </summary>
        bool isPanelLoading;
        private Data Zt;
        private Data Zb;
        /// <summary>
        /// Wall foot level, used by getPiedSol as the lower level of the last soil layer.
        /// </summary>
        private Data zPiedParoi;
        /// <summary>
        /// Soil layers in the same order as the first items of cmbSols, so a list index equals a
        /// combo index; the combo holds one extra item at index Count for custom levels.
        /// </summary>
        private List<Soil> solsActifs;
        #endregion

        #region Constructors

        #region Initialisations

        /// <summary>
        /// Cette methode permet d'initialiser les champs de donnees à l'aide du GetInitializedData/>
        /// </summary>
        private void InitDataMembers()
        {
            // Runs before the constructor assigns any Value, so those assignments act on
            // initialized Data.
            Zt = DataHelper.GetInitializedData(Zt, "Zt", EnumDataType.Distance);
            Zb = DataHelper.GetInitializedData(Zb, "Zb", EnumDataType.Distance);
            zPiedParoi = DataHelper.GetInitializedData(zPiedParoi, "zpied", EnumDataType.Distance);
        }

        /// <summary>
        /// Relance un affichage / masquage de l'ihm en fonction de l'etat des champs.
        ///  Permet d'empecher des utilisateurs mal intentionnée de pouvoir de faire des retours arrieres sur des champs masqués dont la valeur modifiée sera impacté dans le modèle...
        /// </summary>
        private void AfficheMasqueControl()
        {
            // Classic mode shows only the La/Lb inputs; otherwise the computed-widths group is
            // shown, with L1 and L2 for the NF P94-270 geometry and D for any other geometry.
            bool isClassique = tmpAssistant.ModeSaisie == EnumModeRC.methodeClassique;
            bool isNorme = tmpAssistant.TypeGeometrie == EnumTypeGeometrie.normeNFP94270;
            gbxLargeurCalcul.Visible = !isClassique;
            txtL1.Visible = isNorme && !isClassique;
            txtL2.Visible = isNorme && !isClassique;
            txtD.Visible = !isNorme && !isClassique;
            tplTypeSol.Visible = !isClassique;
            tplGeometrie.Visible = !isClassique;
            txtLa.Visible = isClassique;
            txtLb.Visible = isClassique;

            txtTitreL1.Visible = isNorme && !isClassique;
            txtTitreL2.Visible = isNorme && !isClassique;
            txtTitreD.Visible = !isNorme && !isClassique;
            txtTitreLa.Visible = isClassique;
            txtTitreLb.Visible = isClassique;
            if (isClassique)
            {
                pbxImageAide.Image = Properties.Resources.Assistant_rc_classique;
            }
            else
            {
                if (isNorme)
                {
                    pbxImageAide.Image = Properties.Resources.Assistant_rc_norme_rect;
                }
                else
                {
                    pbxImageAide.Image = Properties.Resources.Assistant_rc_norme_rond;
                }
            }
        }

        #endregion


        public AssistantRCForm(AssistantRC origin, Data zt, Data zb, Data pied, List<Soil> solsActifs)
        {
            // Set before InitializeComponent so the SelectedIndexChanged events raised by the
            // combo setup below are ignored.
            isPanelLoading = true;
            InitializeComponent();
            tmpAssistant = new AssistantRC();
            tmpAssistant.CopyFrom(origin);
            this.solsActifs = solsActifs;
            GuiTools.CreateComboBoxSols(cmbSols, solsActifs, false);
            // Custom entry with no value, appended after the soils at index solsActifs.Count; the
            // level handlers select it as the last item.
            cmbSols.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Project.Localizer["AssistantRCForm.Control.Personnalise"], null));
            GuiTools.CreateComboBoxFromEnum(typeof(EnumModeRC), cmbModeSaisie);
            GuiTools.CreateComboBoxFromEnum(typeof(EnumTypeGeometrie), cmbTypeGeometrie);
            GuiTools.CreateComboBoxFromEnum(typeof(EnumTypeSol), cmbTypeSol);
            InitDataMembers();
            // pied is read without a null check; zt and zb are copied only when not null or void,
            // otherwise the initialized values stay.
            zPiedParoi.Value = pied.Value;
            if (!DataHelper.IsNullOrVoid(zt))
                Zt.Value = zt.Value;
            if (!DataHelper.IsNullOrVoid(zb))
                Zb.Value = zb.Value;

            // A soil is preselected only when Zt equals its top exactly and Zb equals its bottom
            // from getPiedSol. With tops 0, -3, -7 and foot -10, Zt -3 with Zb -7 selects index 1,
            // while Zt -3 with Zb -6, or an unmatched Zt, selects the custom entry.
            int idSol = getIndexSolAtZ(Zt.Value);
            if (idSol > -1)
            {
                Soil selectedSol = solsActifs[idSol];

                if (Zb.Value == getPiedSol(selectedSol))
                    cmbSols.SelectedIndex = idSol;
                else
                    cmbSols.SelectedIndex = solsActifs.Count;
            }
            else
            {
                cmbSols.SelectedIndex = solsActifs.Count;
            }

            //on s'ajoute à la source
            Tools.SubscribeSinkToSource(this, tmpAssistant);
            //on doit obligatoirement ecouter l'xtrapanel coté Dll...
            base.AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));
            // Cleared before OnDataUpdated, which raises the flag again for its own control writes
            // and clears it at the end.
            isPanelLoading = false;
            OnDataUpdated(tmpAssistant);
        }
        #endregion

        /// <summary>
        /// Returns the working copy, not the origin; the caller decides whether to copy it back.
        /// </summary>
        public AssistantRC GetAssistantRC()
        {
            return tmpAssistant;
        }

        public Data GetZt()
        {
            return Zt;
        }

        public Data GetZb()
        {
            return Zb;
        }


        #region Interface IAssistantUIUpdateDataNotifier
        public void OnDataUpdated(Assistant source)
        {
            // Raised so that the control writes below trigger neither OnSaveToData nor the level
            // handlers.
            isPanelLoading = true;
            // The working copy's integrity is checked and Zt and Zb are reformatted before any
            // value is shown.
            tmpAssistant.CheckIntegrity();
            CheckValue(Zt);
            CheckValue(Zb);
            // Cast without a check; source is expected to be the AssistantRC the form subscribed
            // to.
            AssistantRC myAssist = (AssistantRC)source;
            cmbModeSaisie.SelectedItemValue = myAssist.ModeSaisie;
            cmbTypeGeometrie.SelectedItemValue = myAssist.TypeGeometrie;
            cmbTypeSol.SelectedItemValue = myAssist.TypeSol;
            txtE.SetValueFromSource(myAssist.e);
            txtLa.SetValueFromSource(myAssist.La);
            txtLb.SetValueFromSource(myAssist.Lb);
            txtL1.SetValueFromSource(myAssist.L1);
            txtL2.SetValueFromSource(myAssist.L2);
            txtD.SetValueFromSource(myAssist.D);
            txtZt.SetValueFromSource(Zt);
            txtZb.SetValueFromSource(Zb);

            // The computed-widths group shows the same La and Lb Data as the inputs; R and C come
            // from the assistant's getters.
            txtLaResult.SetValueFromSource(myAssist.La);
            txtLbResult.SetValueFromSource(myAssist.Lb);
            txtR.SetValueFromSource(myAssist.GetR());
            txtC.SetValueFromSource(myAssist.GetC());

            // Visibility is reapplied after every refresh, so a changed mode or geometry hides the
            // fields it no longer uses.
            AfficheMasqueControl();
            isPanelLoading = false;
        }

        /// <summary>
        /// Formats data with its own error messages and copies the result back only when the result
        /// is neither null nor void, so a failed check leaves data unchanged.
        /// </summary>
        private static void CheckValue(Data data)
        {
            Data value = DataHelper.CheckDataFormat(data, data.ErrorMessages, "");
            if (!DataHelper.IsNullOrVoid(value))
                data.CopyFrom(value);
        }

        /// <summary>
        /// Writes each input, visible or not, into the given assistant and the level boxes into Zt
        /// and Zb; this is skipped while the form is filling its own controls.
        /// </summary>
        public void OnSaveToData(Assistant source)
        {
            if (!isPanelLoading)
            {
                AssistantRC myAssistRc = (AssistantRC)source;
                Zt.SaveInputValue(txtZt.Text);
                Zb.SaveInputValue(txtZb.Text);
                // Combo values are cast straight to the enums, so each combo must have a
                // selection.
                myAssistRc.ModeSaisie = (AssistantRC.EnumModeRC)cmbModeSaisie.SelectedItemValue;
                myAssistRc.TypeGeometrie = (AssistantRC.EnumTypeGeometrie)cmbTypeGeometrie.SelectedItemValue;
                myAssistRc.TypeSol = (AssistantRC.EnumTypeSol)cmbTypeSol.SelectedItemValue;
                myAssistRc.e.SaveInputValue(txtE.Text);
                myAssistRc.La.SaveInputValue(txtLa.Text);
                myAssistRc.Lb.SaveInputValue(txtLb.Text);
                myAssistRc.L1.SaveInputValue(txtL1.Text);
                myAssistRc.L2.SaveInputValue(txtL2.Text);
                myAssistRc.D.SaveInputValue(txtD.Text);
            }
        }

        #endregion

        #region Interface IUpdateDataSink

        /// <summary>
        /// Detaches the form from the source when the source asks for it.
        /// </summary>
        public void OnShallUnsubscribe(Assistant source)
        {
            Tools.UnSubscribeSinkFromSource(this, source);
        }
        #endregion

        #region Controls events

        /// <summary>
        /// Closes the dialog with OK, matching the button's own DialogResult.
        /// </summary>
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Index of the first soil whose top level equals z exactly, or -1 when none does.
        /// </summary>
        private int getIndexSolAtZ(double z)
        {
            return solsActifs.FindIndex(n => n.NiveauToitCouche.Value == z);
        }

        /// <summary>
        /// Bottom of a soil: the top of the next soil in the list, or the wall foot for the last
        /// soil or for one not found by its top level. Because the search goes by top level, two
        /// soils with the same top both resolve from the first one.
        /// </summary>
        private double getPiedSol(Soil sol)
        {
            int idSol = getIndexSolAtZ(sol.NiveauToitCouche.Value);
            if (idSol > -1 && idSol < solsActifs.Count - 1)
            {
                return solsActifs[idSol + 1].NiveauToitCouche.Value;
            }
            else
            {
                return zPiedParoi.Value;
            }
        }

        private void cmbSols_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isPanelLoading)
            {
                // Only real soils carry a Soil value; the custom entry has none and is ignored.
                Soil sol = cmbSols.SelectedItemValue as Soil;
                if (sol != null)
                {
                    Zt.Value = sol.NiveauToitCouche.Value;
                    Zb.Value = getPiedSol(sol);
                    // A zero friction angle maps to frottementMobilisable, and any other angle
                    // maps to frottementMobilise.
                    if (sol.AngleFrottement.Value == 0)
                    {
                        tmpAssistant.TypeSol = EnumTypeSol.frottementMobilisable;
                    }
                    else
                    {
                        tmpAssistant.TypeSol = EnumTypeSol.frottementMobilise;
                    }
                    // Refreshes the controls so the level boxes and soil type show the values just
                    // set.
                    OnDataUpdated(tmpAssistant);
                }
            }
        }

        private void txtZt_ValueUpdated(object sender, EventArgs e)
        {
            if (!isPanelLoading)
            {
                // A hand-edited upper level no longer matches a soil, so the custom entry, which
                // is the last item, is selected; cmbSols_SelectedIndexChanged then does nothing
                // because that item holds no Soil.
                cmbSols.SelectedIndex = cmbSols.Properties.Items.Count - 1;
            }
        }

        private void txtZb_ValueUpdated(object sender, EventArgs e)
        {
            if (!isPanelLoading)
            {
                // Same rule as for the upper level: any manual edit of the lower level switches
                // the combo to the custom entry.
                cmbSols.SelectedIndex = cmbSols.Properties.Items.Count - 1;
            }
        }

        #endregion

        #region Designer In !!! Not touch or file will be destroyed
        #region Code généré par le Concepteur Windows Form
        #region "Code généré par le Concepteur Windows Form"
        /// <summary>
        /// txtL1 and txtD, like their titles, sit at the same height, and AfficheMasqueControl
        /// shows at most one of each pair.
        /// </summary>
        private Common.Controls.KReaLabelValue txtZb;
        private Common.Controls.KReaLabelValue txtZt;
        private Common.Controls.KReaGroupBox gbxZone;
        private Common.Controls.KReaButton btnTransferer;
        private Common.Controls.KReaComboBox cmbSols;
        private Common.Controls.KReaLabel lblHauteur;
        private Common.Controls.KReaGroupBox gbxParams;
        private Common.Controls.KReaLabelValue txtD;
        private Common.Controls.KReaLabelValue txtL2;
        private Common.Controls.KReaLabelValue txtL1;
        private TableLayoutPanel tplGeometrie;
        private Common.Controls.KReaLabel lblGeometrie;
        private Common.Controls.KReaComboBox cmbTypeGeometrie;
        private TableLayoutPanel tplTypeSol;
        private Common.Controls.KReaLabel lblTypeSol;
        private Common.Controls.KReaComboBox cmbTypeSol;
        private TableLayoutPanel tplMode;
        private Common.Controls.KReaLabel lblModeSaisie;
        private Common.Controls.KReaComboBox cmbModeSaisie;
        private Common.Controls.KReaLabelValue txtE;
        private Common.Controls.KReaLabelValue txtLa;
        private Common.Controls.KReaLabelValue txtLb;
        private Common.Controls.KReaGroupBox gbxResultats;
        private Common.Controls.KReaLabelValue txtR;
        private Common.Controls.KReaLabelValue txtC;
        private PictureBox pbxImageAide;
        private Common.Controls.KReaGroupBox gbxLargeurCalcul;
        private Common.Controls.KReaLabel txtTitreZb;
        private Common.Controls.KReaLabel txtTitreZt;
        private Common.Controls.KReaLabel txtTitreE;
        private Common.Controls.KReaLabel txtTitreLb;
        private Common.Controls.KReaLabel txtTitreLa;
        private Common.Controls.KReaLabel txtTitreD;
        private Common.Controls.KReaLabel txtTitreL2;
        private Common.Controls.KReaLabel txtTitreL1;
        private Common.Controls.KReaLabelValue txtLbResult;
        private Common.Controls.KReaLabelValue txtLaResult;

        /// <summary>
        /// Builds the zone group with the soil combo and the two level boxes, the parameters group,
        /// the help image and the two results groups, and wires the handlers for cmbSols, txtZt,
        /// txtZb and btnTransferer.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantRCForm));
            this.txtZb = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtZt = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxZone = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtTitreZb = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtTitreZt = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbSols = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblHauteur = new KRea.Gui.Common.Controls.KReaLabel();
            this.btnTransferer = new KRea.Gui.Common.Controls.KReaButton();
            this.gbxParams = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtTitreL2 = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtTitreL1 = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtTitreD = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtTitreE = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtTitreLb = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtTitreLa = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtLa = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtLb = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtL2 = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtD = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtL1 = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tplTypeSol = new System.Windows.Forms.TableLayoutPanel();
            this.cmbTypeSol = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblTypeSol = new KRea.Gui.Common.Controls.KReaLabel();
            this.tplMode = new System.Windows.Forms.TableLayoutPanel();
            this.lblModeSaisie = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbModeSaisie = new KRea.Gui.Common.Controls.KReaComboBox();
            this.tplGeometrie = new System.Windows.Forms.TableLayoutPanel();
            this.lblGeometrie = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbTypeGeometrie = new KRea.Gui.Common.Controls.KReaComboBox();
            this.gbxResultats = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtR = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtC = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.pbxImageAide = new System.Windows.Forms.PictureBox();
            this.gbxLargeurCalcul = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtLbResult = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtLaResult = new KRea.Gui.Common.Controls.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxZone)).BeginInit();
            this.gbxZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSols.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxParams)).BeginInit();
            this.gbxParams.SuspendLayout();
            this.tplTypeSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeSol.Properties)).BeginInit();
            this.tplMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModeSaisie.Properties)).BeginInit();
            this.tplGeometrie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeGeometrie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResultats)).BeginInit();
            this.gbxResultats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImageAide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLargeurCalcul)).BeginInit();
            this.gbxLargeurCalcul.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // txtZb
            // 
            this.txtZb.AllowDpiRescaling = true;
            this.txtZb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtZb.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtZb.IsKeyUpManaged = false;
            this.txtZb.IsLocalized = true;
            this.txtZb.IsReadOnly = false;
            this.txtZb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtZb.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZb.LabelText = "zb_";
            this.txtZb.LabelUnitWidth = 30;
            this.txtZb.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZb.LabelWidth = 35;
            this.txtZb.Location = new System.Drawing.Point(144, 78);
            this.txtZb.Margin = new System.Windows.Forms.Padding(2);
            this.txtZb.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtZb.Name = "txtZb";
            this.txtZb.Size = new System.Drawing.Size(151, 24);
            this.txtZb.TabIndex = 2;
            this.txtZb.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtZb.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtZb.TextBoxWidth = 61;
            this.txtZb.ValueUpdated += new System.EventHandler(this.txtZb_ValueUpdated);
            // 
            // txtZt
            // 
            this.txtZt.AllowDpiRescaling = true;
            this.txtZt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtZt.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtZt.IsKeyUpManaged = false;
            this.txtZt.IsLocalized = true;
            this.txtZt.IsReadOnly = false;
            this.txtZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtZt.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZt.LabelText = "zt_";
            this.txtZt.LabelUnitWidth = 30;
            this.txtZt.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZt.LabelWidth = 35;
            this.txtZt.Location = new System.Drawing.Point(144, 51);
            this.txtZt.Margin = new System.Windows.Forms.Padding(2);
            this.txtZt.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtZt.Name = "txtZt";
            this.txtZt.Size = new System.Drawing.Size(151, 24);
            this.txtZt.TabIndex = 1;
            this.txtZt.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtZt.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtZt.TextBoxWidth = 61;
            this.txtZt.ValueUpdated += new System.EventHandler(this.txtZt_ValueUpdated);
            // 
            // gbxZone
            // 
            this.gbxZone.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxZone.Controls.Add(this.txtTitreZb);
            this.gbxZone.Controls.Add(this.txtTitreZt);
            this.gbxZone.Controls.Add(this.cmbSols);
            this.gbxZone.Controls.Add(this.lblHauteur);
            this.gbxZone.Controls.Add(this.txtZt);
            this.gbxZone.Controls.Add(this.txtZb);
            this.gbxZone.IsLocalized = true;
            this.gbxZone.Location = new System.Drawing.Point(7, 7);
            this.gbxZone.Name = "gbxZone";
            this.gbxZone.Size = new System.Drawing.Size(307, 185);
            this.gbxZone.TabIndex = 0;
            this.gbxZone.Text =  "Zone d\'application_";
            // 
            // txtTitreZb
            // 
            this.txtTitreZb.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTitreZb.Appearance.Options.UseForeColor = true;
            this.txtTitreZb.Appearance.Options.UseTextOptions = true;
            this.txtTitreZb.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtTitreZb.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitreZb.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.txtTitreZb.IsLocalized = true;
            this.txtTitreZb.IsPerSystemUnitData = false;
            this.txtTitreZb.Location = new System.Drawing.Point(14, 79);
            this.txtTitreZb.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitreZb.Name = "txtTitreZb";
            this.txtTitreZb.Size = new System.Drawing.Size(88, 16);
            this.txtTitreZb.TabIndex = 11;
            this.txtTitreZb.Text =  "Niveau inférieur";
            // 
            // txtTitreZt
            // 
            this.txtTitreZt.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTitreZt.Appearance.Options.UseForeColor = true;
            this.txtTitreZt.Appearance.Options.UseTextOptions = true;
            this.txtTitreZt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtTitreZt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitreZt.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.txtTitreZt.IsLocalized = true;
            this.txtTitreZt.IsPerSystemUnitData = false;
            this.txtTitreZt.Location = new System.Drawing.Point(14, 55);
            this.txtTitreZt.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitreZt.Name = "txtTitreZt";
            this.txtTitreZt.Size = new System.Drawing.Size(96, 16);
            this.txtTitreZt.TabIndex = 10;
            this.txtTitreZt.Text =  "Niveau supérieur";
            // 
            // cmbSols
            // 
            this.cmbSols.IsControlLoading = false;
            this.cmbSols.IsLocalized = true;
            this.cmbSols.IsNotifyValueChangedControl = true;
            this.cmbSols.Location = new System.Drawing.Point(80, 24);
            this.cmbSols.Name = "cmbSols";
            this.cmbSols.Properties.AllowMouseWheel = false;
            this.cmbSols.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSols.SelectedItemValue = null;
            this.cmbSols.Size = new System.Drawing.Size(197, 22);
            this.cmbSols.TabIndex = 0;
            this.cmbSols.SelectedIndexChanged += new System.EventHandler(this.cmbSols_SelectedIndexChanged);
            // 
            // lblHauteur
            // 
            this.lblHauteur.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblHauteur.Appearance.Options.UseForeColor = true;
            this.lblHauteur.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.lblHauteur.IsLocalized = true;
            this.lblHauteur.IsPerSystemUnitData = false;
            this.lblHauteur.Location = new System.Drawing.Point(14, 27);
            this.lblHauteur.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblHauteur.Name = "lblHauteur";
            this.lblHauteur.Size = new System.Drawing.Size(53, 16);
            this.lblHauteur.TabIndex = 5;
            this.lblHauteur.Text =  "Hauteur :";
            // 
            // btnTransferer
            // 
            this.btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(15, 90);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(133, 23);
            this.btnTransferer.TabIndex = 0;
            this.btnTransferer.Text =  "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // gbxParams
            // 
            this.gbxParams.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxParams.Controls.Add(this.txtTitreL2);
            this.gbxParams.Controls.Add(this.txtTitreL1);
            this.gbxParams.Controls.Add(this.txtTitreD);
            this.gbxParams.Controls.Add(this.txtTitreE);
            this.gbxParams.Controls.Add(this.txtTitreLb);
            this.gbxParams.Controls.Add(this.txtTitreLa);
            this.gbxParams.Controls.Add(this.txtLa);
            this.gbxParams.Controls.Add(this.txtLb);
            this.gbxParams.Controls.Add(this.txtE);
            this.gbxParams.Controls.Add(this.txtL2);
            this.gbxParams.Controls.Add(this.txtD);
            this.gbxParams.Controls.Add(this.txtL1);
            this.gbxParams.Controls.Add(this.tplTypeSol);
            this.gbxParams.Controls.Add(this.tplMode);
            this.gbxParams.Controls.Add(this.tplGeometrie);
            this.gbxParams.IsLocalized = true;
            this.gbxParams.Location = new System.Drawing.Point(320, 7);
            this.gbxParams.Name = "gbxParams";
            this.gbxParams.Size = new System.Drawing.Size(415, 185);
            this.gbxParams.TabIndex = 1;
            this.gbxParams.Text =  "Paramètres_";
            // 
            // txtTitreL2
            // 
            this.txtTitreL2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTitreL2.Appearance.Options.UseForeColor = true;
            this.txtTitreL2.Appearance.Options.UseTextOptions = true;
            this.txtTitreL2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtTitreL2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitreL2.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.txtTitreL2.IsLocalized = true;
            this.txtTitreL2.IsPerSystemUnitData = false;
            this.txtTitreL2.Location = new System.Drawing.Point(14, 161);
            this.txtTitreL2.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitreL2.Name = "txtTitreL2";
            this.txtTitreL2.Size = new System.Drawing.Size(44, 16);
            this.txtTitreL2.TabIndex = 16;
            this.txtTitreL2.Text =  "Largeur";
            // 
            // txtTitreL1
            // 
            this.txtTitreL1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTitreL1.Appearance.Options.UseForeColor = true;
            this.txtTitreL1.Appearance.Options.UseTextOptions = true;
            this.txtTitreL1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtTitreL1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitreL1.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.txtTitreL1.IsLocalized = true;
            this.txtTitreL1.IsPerSystemUnitData = false;
            this.txtTitreL1.Location = new System.Drawing.Point(14, 135);
            this.txtTitreL1.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitreL1.Name = "txtTitreL1";
            this.txtTitreL1.Size = new System.Drawing.Size(54, 16);
            this.txtTitreL1.TabIndex = 15;
            this.txtTitreL1.Text =  "Longueur";
            // 
            // txtTitreD
            // 
            this.txtTitreD.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTitreD.Appearance.Options.UseForeColor = true;
            this.txtTitreD.Appearance.Options.UseTextOptions = true;
            this.txtTitreD.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtTitreD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitreD.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.txtTitreD.IsLocalized = true;
            this.txtTitreD.IsPerSystemUnitData = false;
            this.txtTitreD.Location = new System.Drawing.Point(14, 135);
            this.txtTitreD.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitreD.Name = "txtTitreD";
            this.txtTitreD.Size = new System.Drawing.Size(52, 16);
            this.txtTitreD.TabIndex = 14;
            this.txtTitreD.Text =  "Diamètre";
            // 
            // txtTitreE
            // 
            this.txtTitreE.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTitreE.Appearance.Options.UseForeColor = true;
            this.txtTitreE.Appearance.Options.UseTextOptions = true;
            this.txtTitreE.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtTitreE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitreE.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.txtTitreE.IsLocalized = true;
            this.txtTitreE.IsPerSystemUnitData = false;
            this.txtTitreE.Location = new System.Drawing.Point(14, 109);
            this.txtTitreE.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitreE.Name = "txtTitreE";
            this.txtTitreE.Size = new System.Drawing.Size(218, 16);
            this.txtTitreE.TabIndex = 13;
            this.txtTitreE.Text =  "Espacement des éléments principaux";
            // 
            // txtTitreLb
            // 
            this.txtTitreLb.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTitreLb.Appearance.Options.UseForeColor = true;
            this.txtTitreLb.Appearance.Options.UseTextOptions = true;
            this.txtTitreLb.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtTitreLb.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitreLb.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.txtTitreLb.IsLocalized = true;
            this.txtTitreLb.IsPerSystemUnitData = false;
            this.txtTitreLb.Location = new System.Drawing.Point(14, 82);
            this.txtTitreLb.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitreLb.Name = "txtTitreLb";
            this.txtTitreLb.Size = new System.Drawing.Size(167, 16);
            this.txtTitreLb.TabIndex = 12;
            this.txtTitreLb.Text =  "Largeur de calcul de la butée";
            // 
            // txtTitreLa
            // 
            this.txtTitreLa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTitreLa.Appearance.Options.UseForeColor = true;
            this.txtTitreLa.Appearance.Options.UseTextOptions = true;
            this.txtTitreLa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtTitreLa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitreLa.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.txtTitreLa.IsLocalized = true;
            this.txtTitreLa.IsPerSystemUnitData = false;
            this.txtTitreLa.Location = new System.Drawing.Point(14, 55);
            this.txtTitreLa.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitreLa.Name = "txtTitreLa";
            this.txtTitreLa.Size = new System.Drawing.Size(184, 16);
            this.txtTitreLa.TabIndex = 11;
            this.txtTitreLa.Text =  "Largeur de calcul de la poussée";
            // 
            // txtLa
            // 
            this.txtLa.AllowDpiRescaling = true;
            this.txtLa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLa.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLa.IsKeyUpManaged = false;
            this.txtLa.IsLocalized = true;
            this.txtLa.IsReadOnly = false;
            this.txtLa.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLa.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLa.LabelText = "La_";
            this.txtLa.LabelUnitWidth = 30;
            this.txtLa.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLa.LabelWidth = 35;
            this.txtLa.Location = new System.Drawing.Point(249, 51);
            this.txtLa.Margin = new System.Windows.Forms.Padding(2);
            this.txtLa.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLa.Name = "txtLa";
            this.txtLa.Size = new System.Drawing.Size(144, 24);
            this.txtLa.TabIndex = 3;
            this.txtLa.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLa.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLa.TextBoxWidth = 61;
            // 
            // txtLb
            // 
            this.txtLb.AllowDpiRescaling = true;
            this.txtLb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLb.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLb.IsKeyUpManaged = false;
            this.txtLb.IsLocalized = true;
            this.txtLb.IsReadOnly = false;
            this.txtLb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLb.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLb.LabelText = "Lb_";
            this.txtLb.LabelUnitWidth = 30;
            this.txtLb.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtLb.LabelWidth = 35;
            this.txtLb.Location = new System.Drawing.Point(249, 78);
            this.txtLb.Margin = new System.Windows.Forms.Padding(2);
            this.txtLb.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLb.Name = "txtLb";
            this.txtLb.Size = new System.Drawing.Size(144, 24);
            this.txtLb.TabIndex = 4;
            this.txtLb.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLb.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLb.TextBoxWidth = 61;
            // 
            // txtE
            // 
            this.txtE.AllowDpiRescaling = true;
            this.txtE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtE.IsKeyUpManaged = false;
            this.txtE.IsLocalized = true;
            this.txtE.IsReadOnly = false;
            this.txtE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtE.LabelText = "e_";
            this.txtE.LabelUnitWidth = 30;
            this.txtE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtE.LabelWidth = 35;
            this.txtE.Location = new System.Drawing.Point(249, 105);
            this.txtE.Margin = new System.Windows.Forms.Padding(2);
            this.txtE.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtE.Name = "txtE";
            this.txtE.Size = new System.Drawing.Size(144, 24);
            this.txtE.TabIndex = 5;
            this.txtE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtE.TextBoxWidth = 61;
            // 
            // txtL2
            // 
            this.txtL2.AllowDpiRescaling = true;
            this.txtL2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtL2.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtL2.IsKeyUpManaged = false;
            this.txtL2.IsLocalized = true;
            this.txtL2.IsReadOnly = false;
            this.txtL2.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtL2.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtL2.LabelText = "L2_";
            this.txtL2.LabelUnitWidth = 30;
            this.txtL2.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtL2.LabelWidth = 35;
            this.txtL2.Location = new System.Drawing.Point(249, 157);
            this.txtL2.Margin = new System.Windows.Forms.Padding(2);
            this.txtL2.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtL2.Name = "txtL2";
            this.txtL2.Size = new System.Drawing.Size(144, 24);
            this.txtL2.TabIndex = 8;
            this.txtL2.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtL2.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtL2.TextBoxWidth = 61;
            // 
            // txtD
            // 
            this.txtD.AllowDpiRescaling = true;
            this.txtD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtD.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtD.IsKeyUpManaged = false;
            this.txtD.IsLocalized = true;
            this.txtD.IsReadOnly = false;
            this.txtD.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtD.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtD.LabelText = "D_";
            this.txtD.LabelUnitWidth = 30;
            this.txtD.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtD.LabelWidth = 35;
            this.txtD.Location = new System.Drawing.Point(249, 131);
            this.txtD.Margin = new System.Windows.Forms.Padding(2);
            this.txtD.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtD.Name = "txtD";
            this.txtD.Size = new System.Drawing.Size(144, 24);
            this.txtD.TabIndex = 7;
            this.txtD.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtD.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtD.TextBoxWidth = 61;
            // 
            // txtL1
            // 
            this.txtL1.AllowDpiRescaling = true;
            this.txtL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtL1.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtL1.IsKeyUpManaged = false;
            this.txtL1.IsLocalized = true;
            this.txtL1.IsReadOnly = false;
            this.txtL1.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtL1.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtL1.LabelText = "L1_";
            this.txtL1.LabelUnitWidth = 30;
            this.txtL1.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtL1.LabelWidth = 35;
            this.txtL1.Location = new System.Drawing.Point(276, 131);
            this.txtL1.Margin = new System.Windows.Forms.Padding(2);
            this.txtL1.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtL1.Name = "txtL1";
            this.txtL1.Size = new System.Drawing.Size(135, 24);
            this.txtL1.TabIndex = 6;
            this.txtL1.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtL1.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtL1.TextBoxWidth = 52;
            // 
            // tplTypeSol
            // 
            this.tplTypeSol.AutoSize = true;
            this.tplTypeSol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplTypeSol.ColumnCount = 2;
            this.tplTypeSol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tplTypeSol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplTypeSol.Controls.Add(this.cmbTypeSol, 1, 0);
            this.tplTypeSol.Controls.Add(this.lblTypeSol, 0, 0);
            this.tplTypeSol.Location = new System.Drawing.Point(11, 49);
            this.tplTypeSol.Margin = new System.Windows.Forms.Padding(0);
            this.tplTypeSol.Name = "tplTypeSol";
            this.tplTypeSol.RowCount = 1;
            this.tplTypeSol.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplTypeSol.Size = new System.Drawing.Size(384, 28);
            this.tplTypeSol.TabIndex = 1;
            // 
            // cmbTypeSol
            // 
            this.cmbTypeSol.IsControlLoading = false;
            this.cmbTypeSol.IsLocalized = true;
            this.cmbTypeSol.IsNotifyValueChangedControl = true;
            this.cmbTypeSol.Location = new System.Drawing.Point(123, 3);
            this.cmbTypeSol.Name = "cmbTypeSol";
            this.cmbTypeSol.Properties.AllowMouseWheel = false;
            this.cmbTypeSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypeSol.SelectedItemValue = null;
            this.cmbTypeSol.Size = new System.Drawing.Size(258, 22);
            this.cmbTypeSol.TabIndex = 0;
            // 
            // lblTypeSol
            // 
            this.lblTypeSol.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTypeSol.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTypeSol.Appearance.Options.UseForeColor = true;
            this.lblTypeSol.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.lblTypeSol.IsLocalized = true;
            this.lblTypeSol.IsPerSystemUnitData = false;
            this.lblTypeSol.Location = new System.Drawing.Point(3, 6);
            this.lblTypeSol.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblTypeSol.Name = "lblTypeSol";
            this.lblTypeSol.Size = new System.Drawing.Size(75, 16);
            this.lblTypeSol.TabIndex = 5;
            this.lblTypeSol.Text =  "Type de sol :";
            // 
            // tplMode
            // 
            this.tplMode.AutoSize = true;
            this.tplMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplMode.ColumnCount = 2;
            this.tplMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tplMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplMode.Controls.Add(this.lblModeSaisie, 0, 0);
            this.tplMode.Controls.Add(this.cmbModeSaisie, 1, 0);
            this.tplMode.Location = new System.Drawing.Point(11, 21);
            this.tplMode.Margin = new System.Windows.Forms.Padding(0);
            this.tplMode.Name = "tplMode";
            this.tplMode.RowCount = 1;
            this.tplMode.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplMode.Size = new System.Drawing.Size(384, 28);
            this.tplMode.TabIndex = 0;
            // 
            // lblModeSaisie
            // 
            this.lblModeSaisie.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModeSaisie.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblModeSaisie.Appearance.Options.UseForeColor = true;
            this.lblModeSaisie.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.lblModeSaisie.IsLocalized = true;
            this.lblModeSaisie.IsPerSystemUnitData = false;
            this.lblModeSaisie.Location = new System.Drawing.Point(3, 6);
            this.lblModeSaisie.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblModeSaisie.Name = "lblModeSaisie";
            this.lblModeSaisie.Size = new System.Drawing.Size(157, 16);
            this.lblModeSaisie.TabIndex = 5;
            this.lblModeSaisie.Text =  "Mode de saisie : ________";
            // 
            // cmbModeSaisie
            // 
            this.cmbModeSaisie.IsControlLoading = false;
            this.cmbModeSaisie.IsLocalized = true;
            this.cmbModeSaisie.IsNotifyValueChangedControl = true;
            this.cmbModeSaisie.Location = new System.Drawing.Point(123, 3);
            this.cmbModeSaisie.Name = "cmbModeSaisie";
            this.cmbModeSaisie.Properties.AllowMouseWheel = false;
            this.cmbModeSaisie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbModeSaisie.SelectedItemValue = null;
            this.cmbModeSaisie.Size = new System.Drawing.Size(258, 22);
            this.cmbModeSaisie.TabIndex = 0;
            // 
            // tplGeometrie
            // 
            this.tplGeometrie.AutoSize = true;
            this.tplGeometrie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplGeometrie.ColumnCount = 2;
            this.tplGeometrie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tplGeometrie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplGeometrie.Controls.Add(this.lblGeometrie, 0, 0);
            this.tplGeometrie.Controls.Add(this.cmbTypeGeometrie, 1, 0);
            this.tplGeometrie.Location = new System.Drawing.Point(11, 76);
            this.tplGeometrie.Margin = new System.Windows.Forms.Padding(0);
            this.tplGeometrie.Name = "tplGeometrie";
            this.tplGeometrie.RowCount = 1;
            this.tplGeometrie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplGeometrie.Size = new System.Drawing.Size(384, 28);
            this.tplGeometrie.TabIndex = 2;
            // 
            // lblGeometrie
            // 
            this.lblGeometrie.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGeometrie.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblGeometrie.Appearance.Options.UseForeColor = true;
            this.lblGeometrie.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.lblGeometrie.IsLocalized = true;
            this.lblGeometrie.IsPerSystemUnitData = false;
            this.lblGeometrie.Location = new System.Drawing.Point(3, 6);
            this.lblGeometrie.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblGeometrie.Name = "lblGeometrie";
            this.lblGeometrie.Size = new System.Drawing.Size(68, 16);
            this.lblGeometrie.TabIndex = 5;
            this.lblGeometrie.Text =  "Géométrie :";
            // 
            // cmbTypeGeometrie
            // 
            this.cmbTypeGeometrie.IsControlLoading = false;
            this.cmbTypeGeometrie.IsLocalized = true;
            this.cmbTypeGeometrie.IsNotifyValueChangedControl = true;
            this.cmbTypeGeometrie.Location = new System.Drawing.Point(123, 3);
            this.cmbTypeGeometrie.Name = "cmbTypeGeometrie";
            this.cmbTypeGeometrie.Properties.AllowMouseWheel = false;
            this.cmbTypeGeometrie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypeGeometrie.SelectedItemValue = null;
            this.cmbTypeGeometrie.Size = new System.Drawing.Size(258, 22);
            this.cmbTypeGeometrie.TabIndex = 0;
            // 
            // gbxResultats
            // 
            this.gbxResultats.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxResultats.Controls.Add(this.txtR);
            this.gbxResultats.Controls.Add(this.txtC);
            this.gbxResultats.Controls.Add(this.btnTransferer);
            this.gbxResultats.IsLocalized = true;
            this.gbxResultats.Location = new System.Drawing.Point(513, 313);
            this.gbxResultats.Name = "gbxResultats";
            this.gbxResultats.Size = new System.Drawing.Size(222, 123);
            this.gbxResultats.TabIndex = 2;
            this.gbxResultats.Text =  "Resultats _";
            // 
            // txtR
            // 
            this.txtR.AllowDpiRescaling = true;
            this.txtR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtR.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtR.IsKeyUpManaged = false;
            this.txtR.IsLocalized = true;
            this.txtR.IsReadOnly = true;
            this.txtR.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtR.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtR.LabelText = "R_";
            this.txtR.LabelUnitWidth = 30;
            this.txtR.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtR.LabelWidth = 35;
            this.txtR.Location = new System.Drawing.Point(14, 34);
            this.txtR.Margin = new System.Windows.Forms.Padding(2);
            this.txtR.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtR.Name = "txtR";
            this.txtR.Size = new System.Drawing.Size(151, 24);
            this.txtR.TabIndex = 2;
            this.txtR.TabStop = false;
            this.txtR.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtR.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtR.TextBoxWidth = 61;
            // 
            // txtC
            // 
            this.txtC.AllowDpiRescaling = true;
            this.txtC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtC.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtC.IsKeyUpManaged = false;
            this.txtC.IsLocalized = true;
            this.txtC.IsReadOnly = true;
            this.txtC.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtC.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtC.LabelText = "C_";
            this.txtC.LabelUnitWidth = 30;
            this.txtC.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtC.LabelWidth = 35;
            this.txtC.Location = new System.Drawing.Point(14, 61);
            this.txtC.Margin = new System.Windows.Forms.Padding(2);
            this.txtC.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtC.Name = "txtC";
            this.txtC.Size = new System.Drawing.Size(151, 24);
            this.txtC.TabIndex = 3;
            this.txtC.TabStop = false;
            this.txtC.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtC.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtC.TextBoxWidth = 61;
            // 
            // pbxImageAide
            // 
            this.pbxImageAide.Image = global::KRea.Properties.Resources.Assistant_rc_classique;
            this.pbxImageAide.Location = new System.Drawing.Point(7, 198);
            this.pbxImageAide.Name = "pbxImageAide";
            this.pbxImageAide.Size = new System.Drawing.Size(500, 238);
            this.pbxImageAide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxImageAide.TabIndex = 7;
            this.pbxImageAide.TabStop = false;
            // 
            // gbxLargeurCalcul
            // 
            this.gbxLargeurCalcul.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxLargeurCalcul.Controls.Add(this.txtLbResult);
            this.gbxLargeurCalcul.Controls.Add(this.txtLaResult);
            this.gbxLargeurCalcul.IsLocalized = true;
            this.gbxLargeurCalcul.Location = new System.Drawing.Point(513, 198);
            this.gbxLargeurCalcul.Name = "gbxLargeurCalcul";
            this.gbxLargeurCalcul.Size = new System.Drawing.Size(222, 109);
            this.gbxLargeurCalcul.TabIndex = 8;
            this.gbxLargeurCalcul.Text =  "Resultats _";
            // 
            // txtLbResult
            // 
            this.txtLbResult.AllowDpiRescaling = true;
            this.txtLbResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLbResult.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLbResult.IsKeyUpManaged = true;
            this.txtLbResult.IsLocalized = true;
            this.txtLbResult.IsReadOnly = true;
            this.txtLbResult.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLbResult.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtLbResult.LabelText = "K_";
            this.txtLbResult.LabelUnitWidth = 30;
            this.txtLbResult.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtLbResult.LabelWidth = 35;
            this.txtLbResult.Location = new System.Drawing.Point(14, 68);
            this.txtLbResult.Margin = new System.Windows.Forms.Padding(2);
            this.txtLbResult.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLbResult.Name = "txtLbResult";
            this.txtLbResult.Size = new System.Drawing.Size(140, 24);
            this.txtLbResult.TabIndex = 5;
            this.txtLbResult.TabStop = false;
            this.txtLbResult.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLbResult.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLbResult.TextBoxWidth = 57;
            // 
            // txtLaResult
            // 
            this.txtLaResult.AllowDpiRescaling = true;
            this.txtLaResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLaResult.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLaResult.IsKeyUpManaged = true;
            this.txtLaResult.IsLocalized = true;
            this.txtLaResult.IsReadOnly = true;
            this.txtLaResult.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLaResult.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtLaResult.LabelText = "K_";
            this.txtLaResult.LabelUnitWidth = 30;
            this.txtLaResult.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.txtLaResult.LabelWidth = 35;
            this.txtLaResult.Location = new System.Drawing.Point(14, 42);
            this.txtLaResult.Margin = new System.Windows.Forms.Padding(2);
            this.txtLaResult.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtLaResult.Name = "txtLaResult";
            this.txtLaResult.Size = new System.Drawing.Size(140, 24);
            this.txtLaResult.TabIndex = 4;
            this.txtLaResult.TabStop = false;
            this.txtLaResult.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLaResult.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLaResult.TextBoxWidth = 57;
            // 
            // AssistantRCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(747, 442);
            this.Controls.Add(this.gbxLargeurCalcul);
            this.Controls.Add(this.pbxImageAide);
            this.Controls.Add(this.gbxResultats);
            this.Controls.Add(this.gbxParams);
            this.Controls.Add(this.gbxZone);
            this.MinimumSize = new System.Drawing.Size(550, 32);
            this.Name = "AssistantRCForm";
            this.Text = "AssistantRCForm";
            ((System.ComponentModel.ISupportInitialize)(this.gbxZone)).EndInit();
            this.gbxZone.ResumeLayout(false);
            this.gbxZone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSols.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxParams)).EndInit();
            this.gbxParams.ResumeLayout(false);
            this.gbxParams.PerformLayout();
            this.tplTypeSol.ResumeLayout(false);
            this.tplTypeSol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeSol.Properties)).EndInit();
            this.tplMode.ResumeLayout(false);
            this.tplMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModeSaisie.Properties)).EndInit();
            this.tplGeometrie.ResumeLayout(false);
            this.tplGeometrie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeGeometrie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxResultats)).EndInit();
            this.gbxResultats.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImageAide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLargeurCalcul)).EndInit();
            this.gbxLargeurCalcul.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #endregion
    }
}
