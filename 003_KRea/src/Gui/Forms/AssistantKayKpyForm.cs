/*
 * Lets the user pick one kaΥ/kpΥ assistant from a radio group, then opens that assistant's form
 * modally. The constructor keeps the update callback and the project assistant, and stores private
 * copies of the soil and the d/Phi value. btnOK_Click casts the selected item to the enum, calls
 * the matching Open method and then closes this dialog. Each Open method shows its form, calls
 * ClearDependencies on it, and sends any exception to the exception manager at error level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.Forms
{
	public class AssistantKayKpyForm : KRea.Gui.Common.Forms.AssistantForm
	{
		private readonly Action<AssistantKayKpy> _delegateUpdateKaKpFromAssistant;
		private readonly AssistantKayKpy _assistantKayKpy;
		private readonly Soil _soil;
		private readonly KReaBusinessLibrary.ConvertibleData.Data _deltaSurPhiMel;
		private readonly bool _calculKayKpy;
		private KReaPanel boutonsPanel;
		private KReaButton btnAnnuler;
		private KReaButton btnOK;
		private KReaGroupBox gbxChoixAssistant;
		private KReaLabel lblChoixAssistant;
		private KReaRadioButton ctlChoixAssistantRadio;
		private IContainer components = null;

		public AssistantKayKpyForm(Action<AssistantKayKpy> delegateUpdateKaKpFromAssistant, AssistantKayKpy assistantKayKpyProjet, Soil selectedSoil, bool calculKayKpy = true, KReaBusinessLibrary.ConvertibleData.Data deltaSurPhiMel = null)
		{
			InitializeComponent();

			// Builds the radio items from the enum and removes Aucun so "none" cannot be chosen.
			// Selecting index 0 means OK has an item to cast.
			GuiTools.CreateRadioGroupFromEnum(typeof(AssistantKayKpy.EnumAssistantKayKpy), ctlChoixAssistantRadio, null);
			ctlChoixAssistantRadio.RemoveItem(AssistantKayKpy.EnumAssistantKayKpy.Aucun);
			ctlChoixAssistantRadio.SelectedIndex = 0;

			_delegateUpdateKaKpFromAssistant = delegateUpdateKaKpFromAssistant;
			_calculKayKpy = calculKayKpy;
			_assistantKayKpy = assistantKayKpyProjet;

			// The soil is copied into a new instance instead of being kept by reference. A null
			// soil leaves _soil null, and that null is passed on to the assistant forms.
			if (selectedSoil != null)
			{
				_soil = new Soil();
				_soil.CopyFrom(selectedSoil, true, true);
			}

			// The d/Phi value is copied into a new numeric Data in the same way. It is only passed
			// to the Kerisel–Absi table form.
			if (deltaSurPhiMel != null)
			{
				_deltaSurPhiMel = new KReaBusinessLibrary.ConvertibleData.Data("d/Phi",
					KReaBusinessLibrary.ConvertibleData.EnumDataType.Numeric, false);
				_deltaSurPhiMel.CopyFrom(deltaSurPhiMel);
			}
		}

		private void btnAnnuler_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			var typeAssistant = (AssistantKayKpy.EnumAssistantKayKpy)ctlChoixAssistantRadio.SelectedItem;

			// An enum value with no case here opens nothing, and the dialog simply closes.
			switch (typeAssistant)
			{
				case AssistantKayKpy.EnumAssistantKayKpy.Coulomb:
					OpenCoulombForm();
					break;
				case AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi:
					OpenTablePousseeButeeTerresForm();
					break;
				case AssistantKayKpy.EnumAssistantKayKpy.Rankine:
					OpenRankinForm();
					break;
			}

			// ShowDialog blocks, so this dialog closes only after the chosen assistant form has
			// been closed.
			Close();
		}

		private void OpenCoulombForm()
		{
			try
			{
				using var coulombForm = new CoulombForm(_delegateUpdateKaKpFromAssistant, _assistantKayKpy,
					_soil, _calculKayKpy, true);
				coulombForm.ShowDialog();
				// ClearDependencies runs after the modal form returns and before the using
				// declaration disposes it.
				coulombForm.ClearDependencies();
			}
			catch (Exception exception)
			{
				KReaBusinessLibrary.ExceptionManager.ManageException(exception,
					KReaBusinessLibrary.LogLevel.ERROR);
			}
		}

		private void OpenTablePousseeButeeTerresForm()
		{
			try
			{
				using var typeVitesse = new TablePousseeButeeTerresForm(_delegateUpdateKaKpFromAssistant,
					_assistantKayKpy, _soil, _calculKayKpy, _deltaSurPhiMel);
				typeVitesse.ShowDialog();
				typeVitesse.ClearDependencies();
			}
			catch (Exception exception)
			{
				KReaBusinessLibrary.ExceptionManager.ManageException(exception,
					KReaBusinessLibrary.LogLevel.ERROR);
			}
		}

		private void OpenRankinForm()
		{
			try
			{
				// Unlike the other two assistants, Rankine gets a literal true instead of
				// _calculKayKpy, and it receives no d/Phi value.
				using var rankineForm = new RankineForm(_delegateUpdateKaKpFromAssistant,
					_assistantKayKpy, _soil, true);
				rankineForm.ShowDialog();
				rankineForm.ClearDependencies();
			}
			catch (Exception exception)
			{
				KReaBusinessLibrary.ExceptionManager.ManageException(exception,
					KReaBusinessLibrary.LogLevel.ERROR);
			}
		}

		/// <summary>
		/// Disposes the designer component container, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AssistantKayKpyForm));
			boutonsPanel = new KReaPanel();
			btnAnnuler = new KReaButton();
			btnOK = new KReaButton();
			gbxChoixAssistant = new KReaGroupBox();
			lblChoixAssistant = new KReaLabel();
			ctlChoixAssistantRadio = new KReaRadioButton();
			((ISupportInitialize)boutonsPanel).BeginInit();
			boutonsPanel.SuspendLayout();
			((ISupportInitialize)gbxChoixAssistant).BeginInit();
			gbxChoixAssistant.SuspendLayout();
			((ISupportInitialize)ctlChoixAssistantRadio.Properties).BeginInit();
			SuspendLayout();
			// 
			// kReaToolTip
			// 
			kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
			kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// boutonsPanel
			// 
			boutonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			boutonsPanel.Controls.Add(btnAnnuler);
			boutonsPanel.Controls.Add(btnOK);
			boutonsPanel.Location = new Point(12, 194);
			boutonsPanel.Name = "boutonsPanel";
			boutonsPanel.Size = new Size(456, 31);
			boutonsPanel.TabIndex = 3;
			// 
			// btnAnnuler
			// 
			btnAnnuler.IsLocalized = true;
			btnAnnuler.Location = new Point(202, 0);
			btnAnnuler.Name = "btnAnnuler";
			btnAnnuler.Size = new Size(132, 31);
			btnAnnuler.TabIndex = 1;
			btnAnnuler.Text = "Annuler et Quitter_";
			btnAnnuler.Click += new EventHandler(btnAnnuler_Click);
			// 
			// btnOK
			// 
			btnOK.IsLocalized = true;
			btnOK.Location = new Point(76, 0);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(97, 31);
			btnOK.TabIndex = 0;
			btnOK.Text = "OK_";
			btnOK.Click += new EventHandler(btnOK_Click);
			// 
			// gbxChoixAssistant
			// 
			gbxChoixAssistant.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			gbxChoixAssistant.Controls.Add(lblChoixAssistant);
			gbxChoixAssistant.Controls.Add(ctlChoixAssistantRadio);
			gbxChoixAssistant.IsLocalized = true;
			gbxChoixAssistant.Location = new Point(12, 12);
			gbxChoixAssistant.Name = "gbxChoixAssistant";
			gbxChoixAssistant.Size = new Size(456, 176);
			gbxChoixAssistant.TabIndex = 2;
			gbxChoixAssistant.Text = "Choix de l'assistant kaΥ/kpΥ_";
			// 
			// lblChoixAssistant
			// 
            lblChoixAssistant.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblChoixAssistant.Appearance.ForeColor = Color.Black;
			lblChoixAssistant.Appearance.Options.UseForeColor = true;
			lblChoixAssistant.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			lblChoixAssistant.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Numeric;
			lblChoixAssistant.IsLocalized = true;
			lblChoixAssistant.IsPerSystemUnitData = false;
			lblChoixAssistant.Location = new Point(170, 95);
			lblChoixAssistant.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			lblChoixAssistant.Name = "lblChoixAssistant";
			lblChoixAssistant.Size = new Size(281, 48);
			lblChoixAssistant.TabIndex = 3;
			lblChoixAssistant.Text = "F. SCHLOSSER 'Ouvrages de soutenement, poussee et butee ; Techniques de l'ingenieur ; Construction ; C242_";
			// 
			// ctlChoixAssistantRadio
			// 
            ctlChoixAssistantRadio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			ctlChoixAssistantRadio.IsControlLoading = false;
			ctlChoixAssistantRadio.IsNotifyValueChangedControl = true;
			ctlChoixAssistantRadio.Location = new Point(6, 30);
			ctlChoixAssistantRadio.Name = "ctlChoixAssistantRadio";
			ctlChoixAssistantRadio.Properties.Appearance.BackColor = Color.Transparent;
			ctlChoixAssistantRadio.Properties.Appearance.Options.UseBackColor = true;
			ctlChoixAssistantRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			ctlChoixAssistantRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Table de Poussée et de Butée des terres de J. KERISEL et E. ABSI_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Coin de Coulomb_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "RANKINE_") });
			ctlChoixAssistantRadio.SelectedItem = null;
			ctlChoixAssistantRadio.Size = new Size(445, 141);
			ctlChoixAssistantRadio.TabIndex = 5;
			// 
			// AssistantKayKpyForm
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			ClientSize = new Size(480, 237);
			Controls.Add(boutonsPanel);
			Controls.Add(gbxChoixAssistant);
			Name = "AssistantKayKpyForm";
			Text = "AssistantKayKpyForm";
			((ISupportInitialize)boutonsPanel).EndInit();
			boutonsPanel.ResumeLayout(false);
			((ISupportInitialize)gbxChoixAssistant).EndInit();
			gbxChoixAssistant.ResumeLayout(false);
			((ISupportInitialize)ctlChoixAssistantRadio.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
