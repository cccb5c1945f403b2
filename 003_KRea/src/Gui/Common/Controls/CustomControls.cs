/*
 * Defines DevExpress-based WinForms controls and one helper: a scroll panel and split container
 * that only override ToString, a tab control with drag reordering, a right-click phase menu and a
 * header combo menu listing tabs, a text box that reports edits and shows error colours, a preset
 * tooltip controller, and a DPI scaling extension. In the tab control, drag state is shared across
 * handlers in a fixed order: MouseDown records the start point and page, MouseMove starts the drag
 * once the mouse passes the system drag size, and DragOver moves the page live and raises
 * TabDragDropped. The first and last tabs never move and never start a drag. The header combo menu
 * and its BarManager are rebuilt on each click and torn down after the menu closes. The text box
 * ignores outside Text writes while it has focus, and raises ValueUpdated on leave when the text
 * changed or on Enter.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using KRea.CommonLibrary;
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// ToString returns only the control Name, so log and debug output shows which panel is meant.
    /// </summary>
    public class KReaScrollControl : DevExpress.XtraEditors.XtraScrollableControl
    {
        #region ToString
        public override string ToString()
        {
            return $"{Name}";
        }
        #endregion

    }
    /// <summary>
    /// Like the scroll panel, only ToString is overridden, to return the control Name.
    /// </summary>
    public class KReaSplitContainer : SplitContainerControl
    {
        #region ToString
        public override string ToString()
        {
            return $"{Name}";
        }
        #endregion
    }
    /// <summary>
    /// Tab control whose first and last pages stay in place during drag reordering, with an
    /// optional right-click menu for the other pages and a header combo button listing all tabs.
    /// </summary>
    public class KReaTabControl : DevExpress.XtraTab.XtraTabControl
    {
        /// <summary>
        /// Both menus are owned by this control: their setters and Dispose release them, so a menu
        /// passed in must not be disposed elsewhere.
        /// </summary>
        PopupMenu _tabsPopupMenu = null;
        PopupMenu _allTabsHeaderButtonMenu = null;

        /// <summary>
        /// Created fresh on each header combo click and disposed in CleanupHeaderButtonMenu
        /// together with the header menu.
        /// </summary>
        BarManager _currentBarManager = null;

        /// <summary>
        /// The right-click menu is shown only when this is true and TabsPopupMenu is set.
        /// </summary>
        private bool IsPopupMenuActiveForTabs { get; set; }
        private PopupMenu TabsPopupMenu
        {
            get => _tabsPopupMenu;
            // Assigning a different menu disposes the previous one; assigning the same instance
            // again keeps it alive.
            set
            {
                if (_tabsPopupMenu != null && _tabsPopupMenu != value)
                {
                    _tabsPopupMenu.Dispose();
                }
                _tabsPopupMenu = value;
            }
        }
        private PopupMenu AllTabsHeaderButtonMenu
        {
            get => _allTabsHeaderButtonMenu;
            // Replacing an existing menu runs the full cleanup, which also disposes and clears
            // _currentBarManager.
            set
            {
                if (_allTabsHeaderButtonMenu != null && _allTabsHeaderButtonMenu != value)
                {
                    CleanupHeaderButtonMenu();
                }
                _allTabsHeaderButtonMenu = value;
            }
        }

        #region Constructor, Dispose & ToString
        public KReaTabControl()
        {
            DragOver += new DragEventHandler(TabControl_DragOver);
            MouseDown += new MouseEventHandler(TabControl_MouseDown);
            MouseMove += new MouseEventHandler(TabControl_MouseMove);
            MouseUp += new MouseEventHandler(TabControl_MouseUp);

            IsPopupMenuActiveForTabs = false;

            // The combo header button and its handler are added only when Program.IsRuntime is
            // true; clearing first leaves it as the only custom header button.
            if (Program.IsRuntime)
            {
                CustomHeaderButtons.Clear();
                CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] { new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
                CustomHeaderButtonClick += KReaTabControl_CustomHeaderButtonClick;
            }
        }
        private bool _disposed = false;
        /// <summary>
        /// The _disposed flag makes the teardown run once, while base.Dispose is still called on
        /// every call. Removing handlers with new delegates works because delegates compare equal
        /// by target and method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    DragOver -= new DragEventHandler(TabControl_DragOver);
                    MouseDown -= new MouseEventHandler(TabControl_MouseDown);
                    MouseMove -= new MouseEventHandler(TabControl_MouseMove);
                    MouseUp -= new MouseEventHandler(TabControl_MouseUp);
                    CustomHeaderButtonClick -= KReaTabControl_CustomHeaderButtonClick;

                    CleanupHeaderButtonMenu();
                    if (_tabsPopupMenu != null)
                    {
                        _tabsPopupMenu.Dispose();
                        _tabsPopupMenu = null;
                    }

                    dragTabPage = null;
                    // Setting the event to null drops every subscriber so none are kept alive by
                    // this control.
                    TabDragDropped = null;
                }
                _disposed = true;
            }
            base.Dispose(disposing);
        }
        public override string ToString()
        {
            return $"{Name}";
        }
        #endregion
        /// <summary>
        /// Compares pages by reference and returns -1 when the page is not in TabPages; the result
        /// serves as the item Id in the header menu.
        /// </summary>
        public int GetTabPageIndex(XtraTabPage page)
        {
            for (int i = 0; i < TabPages.Count; i++)
            {
                if (TabPages[i] == page)
                    return i;
            }
            return -1; // Page non trouvée
        }
        #region PopupMenu
        /// <summary>
        /// Passing a new menu disposes the previous one through the TabsPopupMenu setter.
        /// </summary>
        public void ActivatePopupMenu(bool isActive, PopupMenu popupMenu)
        {
            IsPopupMenuActiveForTabs = isActive;
            TabsPopupMenu = popupMenu;
        }
        #endregion
        #region Drag & Drop
        /// <summary>
        /// IndexStart and IndexEnd are read before the page is moved: the dragged page's index and
        /// the hovered page's index.
        /// </summary>
        public class TabControlDragDropEventArgs : EventArgs
        {

            public TabControlDragDropEventArgs(XtraTabPage tabPage, int indexStart, int indexEnd)
            {
                TabPage = tabPage;
                IndexStart = indexStart;
                IndexEnd = indexEnd;
            }

            public XtraTabPage TabPage { get; set; }
            public int IndexStart { get; set; }
            public int IndexEnd { get; set; }
        }

        /// <summary>
        /// Raised from DragOver each time the hovered page changes, so one drag gesture can raise
        /// it several times.
        /// </summary>
        public event Action<object, TabControlDragDropEventArgs> TabDragDropped;

        /// <summary>
        /// Point.Empty marks "no drag pending"; MouseDown resets to it for blocked tabs, so
        /// MouseMove never starts a drag for them.
        /// </summary>
        Point dragStartPoint = Point.Empty;
        int dragStartTabIndex = -1;
        int dragEndTabIndex = -1;
        XtraTabPage dragTabPage = null;

        /// <summary>
        /// With five tabs, a press on index 0 or 4 (or outside any page) clears the start point;
        /// dragTabPage is still recorded.
        /// </summary>
        private void TabControl_MouseDown(object sender, MouseEventArgs e)
        {
            dragStartPoint = new Point(e.X, e.Y);
            XtraTabControl tabControl = sender as XtraTabControl;
            if (tabControl != null)
            {
                XtraTabHitInfo hitInfo = tabControl.CalcHitInfo(dragStartPoint);
                dragTabPage = hitInfo.Page;
                // Empêche de déplacer l'onglet existant Données matérielles
                if (hitInfo.Page == null || tabControl.TabPages.IndexOf(dragTabPage) == 0 ||
                    // Empêche de déplacer l'onglet ajouter phase
                    tabControl.TabPages.IndexOf(dragTabPage) == tabControl.TabPages.Count - 1)
                    dragStartPoint = Point.Empty;
            }
        }

        /// <summary>
        /// Only a left-button move past SystemInformation.DragSize in either axis starts the drag,
        /// and the tab control itself is the drag data.
        /// </summary>
        private void TabControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (dragStartPoint != Point.Empty)
                {
                    if (Math.Abs(e.X - dragStartPoint.X) > SystemInformation.DragSize.Width ||
                        Math.Abs(e.Y - dragStartPoint.Y) > SystemInformation.DragSize.Height)
                    {
                        // Initiates a dragoperation.
                        DoDragDrop(sender, DragDropEffects.Move);
                    }
                }
            }
        }
        /// <summary>
        /// e.X and e.Y are screen coordinates, hence PointToClient before hit testing.
        /// </summary>
        private void TabControl_DragOver(object sender, DragEventArgs e)
        {
            XtraTabControl tabControl = sender as XtraTabControl;

            if (tabControl == null) return;

            // Get the drop point and the corresponding tab index
            Point dropPoint = tabControl.PointToClient(new Point(e.X, e.Y));
            XtraTabHitInfo hitInfo = tabControl.CalcHitInfo(dropPoint);

            if (hitInfo.Page != null)
            {
                // Empêche le déplacement des onglets existant Données matérielles et Ajouter phase
                if (tabControl.TabPages.IndexOf(hitInfo.Page) == 0 || tabControl.TabPages.IndexOf(hitInfo.Page) == tabControl.TabPages.Count - 1)
                    e.Effect = DragDropEffects.None;
                else
                {
                    // Hovering the dragged page itself changes nothing, but the effect stays Move.
                    if (hitInfo.Page != dragTabPage)
                    {
                        dragStartTabIndex = tabControl.TabPages.IndexOf(dragTabPage);
                        dragEndTabIndex = tabControl.TabPages.IndexOf(hitInfo.Page);
                        // Moving left passes the hovered index, moving right passes that index
                        // plus one: dragging index 3 over index 1 calls Move(1, page), dragging
                        // index 1 over index 3 calls Move(4, page).
                        if (tabControl.TabPages.IndexOf(hitInfo.Page) < tabControl.TabPages.IndexOf(dragTabPage))
                        {
                            tabControl.TabPages.Move(tabControl.TabPages.IndexOf(hitInfo.Page), dragTabPage);
                        }
                        else
                        {
                            tabControl.TabPages.Move(tabControl.TabPages.IndexOf(hitInfo.Page) + 1, dragTabPage);
                        }

                        TabDragDropped?.Invoke(sender, new TabControlDragDropEventArgs(dragTabPage, dragStartTabIndex, dragEndTabIndex));
                    }
                    e.Effect = DragDropEffects.Move;
                }
            }
            else
                e.Effect = DragDropEffects.None;
        }
        #endregion

        /// <summary>
        /// On a right-click on a page header, item enabling is reset every time before the menu
        /// shows, so state from an earlier tab does not carry over.
        /// </summary>
        private void TabControl_MouseUp(object sender, MouseEventArgs e)
        {
            XtraTabControl control = sender as XtraTabControl;
            if (e.Button == MouseButtons.Right)
            {
                XtraTabHitInfo info = CalcHitInfo(e.Location);
                if (info.HitTest == XtraTabHitTest.PageHeader)
                {
                    if (IsPopupMenuActiveForTabs && TabsPopupMenu != null)
                    {
                        // Empêche de faire apparaitre le popup menu sur le bouton d'ajout de phase
                        if (info.Page != control.TabPages[control.TabPages.Count - 1])
                        {
                            // First pass: results need HasCalculationResults, verifications need
                            // both results and the EffectuerVerificationsELU option, every other
                            // item is enabled.
                            foreach (BarItemLink control2 in this.TabsPopupMenu.ItemLinks)
                            {
                                switch (control2.Item.Name)
                                {
                                    case "TabControlPhasePopupMenuResultats":
                                        control2.Item.Enabled = Project.ActiveProject.HasCalculationResults;
                                        break;
                                    case "TabControlPhasePopupMenuVerifications":
                                        control2.Item.Enabled = Project.ActiveProject.HasCalculationResults ? Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU : false;
                                        break;
                                    default:
                                        control2.Item.Enabled = true;
                                        break;
                                }
                            }
                            // The first page keeps only the add item; the second page cannot move
                            // left into the fixed first slot, and the second-to-last cannot move
                            // right into the fixed last slot.
                            if (info.Page == control.TabPages[0])
                            {
                                foreach (BarItemLink control2 in this.TabsPopupMenu.ItemLinks)
                                {
                                    if (control2.Item.Name != "TabControlPhasePopupMenuAjouter")
                                        control2.Item.Enabled = false;
                                }
                            }
                            else if (info.Page == control.TabPages[1])
                            {
                                foreach (BarItemLink control2 in this.TabsPopupMenu.ItemLinks)
                                {
                                    if (control2.Item.Name == "TabControlPhasePopupMenuDeplacerGauche")
                                        control2.Item.Enabled = false;
                                }
                            }
                            else if (info.Page == control.TabPages[control.TabPages.Count - 2])
                            {
                                foreach (BarItemLink control2 in this.TabsPopupMenu.ItemLinks)
                                {
                                    if (control2.Item.Name == "TabControlPhasePopupMenuDeplacerDroite")
                                        control2.Item.Enabled = false;
                                }
                            }
                            this.TabsPopupMenu.ShowPopup(Control.MousePosition);
                        }
                    }
                }
            }
        }
        #region Personnalisation Bouton Header
        /// <summary>
        /// Only the Combo button is handled. Each click builds a new BarManager and menu; with tabs
        /// [A, B, tabAddPhase] it adds items A with Id 0 and B with Id 1.
        /// </summary>
        private void KReaTabControl_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {

            if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) return;

            // Libère les ressources existantes avant d'en créer de nouvelles
            CleanupHeaderButtonMenu();

            // Crée un nouveau BarManager et un nouveau PopupMenu chaque fois qu'on clique sur le bouton
            _currentBarManager = new BarManager();
            // The manager is attached to the form that hosts this control, which FindForm returns
            // as null when there is none.
            _currentBarManager.Form = this.FindForm();

            // Cleanup has already nulled the old menu, so this setter only assigns; if an old menu
            // were still set, its cleanup would dispose the new manager created just above.
            AllTabsHeaderButtonMenu = new PopupMenu();
            AllTabsHeaderButtonMenu.Manager = _currentBarManager;

            // Abonnement à l'événement CloseUp pour nettoyer le popup menu à la ferme
            AllTabsHeaderButtonMenu.CloseUp += AllTabsHeaderButtonMenu_CloseUp;

            // Ajoute chaque onglet à la liste avec la bonne référence
            foreach (XtraTabPage page in TabPages)
            {
                // The page named "tabAddPhase" gets no item, yet Ids still come from the full
                // TabPages order, so they stay valid indexes.
                if (page.Name == "tabAddPhase") { }
                else
                {
                    var tabShortcutItemMenu = new BarButtonItem
                    {
                        Caption = page.Text,
                        // ID standardisé pour permettre de référencer les index de chaque onglet de phase
                        Id = GetTabPageIndex(page),
                    };
                    tabShortcutItemMenu.ItemClick += TabShortcutItemMenu_ItemClick;

                    _currentBarManager.Items.Add(tabShortcutItemMenu);
                    AllTabsHeaderButtonMenu.ItemLinks.Add(tabShortcutItemMenu);
                }
            }
            // Affiche le popup
            AllTabsHeaderButtonMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Cleaning up synchronously here would dispose the menu while it is still raising its own
        /// CloseUp event.
        /// </summary>
        private void AllTabsHeaderButtonMenu_CloseUp(object sender, EventArgs e)
        {
            // Utilisez BeginInvoke pour nettoyer le menu après que le popup a fini de se fermer et de traiter ses événements
            this.BeginInvoke((Action)(() =>
            {
                CleanupHeaderButtonMenu();
            }));
        }

        /// <summary>
        /// Each step is guarded by a null check, so the method can run repeatedly from Dispose, the
        /// setter, a new click or CloseUp. The menu is unsubscribed and disposed before the
        /// manager's items are cleared and the manager is disposed.
        /// </summary>
        private void CleanupHeaderButtonMenu()
        {
            if (_allTabsHeaderButtonMenu != null)
            {
                // Désabonnement de l'événement CloseUp avant de le disposer
                _allTabsHeaderButtonMenu.CloseUp -= AllTabsHeaderButtonMenu_CloseUp;
                _allTabsHeaderButtonMenu.Dispose();
                _allTabsHeaderButtonMenu = null;
            }

            if (_currentBarManager != null)
            {
                _currentBarManager.Items.Clear();
                _currentBarManager.Dispose();
                _currentBarManager = null;
            }
        }

        /// <summary>
        /// The Id is the page index captured when the menu was built; the range check keeps it from
        /// indexing past TabPages if pages were removed since.
        /// </summary>
        private void TabShortcutItemMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Vérifie que l'identifiant de l'item est valide
            if (e.Item.Id >= 0 && e.Item.Id < TabPages.Count)
            {
                // Change l'onglet sélectionné en utilisant directement l'identifiant
                SelectedTabPageIndex = e.Item.Id;

                // S'assure que l'onglet sélectionné est visible
                MakePageVisible(TabPages[e.Item.Id]);

                // Log l'action
                Logger.Instance?.LogAction(this.FindForm()?.Name, $"Changement de l'onglet sélectionné pour le TabControl {Name} : {SelectedTabPage.Text}");
            }
        }
        #endregion
    }
    /// <summary>
    /// Text edit bound to a Data source: outside Text writes are ignored while focused, and
    /// ValueUpdated reports user edits.
    /// </summary>
    [DefaultProperty("Name")]
    public class KReaTextBox : TextEdit, INotifyValueChanged, ILocalizable
    {
        #region Propriétés publiques
        public bool IsLocalized { get; set; }
        /// <summary>
        /// True from OnEnter to OnLeave; the Text setter uses it to keep what the user is typing.
        /// </summary>
        public bool IsBeingModified { get; set; }
        /// <summary>
        /// When true, every key release raises ValueUpdated, not only Enter.
        /// </summary>
        public bool IsKeyUpManaged { get; set; }
        /// <summary>
        /// Walks the Parent chain; when hosted inside a KReaLabelValue, OnValueUpdated skips
        /// logging.
        /// </summary>
        public bool IsInKReaLabelValue
        {
            get
            {
                Control control = this.Parent;

                while (control != null)
                {
                    if (control is KReaLabelValue)
                        return true;

                    control = control.Parent;
                }

                return false;
            }
        }
        public override string Text
        {
            get
            {
                return base.Text;
            }
            // Reading is unaffected; only writes are dropped while the user is editing.
            set
            {
                if (!IsBeingModified)
                    base.Text = value;
            }
        }
        #endregion

        #region Constructeur
        public KReaTextBox() : base()
        {
            IsLocalized = true;
            IsBeingModified = false;
            IsKeyUpManaged = false;
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            return $"{Name} : {Text}";
        }
        #endregion

        #region INotifyValueChanged
        /// <summary>
        /// Force la mise à jour du contrôle avec les valeurs de la DataSource
        /// </summary>
        /// <param name="dataSource"></param>
        public void SetValueFromSource(Data dataSource)
        {
            // Errors are applied before the text, and the assignment below goes through the
            // overridden setter, so while focused only the errors and colour are refreshed.
            SetErrors(dataSource.ErrorMessages);
            ResetText();
            Text = dataSource.DisplayValue;
        }
        #endregion

        #region événement OnValueUpdated
        public event EventHandler ValueUpdated;
        /// <summary>
        /// Nothing happens when no handler is attached or the control is disabled. The logged Text
        /// is read after the handlers ran, so it shows any value they wrote back.
        /// </summary>
        protected void OnValueUpdated(object sender, EventArgs e)
        {
            if (ValueUpdated != null && this.Enabled)
            {
                ValueUpdated(sender, e);
                if (!IsInKReaLabelValue)
                {
                    Logger.Instance?.LogAction(base.FindForm()?.Name, $"Textbox {Name} : {Text}");
                }
            }
        }
        #endregion

        #region événements OnLeave, OnEnter, OnKeyUp
        /// <summary>
        /// Snapshot taken in OnEnter; OnLeave raises ValueUpdated only if the text differs, e.g.
        /// entering with "12" and leaving with "15" raises it, leaving with "12" does not.
        /// </summary>
        private string _PreviousValue = string.Empty;
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            IsBeingModified = false;
            // Leaving replaces the focus colour from OnEnter with red for errors or white
            // otherwise.
            if (_ErrorProvider.HasErrors)
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#E74856");
            else
                this.BackColor = Color.White;
            if (_PreviousValue != Text)
                OnValueUpdated(this, e);
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            _PreviousValue = Text;
            IsBeingModified = true;
            this.BackColor = Customizer.GetFocusedControlBackColor();
        }
        /// <summary>
        /// On Enter, IsBeingModified is cleared during the event so Text written by handlers is not
        /// discarded, then set again since focus remains. _PreviousValue is not refreshed, so
        /// leaving later raises ValueUpdated again when the text still differs from its value on
        /// entry.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (IsKeyUpManaged || e.KeyCode == Keys.Enter)
            {
                if (e.KeyCode == Keys.Enter) IsBeingModified = false;
                OnValueUpdated(this, e);
                if (e.KeyCode == Keys.Enter) IsBeingModified = true;
            }
        }
        #endregion
        #region Gestion des erreurs

        /// <summary>
        /// Each text box has its own error provider, fed by SetError and SetErrors.
        /// </summary>
        private TSErrorProvider _ErrorProvider = new TSErrorProvider();

        /// <summary>
        /// A null or empty message produces an empty list, which clears the errors and sets the
        /// colour back to white.
        /// </summary>
        public void SetError(string message)
        {
            List<string> messages = new List<string>();
            if (!string.IsNullOrEmpty(message))
            {
                messages.Add(message);
            }
            SetErrors(messages);
        }
        /// <summary>
        /// A null or empty list counts as no errors and sets the background to white.
        /// </summary>
        public void SetErrors(List<string> messages)
        {
            _ErrorProvider.SetErrors(messages, this);
            if (messages != null && messages.Count > 0)
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#E74856");
            else
                this.BackColor = Color.White;
        }
        #endregion
    }
    /// <summary>
    /// Tooltip controller with preset look and timing: shown after 100 ms, hidden after 5000 ms,
    /// rounded with a beak, below the target.
    /// </summary>
    [DefaultProperty("Name")]
    public class KReaToolTip : DevExpress.Utils.ToolTipController
    {
        public KReaToolTip()
        {
            Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#F5F5F5");
            AutoPopDelay = 5000;
            CloseOnClick = DevExpress.Utils.DefaultBoolean.Default;
            Rounded = true;
            RoundRadius = 5;
            ShowBeak = true;
            InitialDelay = 100;
            ToolTipLocation = ToolTipLocation.BottomCenter;
        }
    }
    public static class ControlExtension
    {
        /// <summary>
        /// Scales a value given at 96 DPI to the control's horizontal DPI and rounds up: 100 at 144
        /// DPI gives 150, 10 at 120 DPI gives 12.5, rounded to 13. The Graphics object is disposed
        /// even if the calculation throws.
        /// </summary>
        public static int DpiScaledX(this System.Windows.Forms.Control ctrl, int x)
        {
            var g = ctrl.CreateGraphics();
            try
            {
                x = (int)Math.Ceiling(x * g.DpiX / 96f);
            }
            finally
            {
                g.Dispose();
            }
            return x;
        }
    }
}
