/*
 * A composite user control lays out a caption label, an editable text box, a unit label and a
 * read-only label in one table, and most public properties simply forward to one of these
 * children. Setters that change the layout (read-only mode, orientation, label or unit width,
 * label auto-size, data type) all call UpdateControlDesign. That method decides which value
 * control sits in the visible cell. SetValueFromSource copies a Data object's errors, unit kind,
 * data type and display value into the children. Edits raised by the text box are re-raised as
 * ValueUpdated and logged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Common.Controls
{
	public partial class KReaLabelValue : UserControl, ILocalizable, ISharedLocalizable
	{
		private bool _IsReadOnly = false;
		private EnumControlsOrientation _ControlsOrientation = EnumControlsOrientation.Horizontal;
		
		#region Public properties

		#region ILocalized
		public bool IsLocalized
		{
			get { return lblLabel.IsLocalized; }
			set { lblLabel.IsLocalized = value; }
		}

		/// <summary>
		/// Key of a label text shared by several screens ("Common.Control." + key); empty for none.
		/// </summary>
		public string SharedLocalizedString { get; set; }
		#endregion ILocalized

		/// <summary>
		/// When false, the control keeps its designed size whatever the screen's DPI.
		/// </summary>
		public bool AllowDpiRescaling { get; set; } = true;

		/// <summary>
		/// Leaves this control out of the "is the form empty" test of GuiTools.
		/// </summary>
		public bool IsIgnoredForEmptyFormCheck
		{
			get { return txtTextbox.IsIgnoredForEmptyFormCheck; }
			set { txtTextbox.IsIgnoredForEmptyFormCheck = value; }
		}

		public bool IsKeyUpManaged
		{
			get { return txtTextbox.IsKeyUpManaged; }
			set { txtTextbox.IsKeyUpManaged = value; }
		}

		public string LabelText
		{
			get { return lblLabel.Text; }
			set
			{
				lblLabel.Text = value;
				// A null or empty caption hides the label, so the value and unit take its room.
				lblLabel.Visible = !String.IsNullOrEmpty(lblLabel.Text);
			}
		}

		public override string Text
		{
			// Reads from whichever child is currently shown, while the setter writes both, so
			// toggling IsReadOnly later keeps the same value visible.
			get { return _IsReadOnly ? lblReadOnlyLabel.Text : txtTextbox.Text; }
			set
			{
				lblReadOnlyLabel.Text = value;
				txtTextbox.Text = value;
			}
		}

		public int TextBoxWidth
		{
			get { return txtTextbox.Width; }
			set { txtTextbox.Width = value; }
		}
		
		public DockStyle TextBoxAlign
		{
			get {return txtTextbox.Dock;}
			set {txtTextbox.Dock = value;}
		}

		public Padding TextBoxMargin
		{
			get { return txtTextbox.Margin; }
			set { txtTextbox.Margin = value; }
		}

		public int LabelWidth
		{
			get { return lblLabel.Width; }
			set
			{
				lblLabel.Width = value;
				UpdateControlDesign();
			}
		}

		public int LabelUnitWidth
		{
			get { return lblUnit.Width; }
			set
			{
				lblUnit.Width = value;
				// Any width of zero or less also hides the unit label.
				lblUnit.Visible = value > 0;
				UpdateControlDesign();
			}
		}

		/// <summary>
		/// The setter re-runs the layout, which clears the unit text when the new type is unitless.
		/// </summary>
		EnumDataType dataTypeName
		{
			get { return lblUnit.DataTypeName; }
			set
			{
				lblUnit.DataTypeName = value;
				UpdateControlDesign();
			}
		}

		public EnumMessageType LabelMessageType
		{
			get { return lblLabel.MessageType; }
			set { lblLabel.MessageType = value; }
		}

		public EnumMessageType LabelValueMessageType
		{
			get { return lblReadOnlyLabel.MessageType; }
			set {
				lblReadOnlyLabel.MessageType = value;
				lblUnit.MessageType = value; // On synchronise les couleurs du texte et de l'unité
			}
		}

		public bool IsReadOnly
		{
			get { return _IsReadOnly; }
			set
			{
				_IsReadOnly = value;
				UpdateControlDesign();
			}
		}
		
		public DevExpress.XtraEditors.LabelAutoSizeMode LabelAutoSizeMode
		{
			get {return lblLabel.AutoSizeMode;}
			set
			{
				lblLabel.AutoSizeMode = value;
				UpdateControlDesign();
			}
		}
		
		
		public EnumControlsOrientation ControlsOrientation
		{
			get	{return _ControlsOrientation;}
			set {
				_ControlsOrientation = value;
				UpdateControlDesign();
			}

		}
		
		#endregion	
		#region Public events

		public event EventHandler ValueUpdated;
		private void OnValueUpdated(object sender, EventArgs e)
		{
			if (ValueUpdated != null) ValueUpdated(sender, e);
			// Runs after subscribers, and Text here follows the read-only mode; if Logger.Instance
			// is null nothing is logged, and without a parent form the form name passed is null.
			Logger.Instance?.LogAction(FindForm()?.Name, string.Format("Changement de la valeur de \"{0}\" ({1}) : {2}", LabelText, Name, this.Text));
		}
		
		#endregion
		#region Public methods

		public KReaLabelValue()
		{
			InitializeComponent();
			this.IsLocalized = true;
			// The handler forwards the text box as sender, so ValueUpdated subscribers receive the
			// inner text box rather than this control.
			this.txtTextbox.ValueUpdated += new EventHandler(txtTextbox_ValueUpdated);
		}

		public override string ToString()
		{
			return string.Format("{0} : {1}", this.Name, this.Text);
		}

		private void txtTextbox_ValueUpdated(object sender, EventArgs e)
		{
			OnValueUpdated(sender, e);
		}

		public void SetToolTip(DevExpress.Utils.ToolTipController toolTip, string localizedTooltipString)
		{
			// A null controller or an empty string leaves any tooltip already applied unchanged.
			if (toolTip != null && !string.IsNullOrEmpty(localizedTooltipString))
			{
				ApplyToolTip(txtTextbox, toolTip, localizedTooltipString);
				ApplyToolTip(lblReadOnlyLabel, toolTip, localizedTooltipString);
			}
		}

		public void SetValueFromSource(Data dataSource, bool setFocus = false)
		{
			// dataSource is dereferenced without a check. The data type is set before the value so
			// that UpdateControlDesign clears a unitless unit text first; ResetText then empties
			// both value children through the Text override.
			this.txtTextbox.SetErrors(dataSource.ErrorMessages);
			this.lblUnit.IsPerSystemUnitData = dataSource.IsPerLinearUnitData;
            this.dataTypeName = dataSource.DataTypeName;
            ResetText();
			Text = dataSource.DisplayValue;
			if (setFocus)
				txtTextbox.Focus();
		}

		public void SetError(string message)
		{
			txtTextbox.SetError(message);
		}

		public void SetTootipText(string text)
		{
			ApplyTooltipText(txtTextbox, text);
			ApplyTooltipText(lblReadOnlyLabel, text);
		}

		void ApplyTooltipText(DevExpress.XtraEditors.BaseControl ctrl, string text)
		{
			// Text is ignored until a controller is attached, so SetTootipText has no effect
			// before SetToolTip has run.
			if (ctrl.ToolTipController != null)
			{
				ctrl.ToolTip = text;
			}
		}

		void ApplyToolTip(DevExpress.XtraEditors.BaseControl ctrl, DevExpress.Utils.ToolTipController toolTip, string localizedTooltipString)
		{
			ctrl.ToolTipController = toolTip;
			ApplyTooltipText(ctrl, Tools.GetFormatedToolTipString(localizedTooltipString));
			ctrl.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
		}
		
		#endregion

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// With rescaling off, base scaling is skipped and the control keeps its designed
			// bounds on high-DPI screens or font changes.
			if (AllowDpiRescaling)
				base.ScaleControl(factor, specified);
		}

		private void UpdateControlDesign()
		{
			Control c1, c2;
			if (_IsReadOnly)
			{
				c1 = lblReadOnlyLabel;
				c2 = txtTextbox;
			}
			else
			{
				c1 = txtTextbox;
				c2 = lblReadOnlyLabel;
			}

            // Only these three types clear the unit; for any other type lblUnit keeps whatever
            // text it already holds.
            if (dataTypeName == EnumDataType.SansUnite || dataTypeName == EnumDataType.SansUnite2Decimales || dataTypeName == EnumDataType.Entier)
                lblUnit.Text = string.Empty;
			
			c1.Visible = true;
			c2.Visible = false;
			
			// The hidden control is parked in column 0, row 2, out of the value cell, so c1 can
			// take that cell.
			tableLayoutPanel1.Controls.Add(c2, 0, 2);

			// Horizontal puts value and unit in row 0 beside the caption (columns 1 and 2);
			// vertical moves them to row 1 under it with two columns and raises the minimum height
			// from 20 to 36.
			if (_ControlsOrientation == EnumControlsOrientation.Horizontal)
			{
				
				tableLayoutPanel1.ColumnCount = 3;
				tableLayoutPanel1.Controls.Add(c1, 1, 0);
				tableLayoutPanel1.Controls.Add(lblUnit, 2, 0);
				
				MinimumSize = new Size(this.MinimumSize.Width, 20);
			}
			else 
			{
				tableLayoutPanel1.ColumnCount = 2;
				tableLayoutPanel1.Controls.Add(c1, 0, 1);
				tableLayoutPanel1.Controls.Add(lblUnit, 1, 1);

				MinimumSize = new Size(this.MinimumSize.Width, 36);
			}
		}
		
		public enum EnumControlsOrientation
		{
			Horizontal,
			Vertical,
		}
	}

}
