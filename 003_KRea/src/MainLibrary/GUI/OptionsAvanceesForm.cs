/*
 * Edits a ProjectOptions object in place through a dialog of advanced computation settings. The
 * constructor fills the two method combos from their enums, then adjusts which entries exist or
 * are enabled depending on the running program, and OnDataUpdated loads the object's values into
 * the controls. CheckIntegrity goes the other way: it writes every control back into the object,
 * then checks that each numeric entry parses and is strictly positive. It runs whenever the
 * tolerance or precision box updates, and again on OK, where a failure keeps the dialog open. The
 * form never restores earlier values, so after Cancel the object keeps whatever those updates
 * already wrote.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Formulaire de saisie avancée des options
    /// </summary>
    public class OptionsAvanceesForm : DialogForm
    {
        /// <summary>
        /// The options object given by the caller, shared by reference: OnDataUpdated reads from it
        /// and CheckIntegrity writes into it.
        /// </summary>
        private ProjectOptions _TempOptionsSource;
        /// <summary>
        /// When true, the constructor disables the rupture methods and forces Bishop and the
        /// simplified slope method into the options.
        /// </summary>
        private bool lockedSpirales = false;

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="tempOptionsSource"></param>
        public OptionsAvanceesForm(ProjectOptions tempOptionsSource, bool eluActif)
        {
            // **************************************
            // définition des composants de la fenêtre
            // **************************************
            InitializeComponent();
            _TempOptionsSource = tempOptionsSource;
            // This disables the whole Miverix group, including the anchorage length checkbox.
            // CheckIntegrity still reads its controls and stores their contents.
            gbxOptionsMiverix.Enabled = eluActif;
            // **************************************
            // Combobox 
            // **************************************
            Tools.CreateComboBoxFromEnum(typeof(ActionOptionMiverix.EnumMethodeCalculMiverix), cmbMethodeMiverix, null);
            Tools.CreateComboBoxFromEnum(typeof(EnumMethodeTalusRisberme), cmbMethodeTalusRisberme, null);
            if (Program.ProgramName == Configuration.EnumProgram.PelviRen)
            {
                // On ajoute des description en double que pour certains cas de calcul spécial AM 
                cmbMethodeMiverix.GetItem(ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop).Description = TSLocalizer.Instance["EnumMethodeCalculMiverix.BishopAM", LocalizedGroup.Enumerations];
                // Under PelviRen only, both entries get the alternate localized descriptions and
                // the unsupported methods are removed from the lists rather than greyed out.
                cmbMethodeMiverix.GetItem(ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRupture).Description = TSLocalizer.Instance["EnumMethodeCalculMiverix.CalculRuptureAM", LocalizedGroup.Enumerations];
                cmbMethodeMiverix.RemoveItem(ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRuptureMultiSpirale);
                cmbMethodeTalusRisberme.RemoveItem(EnumMethodeTalusRisberme.CalculALaRupturePlan);
                cmbMethodeTalusRisberme.RemoveItem(EnumMethodeTalusRisberme.CalculALaRuptureArc);
            }
            else
            {
                // Outside PelviRen the two rupture slope methods stay listed but cannot be chosen.
                cmbMethodeTalusRisberme.DisableItem(EnumMethodeTalusRisberme.CalculALaRuptureArc);
                cmbMethodeTalusRisberme.DisableItem(EnumMethodeTalusRisberme.CalculALaRupturePlan);
                // This runs before OnDataUpdated, so the forced Bishop and simplified methods
                // written into the options are what the combos display afterwards.
                if (lockedSpirales)
                {
                    cmbMethodeMiverix.DisableItem(ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRupture);
                    cmbMethodeMiverix.DisableItem(ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRuptureMultiSpirale);
                    _TempOptionsSource.MethodeCalculMiverix = ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop;
                    cmbMethodeTalusRisberme.DisableItem(EnumMethodeTalusRisberme.CalculALaRupturePlan);
                    cmbMethodeTalusRisberme.DisableItem(EnumMethodeTalusRisberme.CalculALaRuptureArc);
                    _TempOptionsSource.MethodeTalusRisberme = EnumMethodeTalusRisberme.MethodeSimplifiee;
                }
            }
            // ******************
            // Changement données principales
            // ******************
            OnDataUpdated();
            // **************************************
            // Evènement
            // **************************************
            txtPrecisionGeometrie.ValueUpdated += TextBox_ValueUpdated;
            // Only these two boxes are wired, and only after the first load; the scan step and
            // slice count are validated solely when OK is pressed.
            txtToleranceConvergence.ValueUpdated += TextBox_ValueUpdated;
        }

        //---------------------------------------------------------------------

        /// <summary>
        /// Evenenement sur le bouton "valider quitter"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnValiderQuitter_Click(object sender, EventArgs e)
        {
            // The button carries DialogResult.OK, so resetting it to None keeps the dialog open
            // when a value is rejected. The options object has already received the entered values
            // at that point.
            if (!CheckIntegrity()) DialogResult = DialogResult.None;
        }

        //---------------------------------------------------------------------

        /// <summary>
        /// Evenement sur une mise à jour d'un textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_ValueUpdated(object sender, EventArgs e)
        {
            // The result is ignored here; the call is made for its side effect of storing the
            // entries. OnDataUpdated then refills the controls from the stored values, so the
            // boxes show what was actually kept.
            CheckIntegrity();
            // si un changement de donnees faire un changement de saisie
            OnDataUpdated();
        }

        //---------------------------------------------------------------------

        /// <summary>
        /// Gestion d'une mise à jour des données du source
        /// </summary>
        public void OnDataUpdated()
        {
            // **************************************************
            // Attention on evite de re-proc lors du chargement
            // **************************************************
            IsFormLoading = true;
            // IsFormLoading stays true across these assignments. Setting the Miverix combo can
            // also raise SelectedIndexChanged, which shows or hides the scan step and slice count
            // boxes.
            txtToleranceConvergence.SetValueFromSource(_TempOptionsSource.TolerenceConvergence);
            txtPrecisionGeometrie.SetValueFromSource(_TempOptionsSource.PrecisionGeometrie);
            txtPasBalayage.SetValueFromSource(_TempOptionsSource.PasDeBalayageMiverix);
            txtNbDecoup.SetValueFromSource(_TempOptionsSource.NombreDecoupage);
            cmbMethodeMiverix.SelectedItemValue = _TempOptionsSource.MethodeCalculMiverix;
            cmbMethodeTalusRisberme.SelectedItemValue = _TempOptionsSource.MethodeTalusRisberme;
            chkPriseEnCompteLongueur.Checked = _TempOptionsSource.PriseEnCompteScellement;
            IsFormLoading = false;
        }

        //---------------------------------------------------------------------

        // Vérification de l'intégrité des données saisies
        public bool CheckIntegrity()
        {
            // Every field is processed even after an error, so all messages are attached in a
            // single pass rather than only the first.
            bool hasError = false;
            // Stockage des données
            _TempOptionsSource.PriseEnCompteScellement = chkPriseEnCompteLongueur.Checked;

            // This stored method is what the Bishop test further down reads, so it must be written
            // first. An empty selection falls back to Bishop.
            if (cmbMethodeMiverix.SelectedItemValue != null)
                _TempOptionsSource.MethodeCalculMiverix = (ActionOptionMiverix.EnumMethodeCalculMiverix)cmbMethodeMiverix.SelectedItemValue;
            else _TempOptionsSource.MethodeCalculMiverix = ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop;

            if (cmbMethodeTalusRisberme.SelectedItemValue != null)
                _TempOptionsSource.MethodeTalusRisberme = (EnumMethodeTalusRisberme)cmbMethodeTalusRisberme.SelectedItemValue;
            else _TempOptionsSource.MethodeTalusRisberme = EnumMethodeTalusRisberme.SurchargesEquivalentes;

            // The raw text is saved first so that CheckDataFormat examines the user's input, not
            // the previous value.
            _TempOptionsSource.TolerenceConvergence.SaveInputValue(txtToleranceConvergence.Text);
            Data dataResult = Tools.CheckDataFormat(_TempOptionsSource.TolerenceConvergence, (ErrorMessages)null);
            if (!Data.IsNullOrVoid(dataResult))
            {
                // Zero counts as invalid. For example, a tolerance of 0 gets the
                // TolerenceIterations message and sets hasError, yet the next line still copies it
                // into the options so the message travels with the value.
                if (dataResult.Value <= 0)
                {
                    dataResult.ErrorMessages.Add("OptionsAvanceesForm.TolerenceIterations");
                    hasError = true;
                }
                _TempOptionsSource.TolerenceConvergence.CopyFrom(dataResult);
            }
            else
            {
                // A null or void result means the text could not be turned into a value; no
                // message is added here and the stored data is left as SaveInputValue set it.
                hasError = true;
            }

            _TempOptionsSource.PrecisionGeometrie.SaveInputValue(txtPrecisionGeometrie.Text);
            dataResult = Tools.CheckDataFormat(_TempOptionsSource.PrecisionGeometrie, (ErrorMessages)null);
            if (!Data.IsNullOrVoid(dataResult))
            {
                // Same rule as the tolerance: the precision must be strictly greater than zero.
                if (dataResult.Value <= 0)
                {
                    dataResult.ErrorMessages.Add("OptionsAvanceesForm.PrecisionGeometrie");
                    hasError = true;
                }
                _TempOptionsSource.PrecisionGeometrie.CopyFrom(dataResult);
            }
            else
            {
                hasError = true;
            }

            // Slice count and scan step are read and checked only for methods other than Bishop,
            // which matches the boxes shown in cmbMethodeMiverix_SelectedIndexChanged. Under Bishop,
            // the hidden boxes are ignored and the stored values stay as they were.
            if (_TempOptionsSource.MethodeCalculMiverix != ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop)
            {
                _TempOptionsSource.NombreDecoupage.SaveInputValue(txtNbDecoup.Text);
                dataResult = Tools.CheckDataFormat(_TempOptionsSource.NombreDecoupage, (ErrorMessages)null);
                if (!Data.IsNullOrVoid(dataResult))
                {
                    if (dataResult.Value <= 0)
                    {
                        // A slice count of zero or below is refused with the NombreDecoupage
                        // message.
                        dataResult.ErrorMessages.Add("OptionsAvanceesForm.NombreDecoupage");
                        hasError = true;
                    }
                    _TempOptionsSource.NombreDecoupage.CopyFrom(dataResult);
                }
                else
                {
                    hasError = true;
                }

                _TempOptionsSource.PasDeBalayageMiverix.SaveInputValue(txtPasBalayage.Text);
                dataResult = Tools.CheckDataFormat(_TempOptionsSource.PasDeBalayageMiverix, (ErrorMessages)null);
                if (!Data.IsNullOrVoid(dataResult))
                {
                    if (dataResult.Value <= 0)
                    {
                        // A scan step of zero or below is refused with the PasDeBalayageMiverix
                        // message.
                        dataResult.ErrorMessages.Add("OptionsAvanceesForm.PasDeBalayageMiverix");
                        hasError = true;
                    }
                    _TempOptionsSource.PasDeBalayageMiverix.CopyFrom(dataResult);
                }
                else
                {
                    hasError = true;
                }
            }
            // True only when none of the checked fields failed to parse or was zero or negative.
            return !hasError;
        }

        //---------------------------------------------------------------------

        private void cmbMethodeMiverix_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, visibility is left as it was.
            if (cmbMethodeMiverix.SelectedItemValue != null)
            {
                // Both boxes are hidden under Bishop and shown for every other method, which
                // matches the fields CheckIntegrity validates.
                txtPasBalayage.Visible = (ActionOptionMiverix.EnumMethodeCalculMiverix)cmbMethodeMiverix.SelectedItemValue != ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop;
                txtNbDecoup.Visible = (ActionOptionMiverix.EnumMethodeCalculMiverix)cmbMethodeMiverix.SelectedItemValue != ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop;
            }
        }


        #region Formulaire généré par le concepteur

        #region Déclarations

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Holds the convergence tolerance, geometry precision and slope method controls; unlike
        /// the Miverix group, the constructor never disables it.
        /// </summary>
        private KReaGroupBox gbxOptionsCalcul;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private KReaButton btnAnnuler;
        private KReaButton btnValiderQuitter;
        /// <summary>
        /// Holds the anchorage length checkbox, the Miverix method combo, the slice count and the
        /// scan step; the constructor enables it according to eluActif.
        /// </summary>
        private KReaGroupBox gbxOptionsMiverix;
        /// <summary>
        /// Shown only when the Miverix method is not Bishop.
        /// </summary>
        private KReaLabelValue txtPasBalayage;
        private KReaLabelValue txtNbDecoup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KReaComboBox cmbMethodeMiverix;
        private KReaLabel lblMethodeCalcul;
        private KReaLabelValue txtPrecisionGeometrie;
        private KReaLabelValue txtToleranceConvergence;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private KReaComboBox cmbMethodeTalusRisberme;
        private KReaLabel lblMethodeTalusRisberme;
        private KReaCheckBox chkPriseEnCompteLongueur;

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Méthode de nettoyage des ressources utilisées.
        /// </summary>
        ///<param name="disposing">vrai si les ressources managées doivent être supprimées ; sinon, faux.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, then the base form
            // disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne pas modifier
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAnnuler = new KReaButton();
            this.btnValiderQuitter = new KReaButton();
            this.gbxOptionsMiverix = new KReaGroupBox();
            this.chkPriseEnCompteLongueur = new KReaCheckBox();
            this.txtPasBalayage = new KReaLabelValue();
            this.txtNbDecoup = new KReaLabelValue();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbMethodeMiverix = new KReaComboBox();
            this.lblMethodeCalcul = new KReaLabel();
            this.gbxOptionsCalcul = new KReaGroupBox();
            this.txtPrecisionGeometrie = new KReaLabelValue();
            this.txtToleranceConvergence = new KReaLabelValue();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbMethodeTalusRisberme = new KReaComboBox();
            this.lblMethodeTalusRisberme = new KReaLabel();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsMiverix)).BeginInit();
            this.gbxOptionsMiverix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriseEnCompteLongueur.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethodeMiverix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsCalcul)).BeginInit();
            this.gbxOptionsCalcul.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethodeTalusRisberme.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            // 
            // kReaToolTip.Appearance
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.87047F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.12953F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.gbxOptionsMiverix, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.gbxOptionsCalcul, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(824, 185);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.Controls.Add(this.btnAnnuler, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnValiderQuitter, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(413, 151);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(408, 31);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.IsLocalized = true;
            this.btnAnnuler.Location = new System.Drawing.Point(175, 5);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(110, 23);
            this.btnAnnuler.TabIndex = 10;
            this.btnAnnuler.Text = "Annuler_";
            // 
            // btnValiderQuitter
            // 
            this.btnValiderQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValiderQuitter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnValiderQuitter.IsLocalized = true;
            this.btnValiderQuitter.Location = new System.Drawing.Point(295, 5);
            this.btnValiderQuitter.Name = "btnValiderQuitter";
            this.btnValiderQuitter.Size = new System.Drawing.Size(110, 23);
            this.btnValiderQuitter.TabIndex = 11;
            this.btnValiderQuitter.Text = "Valider et Quitter_";
            this.btnValiderQuitter.Click += new System.EventHandler(this.btnValiderQuitter_Click);
            // 
            // gbxOptionsMiverix
            // 
            this.gbxOptionsMiverix.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxOptionsMiverix.Controls.Add(this.chkPriseEnCompteLongueur);
            this.gbxOptionsMiverix.Controls.Add(this.txtPasBalayage);
            this.gbxOptionsMiverix.Controls.Add(this.txtNbDecoup);
            this.gbxOptionsMiverix.Controls.Add(this.tableLayoutPanel3);
            this.gbxOptionsMiverix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxOptionsMiverix.IsLocalized = true;
            this.gbxOptionsMiverix.Location = new System.Drawing.Point(413, 3);
            this.gbxOptionsMiverix.Name = "gbxOptionsMiverix";
            this.gbxOptionsMiverix.Size = new System.Drawing.Size(408, 142);
            this.gbxOptionsMiverix.TabIndex = 2;
            this.gbxOptionsMiverix.Text = "Options Miverix_";
            // 
            // chkPriseEnCompteLongueur
            // 
            this.chkPriseEnCompteLongueur.Location = new System.Drawing.Point(5, 24);
            this.chkPriseEnCompteLongueur.Name = "chkPriseEnCompteLongueur";
            this.chkPriseEnCompteLongueur.Properties.Caption = "Prise en compte de la longueur de scellement_";
            this.chkPriseEnCompteLongueur.Size = new System.Drawing.Size(398, 19);
            this.chkPriseEnCompteLongueur.TabIndex = 14;
            // 
            // txtPasBalayage
            // 
            this.txtPasBalayage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPasBalayage.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPasBalayage.IsKeyUpManaged = false;
            this.txtPasBalayage.IsLocalized = true;
            this.txtPasBalayage.IsReadOnly = false;
            this.txtPasBalayage.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtPasBalayage.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPasBalayage.LabelText = "Pas de balayage_";
            this.txtPasBalayage.LabelUnitWidth = 21;
            this.txtPasBalayage.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPasBalayage.LabelWidth = 86;
            this.txtPasBalayage.Location = new System.Drawing.Point(4, 106);
            this.txtPasBalayage.Margin = new System.Windows.Forms.Padding(2);
            this.txtPasBalayage.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPasBalayage.Name = "txtPasBalayage";
            this.txtPasBalayage.Size = new System.Drawing.Size(302, 21);
            this.txtPasBalayage.TabIndex = 13;
            this.txtPasBalayage.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPasBalayage.TextBoxWidth = 70;
            // 
            // txtNbDecoup
            // 
            this.txtNbDecoup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNbDecoup.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNbDecoup.IsKeyUpManaged = false;
            this.txtNbDecoup.IsLocalized = true;
            this.txtNbDecoup.IsReadOnly = false;
            this.txtNbDecoup.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtNbDecoup.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNbDecoup.LabelText = "Nombre de découpage_";
            this.txtNbDecoup.LabelUnitWidth = 21;
            this.txtNbDecoup.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNbDecoup.LabelWidth = 115;
            this.txtNbDecoup.Location = new System.Drawing.Point(3, 81);
            this.txtNbDecoup.Margin = new System.Windows.Forms.Padding(2);
            this.txtNbDecoup.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtNbDecoup.Name = "txtNbDecoup";
            this.txtNbDecoup.Size = new System.Drawing.Size(303, 21);
            this.txtNbDecoup.TabIndex = 12;
            this.txtNbDecoup.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNbDecoup.TextBoxWidth = 70;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.8998F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.1002F));
            this.tableLayoutPanel3.Controls.Add(this.cmbMethodeMiverix, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblMethodeCalcul, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(4, 48);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(399, 26);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // cmbMethodeMiverix
            // 
            this.cmbMethodeMiverix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMethodeMiverix.IsControlLoading = false;
            this.cmbMethodeMiverix.IsLocalized = true;
            this.cmbMethodeMiverix.IsNotifyValueChangedControl = true;
            this.cmbMethodeMiverix.Location = new System.Drawing.Point(202, 3);
            this.cmbMethodeMiverix.Name = "cmbMethodeMiverix";
            this.cmbMethodeMiverix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMethodeMiverix.SelectedItemValue = null;
            this.cmbMethodeMiverix.Size = new System.Drawing.Size(194, 20);
            this.cmbMethodeMiverix.TabIndex = 12;
            this.cmbMethodeMiverix.SelectedIndexChanged += new System.EventHandler(this.cmbMethodeMiverix_SelectedIndexChanged);
            // 
            // lblMethodeCalcul
            // 
            this.lblMethodeCalcul.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMethodeCalcul.DataTypeName = CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblMethodeCalcul.IsLocalized = true;
            this.lblMethodeCalcul.IsPerSystemUnitData = false;
            this.lblMethodeCalcul.Location = new System.Drawing.Point(3, 3);
            this.lblMethodeCalcul.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblMethodeCalcul.Name = "lblMethodeCalcul";
            this.lblMethodeCalcul.Size = new System.Drawing.Size(93, 13);
            this.lblMethodeCalcul.TabIndex = 11;
            this.lblMethodeCalcul.Text = "Méthode de calcul :";
            // 
            // gbxOptionsCalcul
            // 
            this.gbxOptionsCalcul.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxOptionsCalcul.Controls.Add(this.txtPrecisionGeometrie);
            this.gbxOptionsCalcul.Controls.Add(this.txtToleranceConvergence);
            this.gbxOptionsCalcul.Controls.Add(this.tableLayoutPanel4);
            this.gbxOptionsCalcul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxOptionsCalcul.IsLocalized = true;
            this.gbxOptionsCalcul.Location = new System.Drawing.Point(3, 3);
            this.gbxOptionsCalcul.Name = "gbxOptionsCalcul";
            this.gbxOptionsCalcul.Size = new System.Drawing.Size(404, 142);
            this.gbxOptionsCalcul.TabIndex = 1;
            this.gbxOptionsCalcul.Text = "Options de calcul_";
            // 
            // txtPrecisionGeometrie
            // 
            this.txtPrecisionGeometrie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPrecisionGeometrie.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPrecisionGeometrie.IsKeyUpManaged = false;
            this.txtPrecisionGeometrie.IsLocalized = true;
            this.txtPrecisionGeometrie.IsReadOnly = false;
            this.txtPrecisionGeometrie.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtPrecisionGeometrie.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPrecisionGeometrie.LabelText = "Précision d’interprétation de la géométrie_";
            this.txtPrecisionGeometrie.LabelUnitWidth = 21;
            this.txtPrecisionGeometrie.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPrecisionGeometrie.LabelWidth = 203;
            this.txtPrecisionGeometrie.Location = new System.Drawing.Point(4, 48);
            this.txtPrecisionGeometrie.Margin = new System.Windows.Forms.Padding(2);
            this.txtPrecisionGeometrie.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtPrecisionGeometrie.Name = "txtPrecisionGeometrie";
            this.txtPrecisionGeometrie.Size = new System.Drawing.Size(330, 21);
            this.txtPrecisionGeometrie.TabIndex = 8;
            this.txtPrecisionGeometrie.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPrecisionGeometrie.TextBoxWidth = 70;
            // 
            // txtToleranceConvergence
            // 
            this.txtToleranceConvergence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtToleranceConvergence.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtToleranceConvergence.IsKeyUpManaged = false;
            this.txtToleranceConvergence.IsLocalized = true;
            this.txtToleranceConvergence.IsReadOnly = false;
            this.txtToleranceConvergence.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtToleranceConvergence.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtToleranceConvergence.LabelText = "Tolérance relative contrôlant la convergence_";
            this.txtToleranceConvergence.LabelUnitWidth = 21;
            this.txtToleranceConvergence.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtToleranceConvergence.LabelWidth = 221;
            this.txtToleranceConvergence.Location = new System.Drawing.Point(4, 23);
            this.txtToleranceConvergence.Margin = new System.Windows.Forms.Padding(2);
            this.txtToleranceConvergence.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtToleranceConvergence.Name = "txtToleranceConvergence";
            this.txtToleranceConvergence.Size = new System.Drawing.Size(330, 21);
            this.txtToleranceConvergence.TabIndex = 7;
            this.txtToleranceConvergence.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtToleranceConvergence.TextBoxWidth = 70;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.8998F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.1002F));
            this.tableLayoutPanel4.Controls.Add(this.cmbMethodeTalusRisberme, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblMethodeTalusRisberme, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(5, 79);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(394, 26);
            this.tableLayoutPanel4.TabIndex = 11;
            // 
            // cmbMethodeTalusRisberme
            // 
            this.cmbMethodeTalusRisberme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMethodeTalusRisberme.IsControlLoading = false;
            this.cmbMethodeTalusRisberme.IsLocalized = true;
            this.cmbMethodeTalusRisberme.IsNotifyValueChangedControl = true;
            this.cmbMethodeTalusRisberme.Location = new System.Drawing.Point(199, 3);
            this.cmbMethodeTalusRisberme.Name = "cmbMethodeTalusRisberme";
            this.cmbMethodeTalusRisberme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMethodeTalusRisberme.SelectedItemValue = null;
            this.cmbMethodeTalusRisberme.Size = new System.Drawing.Size(192, 20);
            this.cmbMethodeTalusRisberme.TabIndex = 8;
            // 
            // lblMethodeTalusRisberme
            // 
            this.lblMethodeTalusRisberme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMethodeTalusRisberme.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMethodeTalusRisberme.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMethodeTalusRisberme.DataTypeName = CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblMethodeTalusRisberme.IsLocalized = true;
            this.lblMethodeTalusRisberme.IsPerSystemUnitData = false;
            this.lblMethodeTalusRisberme.Location = new System.Drawing.Point(3, 3);
            this.lblMethodeTalusRisberme.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblMethodeTalusRisberme.Name = "lblMethodeTalusRisberme";
            this.lblMethodeTalusRisberme.Size = new System.Drawing.Size(136, 13);
            this.lblMethodeTalusRisberme.TabIndex = 7;
            this.lblMethodeTalusRisberme.Text = "Méthode de calcul utilisée :_";
            // 
            // OptionsAvanceesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 185);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Name = "OptionsAvanceesForm";
            this.Text = "OptionsAvanceesForm";
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsMiverix)).EndInit();
            this.gbxOptionsMiverix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPriseEnCompteLongueur.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethodeMiverix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsCalcul)).EndInit();
            this.gbxOptionsCalcul.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethodeTalusRisberme.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
