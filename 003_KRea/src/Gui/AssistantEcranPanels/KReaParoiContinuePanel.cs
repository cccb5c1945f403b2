/*
 * Edits a continuous-wall assistant model through a private working copy. UpdatePanelFromSource
 * copies the caller's model into that copy, applies the cylindrical-enclosure flag, and calls
 * OnDataUpdated to push the values into the controls. OnSaveToData reads the control texts back
 * into a model, and GetResults hands out a fresh copy of the working model. The deviation grid is
 * rebuilt only while the deviation option is on. The transfer button only raises
 * OnTransferButtonClick, leaving the action to whoever subscribes.
 */
using System;
using System.Collections.Generic;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;

using KRea.Customization;
using KRea.Gui.Common.Controls;

namespace KRea.Gui.AssistantEcranPanels
{
	public partial class KReaParoiContinuePanel : KReaPanelWithUpdateHandler, IEventSink<KReaBusinessLibrary.Assistants.Assistant>
	{
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Action")]
		[System.ComponentModel.Description("Invoked when user click on tranfer button")]
		public event EventHandler OnTransferButtonClick;

		/// <summary>
		/// The working model: incoming and outgoing models are copied with CopyFrom, so the panel
		/// never holds a caller's instance.
		/// </summary>
		AssistantParoiContinue _AssistantParoiContinue = new AssistantParoiContinue();
		KReaToolTip kReaToolTip;

		public KReaParoiContinuePanel()
		{
            InitializeComponent();
            InitPanel();

			// Registers the panel as sink of its own working model; OnShallUnsubscribe undoes this
			// registration.
			Tools.SubscribeSinkToSource(this, _AssistantParoiContinue);
			AddValueUpdatedHandler(this, ValueUpdatedEvent);
        }

		public void UpdatePanelFromSource(AssistantParoiContinue assistantParoiContinue, bool isEnceinteCylindriqueChecked, bool isOpenedFromActions)
		{
			// A null argument resets the panel to a default model instead of keeping the previous
			// values.
			if (assistantParoiContinue != null)
				_AssistantParoiContinue.CopyFrom(assistantParoiContinue);
			else
				_AssistantParoiContinue.CopyFrom(new AssistantParoiContinue());

			// Applied after the copy, so this flag overrides whatever the copied model carried.
			UpdateFromEnceinteCylindrique(isEnceinteCylindriqueChecked);
        }

		public void UpdateFromEnceinteCylindrique(bool isEnceinteCylindriqueChecked)
		{
            _AssistantParoiContinue.IsEnceinteCylindrique = isEnceinteCylindriqueChecked;
            OnDataUpdated(_AssistantParoiContinue);
        }

		public AssistantParoiContinue GetResults()
		{
			// A copy, so later edits in the panel do not change the object already returned.
			AssistantParoiContinue res = new AssistantParoiContinue();
			res.CopyFrom(_AssistantParoiContinue);
			return res;
		}

        private void InitPanel()
        {
            // The combo is filled here, before any OnDataUpdated sets SelectedItemValue from the
            // model.
            GuiTools.CreateComboBoxFromEnum(typeof(EnumCaracteristiquesEcranPieuxBeton), cmbContinueModuleYoungE);

            // This tooltip is passed to the grid's localization each time the deviation grid is
            // rebuilt.
            kReaToolTip = new KReaToolTip
            {
                AutoPopDelay = 5000,
                Rounded = true,
                RoundRadius = 5,
                ShowBeak = true,
                CloseOnClick = DevExpress.Utils.DefaultBoolean.False,
                InitialDelay = 100,
                Appearance =
                {
                    BackColor = System.Drawing.Color.FromArgb(254, 255, 189),
                    Options = { UseBackColor = true }
                }
            };
        }

