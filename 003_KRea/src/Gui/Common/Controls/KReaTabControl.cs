/*
 * Tab control that lets users reorder tabs by dragging, shows a per-tab context menu on
 * right-click, and offers a header button listing every tab for quick selection. A drag starts in
 * MouseDown, which records the pressed tab, and MouseMove, which begins it past the system drag
 * threshold. DragOver then moves the tab live and raises TabDragDropped. The first and last tabs
 * are pinned: they cannot start a drag or receive one. The context menu is handed in through
 * ActivatePopupMenu, while the header-button menu and its BarManager are rebuilt on each click and
 * released when the menu closes or the control is disposed.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;
using KRea.CommonLibrary.SingletonClasses;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using Math = System.Math;

namespace KRea.Gui.Common.Controls;

public class KReaTabControl : XtraTabControl
{
    /// <summary>
    /// Raised from DragOver on every move of the dragged tab, not once per drop, so one drag can
    /// raise it several times.
    /// </summary>
    public event System.Action<object, TabControlDragDropEventArgs> TabDragDropped;

    /// <summary>
    /// Gates the right-click menu; false until ActivatePopupMenu sets it.
    /// </summary>
    private bool IsPopupMenuActiveForTabs { get; set; }

    private bool _disposed = false;
    /// <summary>
    /// Press location in client coordinates; Point.Empty means the current press may not start a
    /// drag.
    /// </summary>
    private Point _dragStartPoint = Point.Empty;
    private int _dragStartTabIndex = -1;
    private int _dragEndTabIndex = -1;
    /// <summary>
    /// Tab hit by the last mouse press, or null; DragOver moves this page.
    /// </summary>
    private XtraTabPage _dragTabPage = null;

    private PopupMenu _tabsPopupMenu;
    /// <summary>
    /// The setter disposes the previous menu when a different one is assigned, so the control owns
    /// whichever menu it was last given.
    /// </summary>
    private PopupMenu TabsPopupMenu
    {
        get => _tabsPopupMenu;
        set
        {
            if (_tabsPopupMenu != null && _tabsPopupMenu != value)
            {
                _tabsPopupMenu.Dispose();
            }

            _tabsPopupMenu = value;
        }
    }

    private PopupMenu _allTabsHeaderButtonMenu;
    /// <summary>
    /// Replacing a held menu calls CleanupHeaderButtonMenu, which also disposes _currentBarManager,
    /// so a new manager must only be created after the old menu is cleared.
    /// </summary>
    private PopupMenu AllTabsHeaderButtonMenu
    {
        get => _allTabsHeaderButtonMenu;
        set
        {
            if (_allTabsHeaderButtonMenu != null && _allTabsHeaderButtonMenu != value)
            {
                CleanupHeaderButtonMenu();
            }

            _allTabsHeaderButtonMenu = value;
        }
    }
    /// <summary>
    /// Manager created per header-button menu and attached to the owning form; released together
    /// with that menu.
    /// </summary>
    private BarManager _currentBarManager;

    public KReaTabControl()
    {
        DragOver += TabControl_DragOver;
        MouseDown += TabControl_MouseDown;
        MouseMove += TabControl_MouseMove;
        MouseUp += TabControl_MouseUp;

        IsPopupMenuActiveForTabs = false;

        // Only when Program.IsRuntime is true is the header button row replaced by a single Glyph
        // button wired to the all-tabs menu.
        if (Program.IsRuntime)
        {
            // Ajoute le menu popup à tous les onglets
            CustomHeaderButtons.Clear();
            CustomHeaderButtons.AddRange(new CustomHeaderButton[]
            {
                new CustomHeaderButton(ButtonPredefines.Glyph)
            });

            // Assigner l'événement de clic sur le bouton
            CustomHeaderButtonClick += KReaTabControl_CustomHeaderButtonClick;
        }
    }

    public override string ToString()
    {
        return $"{Name}";
    }

    /// <summary>
    /// Scans by reference and returns the page's position in TabPages, or -1 when the page is not
    /// in this control.
    /// </summary>
    public int GetTabPageIndex(XtraTabPage page)
    {
        for (int i = 0; i < TabPages.Count; i++)
        {
            if (TabPages[i] == page)
            {
                return i;
            }
        }

        return -1; // La tabPage n'a pas été trouvée
    }

    /// <summary>
    /// A previously given, different menu is disposed by the property setter.
    /// </summary>
    public void ActivatePopupMenu(bool isActive, PopupMenu popupMenu)
    {
        IsPopupMenuActiveForTabs = isActive;
        TabsPopupMenu = popupMenu;
    }

    /// <summary>
    /// A press off any tab, or on the first or last tab, clears the start point so MouseMove never
    /// begins a drag from it.
    /// </summary>
    private void TabControl_MouseDown(object sender, MouseEventArgs e)
    {
        _dragStartPoint = new Point(e.X, e.Y);

        if (sender is XtraTabControl tabControl)
        {
            XtraTabHitInfo hitInfo = tabControl.CalcHitInfo(_dragStartPoint);
            _dragTabPage = hitInfo.Page;

            if (hitInfo.Page == null || tabControl.TabPages.IndexOf(_dragTabPage) == 0 || tabControl.TabPages.IndexOf(_dragTabPage) == tabControl.TabPages.Count - 1)
            {
                _dragStartPoint = Point.Empty;
            }
        }
    }

    /// <summary>
    /// Requires the left button and movement beyond SystemInformation.DragSize on either axis; the
    /// control itself is the drag data.
    /// </summary>
    private void TabControl_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            if (_dragStartPoint != Point.Empty)
            {
                if (Math.Abs(e.X - _dragStartPoint.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - _dragStartPoint.Y) > SystemInformation.DragSize.Height)
                {
                    DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }
    }

    private void TabControl_DragOver(object sender, DragEventArgs e)
    {
        if (sender is not XtraTabControl tabControl)
        {
            return;
        }
        
        // DragEventArgs carries screen coordinates, hence PointToClient before hit testing.
        XtraTabHitInfo hitInfo = tabControl.CalcHitInfo(tabControl.PointToClient(new Point(e.X, e.Y)));

        if (hitInfo.Page != null)
        {
            // Pinned first and last tabs refuse the drop, matching MouseDown.
            if (tabControl.TabPages.IndexOf(hitInfo.Page) == 0 || tabControl.TabPages.IndexOf(hitInfo.Page) == tabControl.TabPages.Count - 1)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                // Hovering over the dragged tab's own header moves nothing.
                if (hitInfo.Page != _dragTabPage)
                {
                    _dragStartTabIndex = tabControl.TabPages.IndexOf(_dragTabPage);
                    _dragEndTabIndex = tabControl.TabPages.IndexOf(hitInfo.Page);

                    // Moving left targets the hovered tab's index, moving right one past it:
                    // dragging index 1 over index 3 calls Move(4, page), dragging index 3 over
                    // index 1 calls Move(1, page); both report indexes from before the move.
                    if (tabControl.TabPages.IndexOf(hitInfo.Page) < tabControl.TabPages.IndexOf(_dragTabPage))
                    {
                        tabControl.TabPages.Move(tabControl.TabPages.IndexOf(hitInfo.Page), _dragTabPage);
                    }
                    else
                    {
                        tabControl.TabPages.Move(tabControl.TabPages.IndexOf(hitInfo.Page) + 1, _dragTabPage);
                    }
                    
                    TabDragDropped?.Invoke(sender, new TabControlDragDropEventArgs(_dragTabPage, _dragStartTabIndex, _dragEndTabIndex));
                }

                e.Effect = DragDropEffects.Move;
            }
        }
        else
        {
            e.Effect = DragDropEffects.None;
        }
    }
    
    private void TabControl_MouseUp(object sender, MouseEventArgs e)
    {
        XtraTabControl tabControl = sender as XtraTabControl;

        // The menu shows only for a header hit, when activated, when a menu was given, and never
        // for the last tab.
        if (e.Button == MouseButtons.Right)
        {
            XtraTabHitInfo hitInfo = CalcHitInfo(e.Location);
            if (hitInfo.HitTest == XtraTabHitTest.PageHeader)
            {
                if (IsPopupMenuActiveForTabs)
                {
                    if (TabsPopupMenu != null)
                    {
                        if (hitInfo.Page != tabControl.TabPages[tabControl.TabPages.Count - 1])
                        {
                            // Activer les items visibles selon les onglets
                            foreach (BarItemLink barItemLink in TabsPopupMenu.ItemLinks)
                            {
                                // First pass enables every item, except that results depend on the
                                // active project having calculation results and verifications also
                                // on its ELU-verification option.
                                switch (barItemLink.Item.Name)
                                {
                                    case "TabControlPhasePopupMenuResultats":
                                        barItemLink.Item.Enabled = MainForm.ActiveProject.HasCalculationResults;
                                        break;

                                    case "TabControlPhasePopupMenuVerifications":
                                        barItemLink.Item.Enabled = MainForm.ActiveProject.HasCalculationResults && MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                                        break;

                                    default:
                                        barItemLink.Item.Enabled = true;
                                        break;
                                }
                            }

                            // Gérer les états activés/désactivés des boutons selon s'il s'agit du premier ou du dernier onglet
                            if (hitInfo.Page == tabControl.TabPages[0])
                            {
                                // These passes run after the first so their disabling wins; on the
                                // first tab only the add item stays enabled.
                                foreach (BarItemLink barItemLink in TabsPopupMenu.ItemLinks)
                                {
                                    if (barItemLink.Item.Name != "TabControlPhasePopupMenuAjouter")
                                    {
                                        barItemLink.Item.Enabled = false;
                                    }
                                }
                            }
                            else if (hitInfo.Page == tabControl.TabPages[1])
                            {
                                // On the second tab, moving left is disabled because its left
                                // neighbour is the pinned first tab.
                                foreach (BarItemLink barItemLink in TabsPopupMenu.ItemLinks)
                                {
                                    if (barItemLink.Item.Name == "TabControlPhasePopupMenuDeplacerGauche")
                                    {
                                        barItemLink.Item.Enabled = false;
                                    }
                                }
                            }
                            else if (hitInfo.Page == tabControl.TabPages[tabControl.TabPages.Count - 2])
                            {
                                // On the second-to-last tab, moving right is disabled because its
                                // right neighbour is the pinned last tab; as an else-if chain only
                                // the first matching branch applies.
                                foreach (BarItemLink barItemLink in TabsPopupMenu.ItemLinks)
                                {
                                    if (barItemLink.Item.Name == "TabControlPhasePopupMenuDeplacerDroite")
                                    {
                                        barItemLink.Item.Enabled = false;
                                    }
                                }
                            }

                            TabsPopupMenu.ShowPopup(MousePosition);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Each item's Id is the tab's index in TabPages, so skipping the "tabAddPhase" page does not
    /// shift the others.
    /// </summary>
    private void KReaTabControl_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
    {
        if (e.Button.Kind != ButtonPredefines.Glyph)
        {
            return;
        }

        // Nettoyer l'instance de menu si elle existe
        CleanupHeaderButtonMenu();

        // Créer une nouvelle instance de PopupMenu
        _currentBarManager = new BarManager();
        _currentBarManager.Form = FindForm();
        // Cleanup runs first so this setter finds no previous menu; otherwise it would dispose the
        // manager created just above.
        AllTabsHeaderButtonMenu = new PopupMenu();
        AllTabsHeaderButtonMenu.Manager = _currentBarManager;

        // Gérer la fermeture du menu
        AllTabsHeaderButtonMenu.CloseUp += AllTabsHeaderButtonMenu_CloseUp;

        // Ajouter les entrées au menu flottant
        foreach (XtraTabPage xtraTabPage in TabPages)
        {
            if (xtraTabPage.Name == "tabAddPhase")
            {
                continue;
            }

            BarButtonItem barButtonItem = new BarButtonItem();
            barButtonItem.Caption = xtraTabPage.Text;
            barButtonItem.Id = GetTabPageIndex(xtraTabPage);
            _currentBarManager.Items.Add(barButtonItem);
            barButtonItem.ItemClick += TabShortcutItemMenu_ItemClick;
            AllTabsHeaderButtonMenu.ItemLinks.Add(barButtonItem);
        }

        // Afficher le menu flottant
        AllTabsHeaderButtonMenu.ShowPopup(MousePosition);
    }

    /// <summary>
    /// BeginInvoke postpones disposal until the current menu event processing has returned, rather
    /// than running it inside CloseUp.
    /// </summary>
    private void AllTabsHeaderButtonMenu_CloseUp(object sender, System.EventArgs e)
    {
        // Nettoyer la ressource et éviter l'erreur de copie lors de la fermeture du menu depuis un clic sur un bouton
        BeginInvoke(new System.Action(() =>
        {
            CleanupHeaderButtonMenu();
        }));
    }

    /// <summary>
    /// Each field is released and set to null, so repeated calls do nothing; CloseUp is unhooked
    /// before the menu is disposed.
    /// </summary>
    private void CleanupHeaderButtonMenu()
    {
        if (_allTabsHeaderButtonMenu != null)
        {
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

    private void TabShortcutItemMenu_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The bounds check covers tabs removed since the menu was built.
        if (e.Item.Id >= 0 && e.Item.Id < TabPages.Count)
        {
            SelectedTabPageIndex = e.Item.Id;
            MakePageVisible(TabPages[e.Item.Id]);
            Logger.Instance?.LogAction(FindForm()?.Name, $"Changement de l'onglet sélectionné pour le TabControl {Name} : {SelectedTabPage.Text}");
        }
    }

    /// <summary>
    /// _disposed makes teardown run once; handlers are unhooked, both menus and the manager
    /// released and TabDragDropped subscribers dropped before the base disposes.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (!_disposed)
        {
            if (disposing)
            {
                // Se désabonner des événements
                DragOver -= TabControl_DragOver;
                MouseDown -= TabControl_MouseDown;
                MouseMove -= TabControl_MouseMove;
                MouseUp -= TabControl_MouseUp;
                CustomHeaderButtonClick -= KReaTabControl_CustomHeaderButtonClick;

                // Nettoyer les ressources du PopupMenu
                CleanupHeaderButtonMenu();

                if (_tabsPopupMenu != null)
                {
                    _tabsPopupMenu.Dispose();
                    _tabsPopupMenu = null;
                }

                // Libérer les champs gérés
                _dragTabPage = null;

                // Libère les événements ou autres ressources managées si besoin
                TabDragDropped = null;
            }
            _disposed = true;
        }

        // Appel de la méthode de base pour gérer les ressources de la classe parent
        base.Dispose(disposing);
    }

    /// <summary>
    /// IndexStart is the dragged tab's index and IndexEnd the hovered tab's, both taken before the
    /// move.
    /// </summary>
    public class TabControlDragDropEventArgs : System.EventArgs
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
}
