/*
 * Edits one ScreenPointCoordinates in a WinForms user control: a level (Z), plus either a global
 * X/Y pair chosen through a screen number, or, in couple mode, an axis choice (X or Y) with one
 * abscissa. SetScreenPointCoordinates subscribes the control to the point, hooks every notifying
 * child editor to ValueUpdatedEvent, then pushes the point's values into the editors through
 * OnDataUpdated. User edits then flow back out: ValueUpdatedEvent fires NeedSaveTo and asks the
 * main form to update its drawing panel, and OnSaveToData copies editor text into the point. The
 * shared IsPanelLoading flag blocks this write-back while values are being loaded. FireDies
 * announces the control's end and detaches the edit handlers.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using KRea.Common;
using KRea.Customization;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// Serves as the event sink for a ScreenPointCoordinates source, with OnDataUpdated,
    /// OnSaveToData and OnShallUnsubscribe as the callbacks and NeedSaveTo and Dies as the outgoing
    /// notifications.
    /// </summary>
    public class KReaScreenCoordinates : UserControl, IEventSink<ScreenPointCoordinates>
    {
        /// <summary>
        /// Passes null, so no point is bound yet; one can be attached later with
        /// SetScreenPointCoordinates.
        /// </summary>
        public KReaScreenCoordinates() : this(null)
        {
        }

        public KReaScreenCoordinates(ScreenPointCoordinates? screenPointCoordinates)
        {
            // The flag is raised for the whole construction. OnDataUpdated also clears it at its
            // own end, so the final reset leaves it false in both paths.
            IsPanelLoading = true;
            InitializeComponent();
            // Needs an active project with a non-null Structure3D, because both are dereferenced
            // with the null-forgiving operator to fill the screen combo.
            GuiTools.CreateWallComboBoxFromStructure(KReaBusinessLibrary.Project.ActiveProject!.Structure3D!, cbxChoixEcran, false);
            GuiTools.CreateComboBoxFromEnum(typeof(EnumCoupleEcran), cbxCoupleEcran, null, null);
            // The IsCoupleEcran setter only acts when the value changes, and the field starts
            // false, so setting the property to false would not hide this panel; this line hides
            // it instead.
            tplCoupleEcran.Visible = false;
            // Zero is a length value of 0. It fills whichever coordinate box is pinned to zero for
            // the current axis or screen.
            Zero = DataHelper.GetInitializedData(Zero, "_", 0, EnumDataType.Length, false);
            // The field starts false, so this assignment really runs the setter and makes txtLevel
            // visible.
            ShowZ = true;
            if (screenPointCoordinates is not null)
            {
                SetScreenPointCoordinates(screenPointCoordinates);
            }
            IsPanelLoading = false;
        }

        public void SetScreenPointCoordinates(ScreenPointCoordinates screenPointCoordinates)
        {
            // The order matters: subscribe first, then attach handlers to the whole control tree,
            // then load the current values.
            Tools.SubscribeSinkToSource(this, screenPointCoordinates);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            // OnDataUpdated raises IsPanelLoading while it fills the editors, so ValueUpdatedEvent
            // ignores any ValueUpdated raised during the fill.
            OnDataUpdated(screenPointCoordinates);
        }

        /// <summary>
        /// Holds the zero length created in the constructor. It is shown read-only and is never
        /// saved back.
        /// </summary>
        private Data Zero { get; set; }
        /// <summary>
        /// Raised by FireNeedSaveTo with this control as argument whenever an edit should reach the
        /// bound point.
        /// </summary>
        public event Action<IEventSinkBase>? NeedSaveTo;

        /// <summary>
        /// Returning while loading keeps the values filled in by code from being treated as user
        /// edits and written back.
        /// </summary>
        protected virtual void ValueUpdatedEvent(object? sender, EventArgs e)
        {
            if(IsPanelLoading)
                return;

            FireNeedSaveTo();
        }
        
        /// <summary>
        /// Walks the tree depth-first, so descendants are hooked before the control itself, at any
        /// nesting depth.
        /// </summary>
        protected void AddValueUpdatedHandler(Control control, EventHandler delegue)
        {
            // Parcours la hiérarchie des contrôles pour ajouter le handler
            foreach (Control child in control.Controls)
            {
                AddValueUpdatedHandler(child, delegue);
            }

            // S'abonner s'il est un control
            // A double souscription possible si le control lui même implémente INotifyValueChanged
            if (control is INotifyValueChanged notifiedControl)
                notifiedControl.ValueUpdated += delegue;
        }

        /// <summary>
        /// Works in reverse order, unhooking the control itself before its children. A null or
        /// disposed control stops the walk for its whole subtree.
        /// </summary>
        protected void RemoveValueUpdatedHandler(Control control,
            EventHandler delegue)
        {
            if (control is null || control.IsDisposed)
                return;

            // Se désabonner s'il est un control
            if (control is INotifyValueChanged notifiedControl)
            {
                notifiedControl.ValueUpdated -= delegue;
            }

            // Parcours la hiérarchie des contrôles pour retirer le handler
            if (control.HasChildren)
                foreach (Control child in control.Controls)
                {
                    if (child != control)
                    {
                        RemoveValueUpdatedHandler(child, delegue);
                    }
                }
        }

        /// <summary>
        /// Fills the editors from the point. In couple mode, axis X puts the abscissa in txtX and
        /// pins txtY to Zero, and axis Y does the opposite. In screen mode: screen 1 gives
        /// (abscissa, 0), screen 2 gives (XLength, abscissa), screen 3 gives (abscissa, YLength)
        /// and screen 4 gives (0, abscissa). For example, screen 2 with abscissa 3 and XLength 10
        /// shows a locked 10 in txtX and an editable 3 in txtY. Any other number, such as -1,
        /// matches no case and leaves txtX and txtY as they were.
        /// </summary>
        public void OnDataUpdated(ScreenPointCoordinates point)
        {
            IsPanelLoading = true;
            txtLevel.SetValueFromSource(point.LevelPoint, false);
            if (IsCoupleEcran)
            {
                cbxCoupleEcran.SelectedItemValue = point.CoupleEcran;
                switch (point.CoupleEcran)
                {
                    case EnumCoupleEcran.X:
                        txtX.SetValueFromSource(point.AbscissePoint, false);
                        // Boxes that carry the abscissa follow IsReadOnly. Boxes holding zero or a
                        // structure length are always locked and taken out of the tab order.
                        txtX.IsReadOnly = IsReadOnly;
                        txtX.TabStop = !IsReadOnly;
                        txtY.SetValueFromSource(Zero, false);
                        txtY.IsReadOnly = true;
                        txtY.TabStop = false;
                        break;
                    case EnumCoupleEcran.Y:
                        txtX.SetValueFromSource(Zero, false);
                        txtX.IsReadOnly = true;
                        txtX.TabStop = false;
                        txtY.SetValueFromSource(point.AbscissePoint, false);
                        txtY.IsReadOnly = IsReadOnly;
                        txtY.TabStop = !IsReadOnly;
                        break;
                }
                txtX.Visible = true;
                txtY.Visible = true;
            }
            else
            {
                txtGlobalX.SetValueFromSource(point.GlobalX, false);
                txtGlobalY.SetValueFromSource(point.GlobalY, false);
                // -1 clears the selection. Any other number is selected by value.
                if(point.NumeroEcran == -1)
                    cbxChoixEcran.SelectedIndex = -1;
                else
                    cbxChoixEcran.SelectedItemValue = point.NumeroEcran;
                switch (point.NumeroEcran)
                {
                    case 1:
                        txtX.SetValueFromSource(point.AbscissePoint, false);
                        txtX.IsReadOnly = IsReadOnly;
                        txtX.TabStop = !IsReadOnly;
                        txtY.SetValueFromSource(Zero, false);
                        txtY.IsReadOnly = true;
                        txtY.TabStop = false;
                        break;
                    case 2:
                        // If there is no active project or structure, the null-conditional chain
                        // passes null to the box.
                        txtX.SetValueFromSource(KReaBusinessLibrary.Project.ActiveProject?.Structure3D
                            ?.RectangularStructure.XLength,
                            false);
                        txtX.IsReadOnly = true;
                        txtX.TabStop = false;
                        txtY.SetValueFromSource(point.AbscissePoint, false);
                        txtY.IsReadOnly = IsReadOnly;
                        txtY.TabStop = !IsReadOnly;
                        break;
                    case 3:
                        txtX.SetValueFromSource(point.AbscissePoint, false);
                        txtX.IsReadOnly = IsReadOnly;
                        txtX.TabStop = !IsReadOnly;
                        txtY.SetValueFromSource(KReaBusinessLibrary.Project.ActiveProject?.Structure3D
                            ?.RectangularStructure.YLength,
                            false);
                        txtY.IsReadOnly = true;
                        txtY.TabStop = false;
                        break;
                    case 4:
                        txtX.SetValueFromSource(Zero, false);
                        txtX.IsReadOnly = true;
                        txtX.TabStop = false;
                        txtY.SetValueFromSource(point.AbscissePoint, false);
                        txtY.IsReadOnly = IsReadOnly;
                        txtY.TabStop = !IsReadOnly;
                        break;

                }

                // In screen mode, txtX and txtY are filled but hidden, and only the global pair is
                // shown. Disabling tplEcran also disables the screen label and combo it contains.
                txtGlobalX.Visible = true;
                txtGlobalY.Visible = true;
                txtX.Visible = false;
                txtY.Visible = false;
                tplEcran.Enabled = false;
            }
            IsPanelLoading = false;
        }

        /// <summary>
        /// Nothing is written while loading. The level is saved in both modes. Couple mode saves
        /// the axis (when one is selected) and then reads the abscissa from the box for that axis.
        /// Screen mode saves only GlobalX and GlobalY, not the screen number or the abscissa.
        /// </summary>
        public void OnSaveToData(ScreenPointCoordinates point)
        {
            if(IsPanelLoading)
                return;
            point.LevelPoint.SaveInputValue(txtLevel.Text);
            if (IsCoupleEcran)
            {
                if (cbxCoupleEcran.SelectedItemValue != null)
                {
                    // The cast relies on the combo having been filled from EnumCoupleEcran in the
                    // constructor.
                    point.CoupleEcran = (EnumCoupleEcran)cbxCoupleEcran.SelectedItemValue;
                }

                switch (point.CoupleEcran)
                {
                    case EnumCoupleEcran.X:
                        point.AbscissePoint.SaveInputValue(txtX.Text);
                        break;
                    case EnumCoupleEcran.Y:
                        point.AbscissePoint.SaveInputValue(txtY.Text);
                        break;
                }
            }
            else
            {
                point.GlobalX.SaveInputValue(txtGlobalX.Text);
                point.GlobalY.SaveInputValue(txtGlobalY.Text);
            }
        }

        /// <summary>
        /// Only detaches the subscription; the ValueUpdated handlers are removed in FireDies.
        /// </summary>
        public void OnShallUnsubscribe(ScreenPointCoordinates point)
        {
            Tools.UnSubscribeSinkFromSource(this, point);
        }

        public void FireDies()
        {
            // Listeners are told first, with a null type. Handler removal then runs only while the
            // control is neither disposed nor disposing.
            if (Dies != null) Dies(this, null);
            if (!IsDisposed && !Disposing)
            {
                RemoveValueUpdatedHandler(this, ValueUpdatedEvent);
            }
        }

        public void FireNeedSaveTo()
        {
            // NeedSaveTo listeners run before the drawing panel is updated.
            if (NeedSaveTo != null) NeedSaveTo(this);
            MainForm.Instance.UpdateDrawingPanel();
        }

        private string? _namePoint;

        /// <summary>
        /// The setter only stores the name. Labels and control names built from it change only when
        /// LocalizerPostTreatment runs, or when ScreenHasNoName changes.
        /// </summary>
        public string? NamePoint
        {
            get => _namePoint;
            set
            {
                _namePoint = value;
            }
        }

        private bool _screenHasNoName;
        /// <summary>
        /// A real change rebuilds both screen labels through GetScreenName.
        /// </summary>
        public bool ScreenHasNoName
        {
            get => _screenHasNoName;
            set
            {
                if (_screenHasNoName != value)
                {
                    _screenHasNoName = value;
                    lblChoixEcran.Text = GetScreenName();
                    lblCoupleEcran.Text = GetScreenName();
                }
            }
        }
        
        /// <summary>
        /// With a name, the localized screen text gets a space and the upper-cased name appended:
        /// name "a" adds " A". A null name leaves a trailing space.
        /// </summary>
        private string GetScreenName()
        {
            if (_screenHasNoName)
            {
                return Project.Localizer["Common.Control.ChoixEcran", LocalizedGroup.LocalizedOnly];
            }
            else
            {
                return Project.Localizer["Common.Control.ChoixEcran", LocalizedGroup.LocalizedOnly] + " " + _namePoint?.ToUpper();    
            }
        }
        
        /// <summary>
        /// Without a unique Z, the upper-cased name is appended with no space: name "b" gives the
        /// lower-cased Z text followed by "B".
        /// </summary>
        private string GetZName()
        {
            if (_isUniqueZ)
            {
                return Project.Localizer["Common.Control.Z", LocalizedGroup.LocalizedOnly].ToLower();
            }
            else
            {
                return Project.Localizer["Common.Control.Z", LocalizedGroup.LocalizedOnly].ToLower() + _namePoint?.ToUpper();    
            }
        }

        private bool _isReadOnly;
        /// <summary>
        /// Applies to all editors at once. It does not keep the pinned boxes locked, so those stay
        /// unlocked until the next OnDataUpdated locks them again.
        /// </summary>
        public bool IsReadOnly
        {
            get => _isReadOnly;
            set
            {
                if (_isReadOnly != value)
                {
                    _isReadOnly = value;
                    txtGlobalX.IsReadOnly = _isReadOnly;
                    txtGlobalX.TabStop = !_isReadOnly;
                    txtGlobalY.IsReadOnly = _isReadOnly;
                    txtGlobalY.TabStop = !_isReadOnly;
                    txtX.IsReadOnly = _isReadOnly;
                    txtX.TabStop = !_isReadOnly;
                    txtY.IsReadOnly = _isReadOnly;
                    txtY.TabStop = !_isReadOnly;
                    txtLevel.IsReadOnly = _isReadOnly;
                    txtLevel.TabStop = !_isReadOnly;
                    cbxChoixEcran.ReadOnly = _isReadOnly;
                    cbxChoixEcran.TabStop = !_isReadOnly;
                    cbxCoupleEcran.ReadOnly = _isReadOnly;
                    cbxCoupleEcran.TabStop = !_isReadOnly;
                    
                    
                }
            }
        }

        private bool _showZ;
        
        /// <summary>
        /// Only hides or shows txtLevel; OnSaveToData still saves the level either way.
        /// </summary>
        public bool ShowZ
        {
            get => _showZ;
            set
            {
                if (_showZ != value)
                {
                    _showZ = value;
                    txtLevel.Visible = _showZ;
                }
            }
        }

        private bool _isUniqueZ;
        /// <summary>
        /// Only stores the value. GetZName reads it when LocalizerPostTreatment runs.
        /// </summary>
        public bool IsUniqueZ
        {
            get => _isUniqueZ;
            set
            {
                if (_isUniqueZ != value)
                {
                    _isUniqueZ = value;
                }
            }
        }

        private bool _isCoupleEcran;
        /// <summary>
        /// Swaps which row is visible: the axis row, or the screen row plus the global pair.
        /// OnDataUpdated and OnSaveToData branch on this flag, so it must be set before loading a
        /// point.
        /// </summary>
        public bool IsCoupleEcran
        {
            get => _isCoupleEcran;
            set
            {
                if (_isCoupleEcran != value)
                {
                    _isCoupleEcran = value;
                    tplCoupleEcran.Visible = _isCoupleEcran;
                    tplEcran.Visible = !_isCoupleEcran;
                    txtGlobalX.Visible = !_isCoupleEcran;
                    txtGlobalY.Visible = !_isCoupleEcran;
                }
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose finds it null unless other code
        /// sets it.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        private KReaComboBox cbxChoixEcran = null!;
        private KReaLabelValue txtX = null!;
        private KReaLabelValue txtY = null!;
        private KReaLabel lblChoixEcran = null!;
        private TableLayoutPanel tplMainLayout = null!;
        private TableLayoutPanel tplEcran = null!;
        private KReaLabelValue txtLevel = null!;
        private TableLayoutPanel tplCoupleEcran = null!;
        private KReaLabel lblCoupleEcran = null!;
        private KReaComboBox cbxCoupleEcran = null!;
        private KReaLabelValue txtGlobalY = null!;
        private KReaLabelValue txtGlobalX = null!;

        /// <summary>
        /// Suffixes control names and labels with the upper-cased point name. Tooltip keys are the
        /// prefix, a dot and the control name: prefix "P" with name "a" gives "P.txtXA". txtGlobalX
        /// and txtX get the same name, as do txtGlobalY and txtY. Only the global boxes and the
        /// level box receive tooltips.
        /// </summary>
        public void LocalizerPostTreatment(string? controlTooltip)
        {
            this.txtX.Name = "txtX" + this._namePoint?.ToUpper();
            this.txtX.LabelText = KReaBusinessLibrary.Project.Localizer["Common.Control.X", LocalizedGroup.LocalizedOnly].ToLower() + _namePoint?.ToUpper();
            
            this.txtGlobalX.Name = "txtX" + this._namePoint?.ToUpper();
            this.txtGlobalX.LabelText = KReaBusinessLibrary.Project.Localizer["Common.Control.X", LocalizedGroup.LocalizedOnly].ToLower() + _namePoint?.ToUpper();
            if (!string.IsNullOrEmpty(controlTooltip))
            {
                string? tootipText =
                    KReaBusinessLibrary.Project.Localizer[controlTooltip + "." + txtGlobalX.Name,
                        LocalizedGroup.Tooltip];
                txtGlobalX.SetTootipText(tootipText);    
            }
            
            this.txtY.Name = "txtY" + this._namePoint?.ToUpper();
            this.txtY.LabelText = KReaBusinessLibrary.Project.Localizer["Common.Control.Y", LocalizedGroup.LocalizedOnly].ToLower() + _namePoint?.ToUpper();

            this.txtGlobalY.Name = "txtY" + this._namePoint?.ToUpper();
            this.txtGlobalY.LabelText = KReaBusinessLibrary.Project.Localizer["Common.Control.Y", LocalizedGroup.LocalizedOnly].ToLower() + _namePoint?.ToUpper();
            if (!string.IsNullOrEmpty(controlTooltip))
            {
                string? tootipText =
                    KReaBusinessLibrary.Project.Localizer[controlTooltip + "." + txtGlobalY.Name,
                        LocalizedGroup.Tooltip];
                txtGlobalY.SetTootipText(tootipText);    
            }
            
            this.txtLevel.Name = "txtLevel" + this._namePoint?.ToUpper();
            if (!string.IsNullOrEmpty(controlTooltip))
            {
                string? tootipText =
                    KReaBusinessLibrary.Project.Localizer[controlTooltip + "." + txtLevel.Name,
                        LocalizedGroup.Tooltip];
                txtLevel.SetTootipText(tootipText);    
            }
            
            lblChoixEcran.Text = GetScreenName();
            lblCoupleEcran.Text = GetScreenName();
            txtLevel.LabelText = GetZName();
        }
        
        /// <summary>
        /// The shared loading flag. It is set by the constructor and OnDataUpdated, and read by
        /// ValueUpdatedEvent and OnSaveToData.
        /// </summary>
        public bool IsPanelLoading { get; set; }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, before the base control
            // disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            tplMainLayout = new TableLayoutPanel();
            txtGlobalY = new KReaLabelValue();
            txtGlobalX = new KReaLabelValue();
            tplCoupleEcran = new TableLayoutPanel();
            lblCoupleEcran = new KReaLabel();
            cbxCoupleEcran = new KReaComboBox();
            tplEcran = new TableLayoutPanel();
            lblChoixEcran = new KReaLabel();
            cbxChoixEcran = new KReaComboBox();
            txtY = new KReaLabelValue();
            txtX = new KReaLabelValue();
            txtLevel = new KReaLabelValue();
            tplMainLayout.SuspendLayout();
            tplCoupleEcran.SuspendLayout();
            ((ISupportInitialize)cbxCoupleEcran.Properties).BeginInit();
            tplEcran.SuspendLayout();
            ((ISupportInitialize)cbxChoixEcran.Properties).BeginInit();
            SuspendLayout();
            // 
            // tplMainLayout
            // 
            tplMainLayout.AutoSize = true;
            tplMainLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tplMainLayout.ColumnCount = 1;
            tplMainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tplMainLayout.Controls.Add(txtGlobalY, 0, 3);
            tplMainLayout.Controls.Add(txtGlobalX, 0, 2);
            tplMainLayout.Controls.Add(tplCoupleEcran, 0, 1);
            tplMainLayout.Controls.Add(tplEcran, 0, 4);
            tplMainLayout.Controls.Add(txtY, 0, 6);
            tplMainLayout.Controls.Add(txtX, 0, 5);
            tplMainLayout.Controls.Add(txtLevel, 0, 0);
            tplMainLayout.Location = new Point(0, 0);
            tplMainLayout.Margin = new Padding(0);
            tplMainLayout.Name = "tplMainLayout";
            tplMainLayout.RowCount = 7;
            tplMainLayout.RowStyles.Add(new RowStyle());
            tplMainLayout.RowStyles.Add(new RowStyle());
            tplMainLayout.RowStyles.Add(new RowStyle());
            tplMainLayout.RowStyles.Add(new RowStyle());
            tplMainLayout.RowStyles.Add(new RowStyle());
            tplMainLayout.RowStyles.Add(new RowStyle());
            tplMainLayout.RowStyles.Add(new RowStyle());
            tplMainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tplMainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tplMainLayout.Size = new Size(280, 192);
            tplMainLayout.TabIndex = 2;
            // 
            // txtGlobalY
            // 
            txtGlobalY.AllowDpiRescaling = true;
            txtGlobalY.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtGlobalY.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtGlobalY.IsKeyUpManaged = false;
            txtGlobalY.IsLocalized = false;
            txtGlobalY.IsReadOnly = false;
            txtGlobalY.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtGlobalY.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtGlobalY.LabelText = "Global_Y_";
            txtGlobalY.LabelUnitWidth = 64;
            txtGlobalY.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtGlobalY.LabelWidth = 110;
            txtGlobalY.Location = new Point(0, 88);
            txtGlobalY.Margin = new Padding(0, 2, 0, 2);
            txtGlobalY.Name = "txtGlobalY";
            txtGlobalY.SharedLocalizedString = "Y";
            txtGlobalY.Size = new Size(279, 26);
            txtGlobalY.TabIndex = 8;
            txtGlobalY.TextBoxAlign = DockStyle.Right;
            txtGlobalY.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtGlobalY.TextBoxWidth = 82;
            // 
            // txtGlobalX
            // 
            txtGlobalX.AllowDpiRescaling = true;
            txtGlobalX.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtGlobalX.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtGlobalX.IsKeyUpManaged = false;
            txtGlobalX.IsLocalized = false;
            txtGlobalX.IsReadOnly = false;
            txtGlobalX.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtGlobalX.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtGlobalX.LabelText = "Global_X_";
            txtGlobalX.LabelUnitWidth = 64;
            txtGlobalX.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtGlobalX.LabelWidth = 110;
            txtGlobalX.Location = new Point(0, 58);
            txtGlobalX.Margin = new Padding(0, 2, 0, 2);
            txtGlobalX.Name = "txtGlobalX";
            txtGlobalX.SharedLocalizedString = "X";
            txtGlobalX.Size = new Size(279, 26);
            txtGlobalX.TabIndex = 7;
            txtGlobalX.TextBoxAlign = DockStyle.Right;
            txtGlobalX.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtGlobalX.TextBoxWidth = 82;
            // 
            // tplCoupleEcran
            // 
            tplCoupleEcran.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tplCoupleEcran.ColumnCount = 2;
            tplCoupleEcran.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tplCoupleEcran.ColumnStyles.Add(new ColumnStyle());
            tplCoupleEcran.Controls.Add(lblCoupleEcran, 0, 0);
            tplCoupleEcran.Controls.Add(cbxCoupleEcran, 1, 0);
            tplCoupleEcran.Location = new Point(0, 30);
            tplCoupleEcran.Margin = new Padding(0);
            tplCoupleEcran.Name = "tplCoupleEcran";
            tplCoupleEcran.RowCount = 1;
            tplCoupleEcran.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tplCoupleEcran.Size = new Size(280, 26);
            tplCoupleEcran.TabIndex = 1;
            tplCoupleEcran.TabStop = true;
            // 
            // lblCoupleEcran
            // 
            lblCoupleEcran.Anchor = AnchorStyles.Left;
            lblCoupleEcran.Appearance.ForeColor = Color.Black;
            lblCoupleEcran.Appearance.Options.UseForeColor = true;
            lblCoupleEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            lblCoupleEcran.IsLocalized = false;
            lblCoupleEcran.IsPerSystemUnitData = false;
            lblCoupleEcran.Location = new Point(2, 5);
            lblCoupleEcran.Margin = new Padding(2);
            lblCoupleEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblCoupleEcran.Name = "lblCoupleEcran";
            lblCoupleEcran.SharedLocalizedString = "CoupleEcran";
            lblCoupleEcran.Size = new Size(42, 16);
            lblCoupleEcran.TabIndex = 0;
            lblCoupleEcran.Text = "Ecran_";
            // 
            // cbxCoupleEcran
            // 
            cbxCoupleEcran.Anchor = AnchorStyles.Left;
            cbxCoupleEcran.IsControlLoading = false;
            cbxCoupleEcran.IsLocalized = true;
            cbxCoupleEcran.IsNotifyValueChangedControl = true;
            cbxCoupleEcran.Location = new Point(124, 0);
            cbxCoupleEcran.Margin = new Padding(4, 0, 0, 0);
            cbxCoupleEcran.Name = "cbxCoupleEcran";
            cbxCoupleEcran.Properties.AllowMouseWheel = false;
            cbxCoupleEcran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxCoupleEcran.SelectedItemValue = null;
            cbxCoupleEcran.Size = new Size(146, 30);
            cbxCoupleEcran.TabIndex = 2;
            // 
            // tplEcran
            // 
            tplEcran.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tplEcran.ColumnCount = 2;
            tplEcran.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tplEcran.ColumnStyles.Add(new ColumnStyle());
            tplEcran.Controls.Add(lblChoixEcran, 0, 0);
            tplEcran.Controls.Add(cbxChoixEcran, 1, 0);
            tplEcran.Location = new Point(0, 116);
            tplEcran.Margin = new Padding(0);
            tplEcran.Name = "tplEcran";
            tplEcran.RowCount = 1;
            tplEcran.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tplEcran.Size = new Size(280, 26);
            tplEcran.TabIndex = 3;
            tplEcran.TabStop = true;
            // 
            // lblChoixEcran
            // 
            lblChoixEcran.Anchor = AnchorStyles.Left;
            lblChoixEcran.Appearance.ForeColor = Color.Black;
            lblChoixEcran.Appearance.Options.UseForeColor = true;
            lblChoixEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            lblChoixEcran.IsLocalized = false;
            lblChoixEcran.IsPerSystemUnitData = false;
            lblChoixEcran.Location = new Point(2, 5);
            lblChoixEcran.Margin = new Padding(2);
            lblChoixEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblChoixEcran.Name = "lblChoixEcran";
            lblChoixEcran.SharedLocalizedString = "";
            lblChoixEcran.Size = new Size(42, 16);
            lblChoixEcran.TabIndex = 0;
            lblChoixEcran.Text = "Ecran_";
            // 
            // cbxChoixEcran
            // 
            cbxChoixEcran.Anchor = AnchorStyles.Left;
            cbxChoixEcran.IsControlLoading = false;
            cbxChoixEcran.IsLocalized = true;
            cbxChoixEcran.IsNotifyValueChangedControl = true;
            cbxChoixEcran.Location = new Point(124, 0);
            cbxChoixEcran.Margin = new Padding(4, 0, 0, 0);
            cbxChoixEcran.Name = "cbxChoixEcran";
            cbxChoixEcran.Properties.AllowMouseWheel = false;
            cbxChoixEcran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxChoixEcran.SelectedItemValue = null;
            cbxChoixEcran.Size = new Size(80, 30);
            cbxChoixEcran.TabIndex = 4;
            // 
            // txtY
            // 
            txtY.AllowDpiRescaling = true;
            txtY.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtY.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtY.IsKeyUpManaged = false;
            txtY.IsLocalized = false;
            txtY.IsReadOnly = false;
            txtY.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtY.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtY.LabelText = "Y_";
            txtY.LabelUnitWidth = 64;
            txtY.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtY.LabelWidth = 110;
            txtY.Location = new Point(0, 174);
            txtY.Margin = new Padding(0, 2, 0, 2);
            txtY.Name = "txtY";
            txtY.SharedLocalizedString = null;
            txtY.Size = new Size(279, 16);
            txtY.TabIndex = 6;
            txtY.TextBoxAlign = DockStyle.Right;
            txtY.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtY.TextBoxWidth = 82;
            // 
            // txtX
            // 
            txtX.AllowDpiRescaling = true;
            txtX.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtX.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtX.IsKeyUpManaged = false;
            txtX.IsLocalized = false;
            txtX.IsReadOnly = false;
            txtX.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtX.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtX.LabelText = "X_";
            txtX.LabelUnitWidth = 64;
            txtX.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtX.LabelWidth = 110;
            txtX.Location = new Point(0, 144);
            txtX.Margin = new Padding(0, 2, 0, 2);
            txtX.Name = "txtX";
            txtX.SharedLocalizedString = null;
            txtX.Size = new Size(279, 26);
            txtX.TabIndex = 5;
            txtX.TextBoxAlign = DockStyle.Right;
            txtX.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtX.TextBoxWidth = 82;
            // 
            // txtLevel
            // 
            txtLevel.AllowDpiRescaling = true;
            txtLevel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtLevel.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtLevel.IsKeyUpManaged = false;
            txtLevel.IsLocalized = false;
            txtLevel.IsReadOnly = false;
            txtLevel.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtLevel.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtLevel.LabelText = "Z_";
            txtLevel.LabelUnitWidth = 64;
            txtLevel.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtLevel.LabelWidth = 110;
            txtLevel.Location = new Point(0, 2);
            txtLevel.Margin = new Padding(0, 2, 0, 2);
            txtLevel.Name = "txtLevel";
            txtLevel.SharedLocalizedString = null;
            txtLevel.Size = new Size(279, 26);
            txtLevel.TabIndex = 0;
            txtLevel.TextBoxAlign = DockStyle.Right;
            txtLevel.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtLevel.TextBoxWidth = 82;
            // 
            // KReaScreenCoordinates
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(tplMainLayout);
            Margin = new Padding(0);
            MaximumSize = new Size(282, 1000);
            MinimumSize = new Size(282, 0);
            Name = "KReaScreenCoordinates";
            Size = new Size(282, 192);
            tplMainLayout.ResumeLayout(false);
            tplCoupleEcran.ResumeLayout(false);
            tplCoupleEcran.PerformLayout();
            ((ISupportInitialize)cbxCoupleEcran.Properties).EndInit();
            tplEcran.ResumeLayout(false);
            tplEcran.PerformLayout();
            ((ISupportInitialize)cbxChoixEcran.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// The second argument carries a type; FireDies always passes null for it.
        /// </summary>
        public event Action<IEventSinkBase, Type?>? Dies;
    }
}
