/*
 * Edits one strut action (ActionButon) in one of three modes picked on a radio group: activate a
 * new strut, deactivate an existing one chosen in a combo, or modify one. The constructor
 * subscribes the panel to the action, keeps a private copy of its assistant data, and fills the
 * radio groups. It then calls OnDataUpdated to load values and show the controls for the current
 * mode. OnSaveToData writes the controls back into the action. The assistant button runs a
 * stiffness-calculation dialog on the private copy, puts the resulting K and P into the fields,
 * and requests a save. OnDataUpdated must always find the radio groups already populated, so
 * InitPanel has to run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KRea.Properties;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Assistants;
using KRea.Gui.Forms;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Acts as an event sink for its action: the constructor subscribes it, and OnShallUnsubscribe
    /// detaches it through the same Tools helper.
    /// </summary>
    public class ButonPanel : ActionPanel, IEventSink<KReaAction>
    {

        #region Private fields

        /// <summary>
        /// Action type captured once from the source; it is passed to the assistant form both when
        /// the form is built and when results are read back.
        /// </summary>
        private EnumActions _TypeAction;
        /// <summary>
        /// Panel-owned working copy of the assistant data. It stays null until the source carries
        /// assistant data or the assistant button is first clicked. Its contents reach the action
        /// only in OnSaveToData.
        /// </summary>
        private AssistantButon _AssistantButon = null;
        private KReaButton btnAssistant;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ButonPanel"/> class.
        /// </summary>
        /// <param name="actionButon">The strut action.</param>
        public ButonPanel( ActionButon actionButon )
        {
            // do not insert any code before that
            InitializeComponent();

            // data binding
            Tools.SubscribeSinkToSource( this , actionButon );
            AddValueUpdatedHandler( this , ValueUpdatedEvent );

            _TypeAction = actionButon.TypeAction;

            // On récupère pas directement la valeur en mémoire de l'assistant du buton parce que sinon elle est modifié en temps réel,
            // alors qu'on souhaite pouvoir annuler la saisie de l'assistant si on ferme la fenêtre sans valider
            if( actionButon.AssistantButon != null )
            {
                _AssistantButon = new AssistantButon();
                _AssistantButon.CopyFrom( actionButon.AssistantButon );
            }

            // InitPanel must come before OnDataUpdated, which sets SelectedItem on the activation
            // radio group that InitPanel fills.
            InitPanel( actionButon );
            OnDataUpdated( actionButon );
        }

        /// <summary>
        /// Called once from the constructor; sets the group caption and builds the side and
        /// activation radio groups.
        /// </summary>
        private void InitPanel( KReaAction source )
        {
            // set the caption
            gbxAction.Text = "Definition d'un buton_";

            ChargeControls( source );
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Called when [source updated].
        /// </summary>
        /// <param name="actionSource">The data source.</param>
        public void OnDataUpdated( KReaAction actionSource )
        {
            base.OnDataUpdated( actionSource );

            // Marks the panel as loading for the whole reload; the flag is cleared only at the end
            // of this method.
            IsPanelLoading = true;
            ActionButon source = ( ActionButon )actionSource;

            source.CheckIntegrity();

            // Set before the switch because InitFromAction branches on this radio's SelectedItem,
            // not on source.TypeActivation.
            ctlActivationDesactivationRadio.SelectedItem = source.TypeActivation;

            // The target combo is rebuilt on each reload, labelled through
            // GenerateDesactivationComboString. Its item count later decides whether Desactiver
            // and Modifier can be chosen.
            Tools.CreateComboBoxDesactivation( cmbNumAction, EnumActions.Buton,GenerateDesactivationComboString, actionSource , false );

            // Activer fills every field from the action itself. Desactiver only selects the target
            // in the combo. Modifier fills the fields (geometry from the target) and then selects
            // the target.
            switch( source.TypeActivation )
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction( source );
                    break;

                case EnumActiverDesactiver.Desactiver:
                    if (source.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(source.ActionCible.Identifiant);
                    }
                    else
                    {
                        // With no target, the combo is cleared and flagged with the localized "no
                        // selection" error key.
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;

                case EnumActiverDesactiver.Modifier:
                    if (source.ActionCible != null)
                    {
                        InitFromAction(source);
                        cmbNumAction.SelectionneActionByGuid(source.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
            }

            // Runs after the values are loaded, since it reads flags such as OptionElastoplastique
            // and ChangePrecontrainte from the source.
            AfficheMasqueControls( source );

            // Any side other than Gauche shows the right-hand picture.
            if( actionSource.CoteApplication == EnumCoteParoi.Gauche )
                pbxAction.Image = Resources.Action_ButonGauche;
            else
                pbxAction.Image = Resources.Action_ButonDroite;

            // Permet d'appeler le check des valeurs null
            Tools.UpdateControlsIfFormEmpty( this );

            IsPanelLoading = false;
        }

        /// <summary>
        /// Called when [save to data].
        /// </summary>
        /// <param name="actionSource">The data source.</param>
        public void OnSaveToData( KReaAction actionSource )
        {
            base.OnSaveToData( actionSource );

            ActionButon source = ( ActionButon )actionSource;

            // Ensures at least one working mode is saved. For example, if both boxes are unchecked
            // and the source currently has TravailEnCompression true, traction gets checked;
            // otherwise compression gets checked.
            if( chkModeCompression.Checked == false && chkModeTraction.Checked == false )
            {
                if( source.TravailEnCompression )
                    chkModeTraction.Checked = true;
                else
                    chkModeCompression.Checked = true;
            }

            // A null selection leaves the previously stored TypeActivation unchanged.
            if( ctlActivationDesactivationRadio.SelectedItem != null )
                source.TypeActivation = ( EnumActiverDesactiver )ctlActivationDesactivationRadio.SelectedItem; 

            // Cleared first and reassigned at the end only for modes that need a target, so an
            // Activer action never keeps an old target.
            source.ActionCible = null;

            // Desactiver skips every field below; only the target is stored for it.
            if( source.TypeActivation != EnumActiverDesactiver.Desactiver )
            {
                source.Raideur.SaveInputValue( txtAncrageK.Text );
                source.NiveauApplication.SaveInputValue( txtAncrageZa.Text );
                // ChangePrecontrainte is written only in Modifier, but P is saved in both Activer
                // and Modifier whatever the checkbox says.
                if( source.TypeActivation == EnumActiverDesactiver.Modifier )
                    source.ChangePrecontrainte = chkPrecontrainte.Checked;
                source.Precontrainte.SaveInputValue( txtAncrageP.Text );

                if( ctlCoteAncrageRadio.SelectedItem != null )
                {
                    source.CoteApplication = ( EnumCoteParoi )ctlCoteAncrageRadio.SelectedItem;
                }


                source.TravailEnTraction = chkModeTraction.Checked;
                source.TravailEnCompression = chkModeCompression.Checked;

                source.Angle.SaveInputValue( txtAncrageAlpha.Text );

                source.OptionElastoplastique = chkParamAvances.Checked;
                // Fmax and Fmin are saved only when elastoplastic behaviour is checked; otherwise
                // the source keeps its previous values.
                if( chkParamAvances.Checked )
                {
                    source.EffortMaximal.SaveInputValue( txtAncrageFmax.Text );
                    source.EffortMinimal.SaveInputValue( txtAncrageFmin.Text );
                }

                // The working copy is copied into the source (creating its assistant object if
                // needed), so assistant edits count only once saved.
                if( _AssistantButon != null )
                {
                    if( source.AssistantButon == null )
                        source.AssistantButon = new AssistantButon();

                    source.AssistantButon.CopyFrom( _AssistantButon );
                }
            }

            // Any mode whose underlying enum value is nonzero takes its target from the combo.
            if(( uint )source.TypeActivation > 0 )
            {
                // The combo item value is cast to ActionDesactivable; an empty selection stores
                // null.
                if( cmbNumAction.SelectedItemValue != null )
                    source.ActionCible = ( ActionDesactivable )cmbNumAction.SelectedItemValue;
                else
                    source.ActionCible = null;
            }
        }

        /// <summary>
        /// Called when [should unsubscribe].
        /// </summary>
        /// <param name="actionSource">The data source.</param>
        public void OnShallUnsubscribe( KReaAction actionSource )
        {
            Tools.UnSubscribeSinkFromSource( this , actionSource );
        }

        /// <summary>
        /// Builds one combo label. With NumeroAction 3 in phase 2 it reads "3 (&lt;Phase&gt; 2)
        /// &lt;za&gt; &lt;value unit&gt; | &lt;K&gt; &lt;value unit&gt;", with the bracketed words
        /// localized. A null action yields an empty string; any non-ActionButon throws on the cast.
        /// </summary>
        public string GenerateDesactivationComboString( KReaAction action )
        {
            if( action == null )
                return String.Empty;
            else
            {
                ActionButon buton = ( ActionButon )action;
                return string.Format( "{0} ({1} {2}) {3} {4} | {5} {6}" ,
                    buton.NumeroAction ,
                    Project.Localizer["CommonMessages.Phase" , LocalizedGroup.Messages] , buton.ParentPhase.NumeroPhase ,
                    Project.Localizer["ButonPanel.Control.txtAncrageZa" , LocalizedGroup.Controls] , buton.NiveauApplication.DisplayValueAndUnit ,
                    Project.Localizer["ButonPanel.Control.txtAncrageK" , LocalizedGroup.Controls] , buton.Raideur.DisplayValueAndUnit );
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialises combos and texts according to a divers data structure
        /// </summary>
        private void ChargeControls( KReaAction source )
        {
            // The side radio group is built from the action's screen number.
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteAncrageRadio, source.GetNumEcran());

            string activer = Project.Localizer["EnumActiverDesactiver.Activer" , LocalizedGroup.Enumerations];
            string desactiver = Project.Localizer["EnumActiverDesactiver.Desactiver" , LocalizedGroup.Enumerations];
            string modifier = Project.Localizer["EnumActiverDesactiver.Modifier" , LocalizedGroup.Enumerations];

            // Enum.GetValues returns values sorted by their underlying value, so the label array
            // must follow that order. AfficheMasqueControls relies on Desactiver and Modifier
            // being items 1 and 2.
            Tools.CreateRadioGroupFromArrays( ctlActivationDesactivationRadio , Enum.GetValues( typeof( EnumActiverDesactiver ) ) , new string[] { activer , desactiver , modifier } );
        }

        /// <summary>
        /// Changes certain control visibility according to user choices
        /// </summary>
        private void AfficheMasqueControls( ActionButon source )
        {
            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteAncrageRadio, source.GetNumEcran());

            // Desactiver and Modifier stay disabled while the combo lists no strut to target.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = (cmbNumAction.Properties.Items.Count > 0);
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = (cmbNumAction.Properties.Items.Count > 0);

            switch( source.TypeActivation )
            {
                case EnumActiverDesactiver.Activer:
                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    // Forces an immediate repaint of the group box just made visible.
                    gbxDefinitionAncrage.Update();
                    chkPrecontrainte.Visible = false;

                    chkModeCompression.Visible = true;
                    chkModeTraction.Visible = true;

                    ctlCoteAncrageRadio.Visible = true;
                    txtAncrageZa.Visible = true;
                    txtAncrageAlpha.Visible = true;
                    // Visibility follows the source's stored flags, not the checkboxes, so it
                    // reflects the last loaded or saved state: Fmax goes with compression, Fmin
                    // with traction.
                    txtAncrageFmax.Visible = ( source.OptionElastoplastique && source.TravailEnCompression );
                    txtAncrageFmin.Visible = ( source.OptionElastoplastique && source.TravailEnTraction );

                    txtAncrageP.Visible = true;

                    break;

                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    break;

                case EnumActiverDesactiver.Modifier:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;

                    chkPrecontrainte.Visible = true;
                    // The checkbox is reset from the source, and it then decides whether the P
                    // field is shown.
                    chkPrecontrainte.Checked = source.ChangePrecontrainte;
                    txtAncrageP.Visible = chkPrecontrainte.Checked;

                    chkModeCompression.Visible = false;
                    chkModeTraction.Visible = false;

                    ctlCoteAncrageRadio.Visible = false;
                    txtAncrageZa.Visible = false;
                    txtAncrageAlpha.Visible = false;
                    txtAncrageFmax.Visible = ( source.OptionElastoplastique && source.TravailEnCompression );
                    txtAncrageFmin.Visible = ( source.OptionElastoplastique && source.TravailEnTraction );

                    break;
            }

            // The configuration switch overrides whatever the mode switch decided for the
            // elastoplastic controls.
            if( !Configuration.ActivateElastoplasticParameters )
            {
                txtAncrageFmax.Visible = false;
                txtAncrageFmin.Visible = false;
                chkParamAvances.Visible = false;
            }
        }

        /// <summary>
        /// Initialises action datas form action object -- used to transfer values from deactivated anchor during its deactivation process.
        /// </summary>
        /// <param name="action">The strut action.</param>
        private void InitFromAction( ActionButon action )
        {
            // The null branch resets the fields to defaults: left side, empty values, compression
            // only.
            if( action == null )
            {
                ctlCoteAncrageRadio.SelectedItem = EnumCoteParoi.Gauche;
                txtAncrageZa.Text = String.Empty;
                txtAncrageK.Text = String.Empty;
                txtAncrageP.Text = String.Empty;
                txtAncrageAlpha.Text = String.Empty;
                txtAncrageFmin.Text = String.Empty;
                txtAncrageFmax.Text = String.Empty;
                chkParamAvances.Checked = false;
                chkModeTraction.Checked = false;
                chkModeCompression.Checked = true;
            }
            else
            {
                // Activer shows the action's own number, side, level, angle and modes.
                if( ( EnumActiverDesactiver )ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer )
                {
                    lblAncrageNumero.Text = action.NumeroAction.ToString();
                    ctlCoteAncrageRadio.SelectedItem = action.CoteApplication;
                    txtAncrageZa.SetValueFromSource( action.NiveauApplication );
                    txtAncrageAlpha.SetValueFromSource( action.Angle );
                    chkModeTraction.Checked = action.TravailEnTraction;
                    chkModeCompression.Checked = action.TravailEnCompression;
                }
                else if( ( EnumActiverDesactiver )ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier && action.ActionCible != null )
                {
                    ctlCoteAncrageRadio.SelectedItem = action.ActionCible.CoteApplication;
                    txtAncrageZa.SetValueFromSource( ( ( ActionButon )action.ActionCible ).NiveauApplication );
                    txtAncrageAlpha.SetValueFromSource( ( ( ActionButon )action.ActionCible ).Angle );
                    chkModeTraction.Checked = ( ( ActionButon )action.ActionCible ).TravailEnTraction;
                    chkModeCompression.Checked = ( ( ActionButon )action.ActionCible ).TravailEnCompression;
                }

                // Whatever the mode, P, K, the force limits and both flags come from the action
                // itself. In Modifier the panel therefore shows the target's za and α next to the
                // modifying action's own K and P.
                txtAncrageP.SetValueFromSource( action.Precontrainte );
                txtAncrageK.SetValueFromSource( action.Raideur );
                txtAncrageFmax.SetValueFromSource( action.EffortMaximal );
                txtAncrageFmin.SetValueFromSource( action.EffortMinimal );
                chkParamAvances.Checked = action.OptionElastoplastique;
                chkPrecontrainte.Checked = action.ChangePrecontrainte;
            }
        }

        #endregion

        /// <summary>
        /// Opens up the calculation assistant process.
        /// </summary>
        private void btnAssistant_Click( object sender , EventArgs e )
        {
            try
            {
                // Created on first use when the source had no assistant data.
                if( _AssistantButon == null )
                    _AssistantButon = new AssistantButon();

                // The dialog works on the panel's copy and is disposed when the using block ends.
                using( AssistantCalculRaideurForm assistant = new AssistantCalculRaideurForm( _AssistantButon , _TypeAction ) )
                {
                    if( assistant.ShowDialog() == DialogResult.OK )
                    {
                        // Results are written into the working copy only; the action is updated at
                        // the next OnSaveToData.
                        assistant.GetResults( _AssistantButon , _TypeAction );

                        //On informe le control qu'il y a une nouvelle valeur pour la raideur
                        txtAncrageK.SetValueFromSource( _AssistantButon.Raideur );
                        //On fait de même pour la précontraite
                        txtAncrageP.SetValueFromSource( _AssistantButon.PrecontrainteCalculee );

                        FireNeedSaveTo();

                        // Reached only on OK; a cancelled dialog leaves the fields and the copy
                        // untouched by GetResults.
                        assistant.ClearDependencies();
                    }
                }

            }
            catch( Exception ex )
            {
                // Any failure opening or reading the assistant is logged at ERROR level and not
                // rethrown, so the panel stays open.
                ExceptionManager.ManageException( ex , Logger.Level.ERROR );
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only when disposing from managed code and only if it was ever
            // set.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAssistant = new KRea.Gui.Common.Controls.KReaButton();
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinitionAncrage = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.chkModeCompression = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkPrecontrainte = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkModeTraction = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtAncrageP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageFmax = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblAncrageNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkParamAvances = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.ctlCoteAncrageRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.txtAncrageZa = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageK = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageFmin = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageAlpha = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.tplAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).BeginInit();
            this.gbxDefinitionAncrage.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeCompression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeTraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteAncrageRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_ButonGauche;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Controls.Add(this.btnAssistant);
            this.ctlScrollAction.Controls.SetChildIndex(this.btnAssistant, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // btnAssistant
            // 
            this.btnAssistant.IsLocalized = true;
            this.btnAssistant.Location = new System.Drawing.Point(269, 248);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(95, 23);
            this.btnAssistant.TabIndex = 2;
            this.btnAssistant.Text = "Assistant_";
            this.btnAssistant.Click += new System.EventHandler(this.btnAssistant_Click);
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tplAction.Controls.Add(this.gbxDefinitionAncrage, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Location = new System.Drawing.Point(3, 13);
            this.tplAction.MaximumSize = new System.Drawing.Size(260, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 2;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(260, 453);
            this.tplAction.TabIndex = 0;
            // 
            // gbxDefinitionAncrage
            // 
            this.gbxDefinitionAncrage.AutoSize = true;
            this.gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionAncrage.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionAncrage.IsLocalized = true;
            this.gbxDefinitionAncrage.Location = new System.Drawing.Point(3, 135);
            this.gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            this.gbxDefinitionAncrage.Size = new System.Drawing.Size(257, 315);
            this.gbxDefinitionAncrage.TabIndex = 1;
            this.gbxDefinitionAncrage.Text = "Definition de l\'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeCompression, 0, 8);
            this.tlpDefinitionAncrage.Controls.Add(this.chkPrecontrainte, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeTraction, 0, 7);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageP, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmax, 0, 11);
            this.tlpDefinitionAncrage.Controls.Add(this.lblAncrageNumero, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.chkParamAvances, 0, 9);
            this.tlpDefinitionAncrage.Controls.Add(this.ctlCoteAncrageRadio, 0, 1);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZa, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageK, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageFmin, 0, 10);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageAlpha, 0, 6);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 21);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 12;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(247, 292);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // chkModeCompression
            // 
            this.chkModeCompression.Location = new System.Drawing.Point(3, 197);
            this.chkModeCompression.Name = "chkModeCompression";
            this.chkModeCompression.Properties.Caption = "Travail en compression_";
            this.chkModeCompression.Size = new System.Drawing.Size(238, 19);
            this.chkModeCompression.TabIndex = 8;
            // 
            // chkPrecontrainte
            // 
            this.chkPrecontrainte.Location = new System.Drawing.Point(3, 99);
            this.chkPrecontrainte.Name = "chkPrecontrainte";
            this.chkPrecontrainte.Properties.Caption = "Modifier la précontraite_";
            this.chkPrecontrainte.Size = new System.Drawing.Size(238, 19);
            this.chkPrecontrainte.TabIndex = 4;
            // 
            // chkModeTraction
            // 
            this.chkModeTraction.Location = new System.Drawing.Point(3, 172);
            this.chkModeTraction.Name = "chkModeTraction";
            this.chkModeTraction.Properties.Caption = "Travail en traction_";
            this.chkModeTraction.Size = new System.Drawing.Size(238, 19);
            this.chkModeTraction.TabIndex = 7;
            // 
            // txtAncrageP
            // 
            this.txtAncrageP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageP.IsKeyUpManaged = false;
            this.txtAncrageP.IsLocalized = true;
            this.txtAncrageP.IsReadOnly = false;
            this.txtAncrageP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelText = "P_";
            this.txtAncrageP.LabelUnitWidth = 55;
            this.txtAncrageP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelWidth = 40;
            this.txtAncrageP.Location = new System.Drawing.Point(2, 123);
            this.txtAncrageP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageP.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageP.Name = "txtAncrageP";
            this.txtAncrageP.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageP.TabIndex = 5;
            this.txtAncrageP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageP.TextBoxWidth = 70;
            // 
            // txtAncrageFmax
            // 
            this.txtAncrageFmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageFmax.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageFmax.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageFmax.IsKeyUpManaged = false;
            this.txtAncrageFmax.IsLocalized = true;
            this.txtAncrageFmax.IsReadOnly = false;
            this.txtAncrageFmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageFmax.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmax.LabelText = "Fadm,cp_";
            this.txtAncrageFmax.LabelUnitWidth = 55;
            this.txtAncrageFmax.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmax.LabelWidth = 70;
            this.txtAncrageFmax.Location = new System.Drawing.Point(2, 270);
            this.txtAncrageFmax.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageFmax.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageFmax.Name = "txtAncrageFmax";
            this.txtAncrageFmax.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageFmax.TabIndex = 10;
            this.txtAncrageFmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageFmax.TextBoxWidth = 70;
            // 
            // lblAncrageNumero
            // 
            this.lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblAncrageNumero.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblAncrageNumero.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.IsKeyUpManaged = false;
            this.lblAncrageNumero.IsLocalized = true;
            this.lblAncrageNumero.IsReadOnly = true;
            this.lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAncrageNumero.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelText = "Ancrage n°_";
            this.lblAncrageNumero.LabelUnitWidth = 55;
            this.lblAncrageNumero.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelWidth = 80;
            this.lblAncrageNumero.Location = new System.Drawing.Point(2, 2);
            this.lblAncrageNumero.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblAncrageNumero.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblAncrageNumero.Name = "lblAncrageNumero";
            this.lblAncrageNumero.Size = new System.Drawing.Size(243, 20);
            this.lblAncrageNumero.TabIndex = 0;
            this.lblAncrageNumero.TabStop = false;
            this.lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblAncrageNumero.TextBoxWidth = 52;
            // 
            // chkParamAvances
            // 
            this.chkParamAvances.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkParamAvances.Location = new System.Drawing.Point(3, 222);
            this.chkParamAvances.Name = "chkParamAvances";
            this.chkParamAvances.Properties.Caption = "Comportement élastoplastique_";
            this.chkParamAvances.Size = new System.Drawing.Size(247, 19);
            this.chkParamAvances.TabIndex = 9;
            // 
            // ctlCoteAncrageRadio
            // 
            this.ctlCoteAncrageRadio.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctlCoteAncrageRadio.IsControlLoading = false;
            this.ctlCoteAncrageRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteAncrageRadio.Location = new System.Drawing.Point(3, 27);
            this.ctlCoteAncrageRadio.Name = "ctlCoteAncrageRadio";
            this.ctlCoteAncrageRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteAncrageRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteAncrageRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteAncrageRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteAncrageRadio.SelectedItem = null;
            this.ctlCoteAncrageRadio.Size = new System.Drawing.Size(241, 18);
            this.ctlCoteAncrageRadio.TabIndex = 1;
            // 
            // txtAncrageZa
            // 
            this.txtAncrageZa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZa.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZa.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZa.IsKeyUpManaged = false;
            this.txtAncrageZa.IsLocalized = true;
            this.txtAncrageZa.IsReadOnly = false;
            this.txtAncrageZa.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageZa.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa.LabelText = "za_";
            this.txtAncrageZa.LabelUnitWidth = 55;
            this.txtAncrageZa.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZa.LabelWidth = 40;
            this.txtAncrageZa.Location = new System.Drawing.Point(2, 50);
            this.txtAncrageZa.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageZa.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageZa.Name = "txtAncrageZa";
            this.txtAncrageZa.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageZa.TabIndex = 2;
            this.txtAncrageZa.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZa.TextBoxWidth = 70;
            // 
            // txtAncrageK
            // 
            this.txtAncrageK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageK.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageK.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageK.IsKeyUpManaged = false;
            this.txtAncrageK.IsLocalized = true;
            this.txtAncrageK.IsReadOnly = false;
            this.txtAncrageK.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageK.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageK.LabelText = "K_";
            this.txtAncrageK.LabelUnitWidth = 55;
            this.txtAncrageK.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageK.LabelWidth = 40;
            this.txtAncrageK.Location = new System.Drawing.Point(2, 74);
            this.txtAncrageK.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageK.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageK.Name = "txtAncrageK";
            this.txtAncrageK.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageK.TabIndex = 3;
            this.txtAncrageK.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageK.TextBoxWidth = 70;
            // 
            // txtAncrageFmin
            // 
            this.txtAncrageFmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageFmin.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageFmin.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageFmin.IsKeyUpManaged = false;
            this.txtAncrageFmin.IsLocalized = true;
            this.txtAncrageFmin.IsReadOnly = false;
            this.txtAncrageFmin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageFmin.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmin.LabelText = "Fadm,tr_";
            this.txtAncrageFmin.LabelUnitWidth = 55;
            this.txtAncrageFmin.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageFmin.LabelWidth = 70;
            this.txtAncrageFmin.Location = new System.Drawing.Point(2, 246);
            this.txtAncrageFmin.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageFmin.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageFmin.Name = "txtAncrageFmin";
            this.txtAncrageFmin.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageFmin.TabIndex = 11;
            this.txtAncrageFmin.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageFmin.TextBoxWidth = 70;
            // 
            // txtAncrageAlpha
            // 
            this.txtAncrageAlpha.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageAlpha.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageAlpha.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageAlpha.IsKeyUpManaged = false;
            this.txtAncrageAlpha.IsLocalized = true;
            this.txtAncrageAlpha.IsReadOnly = false;
            this.txtAncrageAlpha.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageAlpha.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageAlpha.LabelText = "α_";
            this.txtAncrageAlpha.LabelUnitWidth = 55;
            this.txtAncrageAlpha.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageAlpha.LabelWidth = 40;
            this.txtAncrageAlpha.Location = new System.Drawing.Point(2, 147);
            this.txtAncrageAlpha.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageAlpha.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageAlpha.Name = "txtAncrageAlpha";
            this.txtAncrageAlpha.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageAlpha.TabIndex = 6;
            this.txtAncrageAlpha.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageAlpha.TextBoxWidth = 70;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(3, 3);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(257, 126);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 21);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 2;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(247, 103);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(3, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(241, 67);
            this.ctlActivationDesactivationRadio.TabIndex = 0;            
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.cmbNumAction);
            this.selectionPanel.Controls.Add(this.lblNumAction);
            this.selectionPanel.Location = new System.Drawing.Point(3, 76);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(241, 24);
            this.selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(57, 2);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(181, 20);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.DataTypeName = EnumDataType.SansUnite;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.Location = new System.Drawing.Point(2, 5);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(49, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Buton n°_";
            // 
            // ButonPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ButonPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).EndInit();
            this.gbxDefinitionAncrage.ResumeLayout(false);
            this.gbxDefinitionAncrage.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkModeCompression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeTraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteAncrageRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.selectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion

        /// <summary>
        /// Designer-created controls. In tlpDefinitionAncrage each one sits in its own row of a
        /// 12-row single column, and AfficheMasqueControls toggles their visibility per mode.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KReaCheckBox chkPrecontrainte;
        private KReaLabelValue txtAncrageP;
        private KReaLabelValue txtAncrageFmax;
        private KReaLabelValue lblAncrageNumero;
        private KReaCheckBox chkParamAvances;
        private KReaRadioButton ctlCoteAncrageRadio;
        private KReaLabelValue txtAncrageZa;
        private KReaLabelValue txtAncrageK;
        private KReaLabelValue txtAncrageFmin;
        private KReaLabelValue txtAncrageAlpha;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaPanel selectionPanel;
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaCheckBox chkModeCompression;
        private KReaCheckBox chkModeTraction;
    }
}