        public void OnDataUpdated(KReaBusinessLibrary.Assistants.Assistant assistantSource)
		{
            // Stays true across every control write below and is cleared only at the end of the
            // refresh.
            IsPanelLoading = true;
            // Any other Assistant type fails this cast.
            var source = (AssistantParoiContinue)assistantSource;
			source.CheckIntegrity();

            // Young's modulus is typed by hand only for the Personnalise preset; any other preset
            // locks the field.
            txtContinueModuleYoungE.IsReadOnly = (source.ValeurModuleYoungPredefini != EnumCaracteristiquesEcranPieuxBeton.Personnalise);
            txtContinueModuleYoungE.SetValueFromSource(source.ModuleYoung);
            // When the enclosure is not cylindrical, the radius field keeps its old text and is
            // hidden further down.
            if (source.IsEnceinteCylindrique)
				txtRayonEnceinteCylindrique.SetValueFromSource(source.RayonEnceinteCylindrique);
            txtEpaisseurEcran.SetValueFromSource(source.EpaisseurEcran);
            txtRigiditeCylindrique.SetValueFromSource(source.RigiditeCylindrique);
            txtContinueValeurProduitEI.SetValueFromSource(source.ProduitInertie);
            cmbContinueModuleYoungE.SelectedItemValue = source.ValeurModuleYoungPredefini;
            // The deviation fields always show this model's values, and before the check box,
            // whose change saves the panel: OnSaveToData saves them whether the option is on or
            // off. Only the grid waits for deviation to be on.
            txtZ0.SetValueFromSource(source.z0);
            txtZt.SetValueFromSource(source.ztoit);
            txtZb.SetValueFromSource(source.zbase);
            txtDeviation.SetValueFromSource(source.d);
            txtnSect.SetValueFromSource(source.nSect);
            txtW.SetValueFromSource(source.w);
            chkDeviation.Checked = source.OptionDeviation;
            if (source.OptionDeviation)
                ChargeDeviationGrid(source);

            txtRayonEnceinteCylindrique.Visible = source.IsEnceinteCylindrique;
            txtRigiditeCylindrique.Visible = source.IsEnceinteCylindrique;
            chkDeviation.Visible = source.IsEnceinteCylindrique;

            gbxDeviation.Visible = source.OptionDeviation;

            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        private void ChargeDeviationGrid(AssistantParoiContinue source)
        {
            // Setting the item type first gives the grid its columns even when the list is empty;
            // Clear stops a reload from appending a second set of lines.
            bindingSourceDeviation.DataSource = typeof(AssistantDeviationResultLine);
            bindingSourceDeviation.Clear();
            // Sub-section lines depend on the active project's depth-coordinate type, so they are
            // recomputed on every refresh.
            List<AssistantDeviationResultLine> sousSectionsList = source.CalculSousSectionsDeviation(Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs);
            foreach (AssistantDeviationResultLine l in sousSectionsList)
            {
                bindingSourceDeviation.Add(l);
            }
            ctlGridDeviation.DataSource = bindingSourceDeviation;
            ctlGridDeviation.CustomLocalize(kReaToolTip, Name, 70);

            ctlGridListDeviation.AddDataColumnsHeaderUnit(new AssistantDeviationResultLine(), 0);
            ctlGridListDeviation.HideFilters();
            // The first column stays read-only.
            ctlGridListDeviation.Columns[0].OptionsColumn.AllowEdit = false;
        }
        public void OnSaveToData(KReaBusinessLibrary.Assistants.Assistant assistantSource)
		{
			var source = (AssistantParoiContinue)assistantSource;
			// The cast expects the combo to hold an enum value.
			source.ValeurModuleYoungPredefini = (EnumCaracteristiquesEcranPieuxBeton)cmbContinueModuleYoungE.SelectedItemValue;
            if (source.ValeurModuleYoungPredefini == EnumCaracteristiquesEcranPieuxBeton.Personnalise)
				source.ModuleYoung.SaveInputValue(txtContinueModuleYoungE.Text);
			else
				source.ModuleYoung.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(source.ValeurModuleYoungPredefini).DisplayValue);
			// Mirrors the display side: the radius is read only for a cylindrical enclosure.
			if (source.IsEnceinteCylindrique)
				source.RayonEnceinteCylindrique.SaveInputValue(txtRayonEnceinteCylindrique.Text);
			source.EpaisseurEcran.SaveInputValue(txtEpaisseurEcran.Text);
            source.OptionDeviation = chkDeviation.Checked;
            source.z0.SaveInputValue(txtZ0.Text);
            source.ztoit.SaveInputValue(txtZt.Text);
            source.zbase.SaveInputValue(txtZb.Text);
            source.d.SaveInputValue(txtDeviation.Text);
            source.nSect.SaveInputValue(txtnSect.Text);
            source.w.SaveInputValue(txtW.Text);
        }

		public void OnShallUnsubscribe(KReaBusinessLibrary.Assistants.Assistant source)
		{
			Tools.UnSubscribeSinkFromSource(this, source);
		}

        private void btnContinueTransferer_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing.
            OnTransferButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
