using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraBars.Localization;
using KRea.CommonLibrary.SingletonClasses;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Drawing;

namespace KRea.CommonLibrary.GUI
{
    /// <summary>
    /// Permet de créer un KReaTabControl customisé
    /// </summary>
    public class KReaTabControl : XtraTabControl
    {        
        #region Properties

        /// <summary>
        /// These stay false and null until ActivatePopupMenu is called; until then a right-click on
        /// a tab shows nothing.
        /// </summary>
        private bool IsPopupMenuActiveForTabs
        {
            get;
            set;
        }
        private PopupMenu TabsPopupMenu
        {
            get;
            set;
        }
        private PopupMenu AllTabsHeaderButtonMenu
        {
            get;
            set;
        }

        #endregion
        #region Delegates

        /// <summary>
        /// Représente la méthode d'exécution de l'évènement TabDragDropped
        /// </summary>
        /// <param name="sender"> objet chargé d'exécuter l'évènement </param>
        /// <param name="e"> évènement ciblé </param>
        public delegate void TabDragDroppedEventHandler(object sender, TabControlDragDropEventArgs e);

        #endregion
        #region Events

        /// <summary>
        /// Evènement lancé lorsqu'on draggue/droppe un onlget sur la tabControl pour le déplacer
        /// </summary>
        public event TabDragDroppedEventHandler TabDragDropped;

        #endregion
        #region Private classes

        /// <summary>
        /// Permet de cnstruire un objet évènement pour un glissement de tabPage
        /// </summary>
        public class TabControlDragDropEventArgs : EventArgs
        {
            /// <summary>
            /// Constructeur d'objet
            /// </summary>
            /// <param name="tabPage"> Onglet que l'on drag/drop </param>
            /// <param name="indexStart"> Index de départ de la tabPage </param>
            /// <param name="indexEnd"> Index d'arrivée de la tapPage </param>
            public TabControlDragDropEventArgs(XtraTabPage tabPage, int indexStart, int indexEnd)
            {
                TabPage = tabPage;
                IndexStart = indexStart;
                IndexEnd = indexEnd;
            }
            /// <summary>
            ///  Propriété TabPage en lecteur-écriture
            /// </summary>
            public XtraTabPage TabPage
            {
                get;
                set;
            }                      
            /// <summary>
            ///  Propriété IndexStart en lecteur-écriture
            /// </summary>
            public int IndexStart
            {
                get;
                set;
            }            
            /// <summary>
            ///  Propriété IndexEnd en lecteur-écriture
            /// </summary>
            public int IndexEnd
            {
                get;
                set;
            }
        }

        #endregion
        #region Attributes

        // Les évènements de drag'n'drop tabPage
        private System.Drawing.Point dragStartPoint = System.Drawing.Point.Empty;
        private int dragStartTabIndex = -1;
        private int dragEndTabIndex = -1;

        private XtraTabPage dragTabPage = null;

        #endregion
        #region Constructor

        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public KReaTabControl()
            : base()
        {
            // Initialisation des évènements du drag'n'drop
            DragOver += new DragEventHandler(TabControl_DragOver);
            MouseDown += new MouseEventHandler(TabControl_MouseDown);
            MouseMove += new MouseEventHandler(TabControl_MouseMove);
            MouseUp += new MouseEventHandler(TabControl_MouseUp);

            IsPopupMenuActiveForTabs = false;

            //Retirer le bouton INSERER par défaut
            CustomHeaderButtons.Clear();
            // Replaces the default header buttons with a single Glyph button, which opens the list
            // of all tabs.
            CustomHeaderButtons.AddRange(new CustomHeaderButton[] { new CustomHeaderButton(ButtonPredefines.Glyph) }); ;      
            this.CustomHeaderButtonClick += KReaTabControl_CustomHeaderButtonClick;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Rédéfinition de la méthode Tostring pour renvoyer le nom du contrôle
        /// </summary>
        /// <returns> Chaine représentant le nom du contrôle</returns>
        public override string ToString()
        {
            return string.Format("{0}", this.Name);
        }

        ///<summary>
        /// Permet de récupérer le numéro de l'onglet associé à l'objet XtraTabPage passé en paramètre
        /// </summary>
        /// <param name="page"> L'objet XtraTabPage dont on souhaite connaître l'index </param> 
        public int GetTabPageIndex(XtraTabPage page)
        {
            for (int i = 0; i < this.TabPages.Count; i++)
            { if (this.TabPages[i] == page) return i; }
            return -1; // l'onglet n'a pas été trouvé  
        }       
        /// <summary>
        /// Méthode qui active ou désactive le popup sur les onglets de la TabControl
        /// </summary>
        /// <param name="isActive"> Booléen indiquant si le popup est actif ou non</param>
        /// <param name="popupMenu"> PopupMenu servant d'aide et d'outil pour la tabPage</param>
        public void ActivatePopupMenu(bool isActive, PopupMenu popupMenu)
        {
            IsPopupMenuActiveForTabs = isActive;
            TabsPopupMenu = popupMenu;
        }

        #endregion
        #region Overrides

        #region Drag and Drop Events

        void TabControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Stocke le point initiale lorsqu'une souris est préssée
            dragStartPoint = new System.Drawing.Point(e.X, e.Y);

            // Vérifie qu'on a sélectionné un onglet qui peut-être déplacé
            XtraTabControl tabControl = sender as XtraTabControl;
            if (tabControl != null)
            {
                // Hit-test in client coordinates; MouseDown already reports them, so no
                // PointToClient is needed here, unlike in DragOver.
                XtraTabHitInfo hitTest = tabControl.CalcHitInfo(dragStartPoint);

                dragTabPage = hitTest.Page;

                //Phase ajouter ou n'éxistant pas
                if (hitTest.Page == null || tabControl.TabPages.IndexOf(dragTabPage) == 0 || tabControl.TabPages.IndexOf(dragTabPage) == tabControl.TabPages.Count - 1)
                { dragStartPoint = System.Drawing.Point.Empty; }
            }
        }
        void TabControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Vérifie si le bouton gauche est appuyé pour drap'n'drop
            if (e.Button == MouseButtons.Left)
            {
                // Vérifie si on peut drag and drop le tabPage
                if (dragStartPoint != System.Drawing.Point.Empty)
                {
                    // Vérifie si une touche du drag a été déclenchée
                    if ((Math.Abs(e.X - dragStartPoint.X) > SystemInformation.DragSize.Width)
                        || (Math.Abs(e.Y - dragStartPoint.Y) > SystemInformation.DragSize.Height))
                    {
                        // Start the drag/drop operation
                        DoDragDrop(sender, DragDropEffects.Move);
                    }
                }
            }
        }
        void TabControl_DragOver(object sender, DragEventArgs e)
        {
            // Vaérifie que l'on drag un TabControl
            XtraTabControl tabControl = sender as XtraTabControl;
            if (tabControl == null)
                return;

            // Récupère l'emplacement du curseur
            XtraTabHitInfo hitTest = tabControl.CalcHitInfo(tabControl.PointToClient(new System.Drawing.Point(e.X, e.Y)));

            if (hitTest.Page != null)
            {
                // N'autorise pas le drop ailleurs que sur les TabPages d'analyse, et sur le TabPage Start
                if (tabControl.TabPages.IndexOf(hitTest.Page) == 0 || tabControl.TabPages.IndexOf(hitTest.Page) == tabControl.TabPages.Count - 1)
                    e.Effect = DragDropEffects.None;

                else
                {
                    // Remplace l'onglet positionné sous le curseur par l'onglet que l'on a débuté à faire glisser
                    if (hitTest.Page != dragTabPage)
                    {
                        // Both indices are read before the move, so the event reports positions in
                        // the order that existed before this step.
                        dragStartTabIndex = tabControl.TabPages.IndexOf(dragTabPage);
                        dragEndTabIndex = tabControl.TabPages.IndexOf(hitTest.Page);

                        // Si le tabPage à sélectionner a un index inférieur à l'index de l'original
                        if (tabControl.TabPages.IndexOf(hitTest.Page) < tabControl.TabPages.IndexOf(dragTabPage))
                        {
                            tabControl.TabPages.Move(tabControl.TabPages.IndexOf(hitTest.Page), dragTabPage);
                        }
                        else
                        {
                            tabControl.TabPages.Move(tabControl.TabPages.IndexOf(hitTest.Page)+1, dragTabPage);
                        }

                        // Profiter de l'évènement pour envoyer les index de départ et d'arrivée                        
                        if (TabDragDropped != null)
                            TabDragDropped(sender, new TabControlDragDropEventArgs(dragTabPage, dragStartTabIndex, dragEndTabIndex));
                    }

                    // Move is set even when no swap happened, so the cursor keeps showing a valid
                    // target over any middle tab.
                    e.Effect = DragDropEffects.Move;
                }
            }
            else
                e.Effect = DragDropEffects.None;
        }
        void TabControl_MouseUp(object sender, MouseEventArgs e)
        {
            XtraTabControl tabControl = sender as XtraTabControl;
            if (e.Button == MouseButtons.Right)
            {
                // Right-click on a tab header only; clicks on the buttons or the empty header area
                // do not open the menu.
                XtraTabHitInfo testQuelPageEstAppelee = CalcHitInfo(e.Location);
                if (testQuelPageEstAppelee.HitTest == XtraTabHitTest.PageHeader)
                {
                    if (IsPopupMenuActiveForTabs && TabsPopupMenu != null)
                    {
                        // The last tab gets no context menu at all. This assumes the strip has at
                        // least one tab; indexing an empty collection would throw.
                        if (testQuelPageEstAppelee.Page != tabControl.TabPages[tabControl.TabPages.Count - 1])
                        {
                            // Each item is first reset from the project state, then narrowed below
                            // by position. The order matters: the position rules must override the
                            // defaults.
                            foreach (BarItemLink menuLink in TabsPopupMenu.ItemLinks)
                            {
                                switch (menuLink.Item.Name)
                                {
                                    case "TabControlPhasePopupMenuResultats":
                                        // Program.ActiveProject must not be null whenever the menu
                                        // is active, or this line throws.
                                        menuLink.Item.Enabled = Program.ActiveProject.HasCalculationResults;
                                        break;
                                    case "TabControlPhasePopupMenuVerifications":
                                        menuLink.Item.Enabled = Program.ActiveProject.HasCalculationResults
                                                                && Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                                        break;
                                    default:
                                        menuLink.Item.Enabled = true;
                                        break;
                                }
                            }

                            // On the first tab only the "add" item stays enabled. On the second
                            // tab "move left" is disabled, because nothing may move before the
                            // fixed first tab. On the second-to-last tab "move right" is disabled,
                            // because the last tab is fixed.
                            if (testQuelPageEstAppelee.Page == tabControl.TabPages[0])
                            {
                                foreach (BarItemLink menuLink in TabsPopupMenu.ItemLinks)
                                {
                                    if (menuLink.Item.Name != "TabControlPhasePopupMenuAjouter")
                                        menuLink.Item.Enabled = false;
                                }
                            }
                            else if (testQuelPageEstAppelee.Page == tabControl.TabPages[1])
                            {
                                foreach (BarItemLink menuLink in TabsPopupMenu.ItemLinks)
                                {
                                    if (menuLink.Item.Name == "TabControlPhasePopupMenuDeplacerGauche")
                                        menuLink.Item.Enabled = false;
                                }
                            }
                            else if (testQuelPageEstAppelee.Page == tabControl.TabPages[tabControl.TabPages.Count - 2])
                            {
                                foreach (BarItemLink menuLink in TabsPopupMenu.ItemLinks)
                                {
                                    if (menuLink.Item.Name == "TabControlPhasePopupMenuDeplacerDroite")
                                        menuLink.Item.Enabled = false;
                                }
                            }

                            TabsPopupMenu.ShowPopup(MousePosition);
                        }
                    }
                }
            }
        }
        private void KReaTabControl_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            // This handles only the single Glyph button added in the constructor.
            if ((int)e.Button.Kind != (int)ButtonPredefines.Glyph)
                return;

            // A new BarManager and popup are built on every click and never disposed, so each
            // click allocates fresh menu items.
            BarManager barManager1 = new BarManager();
            barManager1.Form = FindForm();

            this.AllTabsHeaderButtonMenu = new PopupMenu();
            this.AllTabsHeaderButtonMenu.Manager = barManager1;                
           
            foreach (XtraTabPage tabPage in this.TabPages)
            {
                // The "add phase" tab is not a real page and is left out of the list of all tabs.
                if (tabPage.Name == "tabAddPhase")
                    continue;

                BarButtonItem tabNameButtonItem = new BarButtonItem();

                tabNameButtonItem.Caption = tabPage.Text;
                // The item Id holds the tab index at the time the menu is built. If the tabs are
                // reordered before a click, the Id may point to a different tab.
                tabNameButtonItem.Id = this.GetTabPageIndex(tabPage);
                tabNameButtonItem.ItemClick += new ItemClickEventHandler(this.TabShortcutItemMenu_ItemClick);

                barManager1.Items.Add(tabNameButtonItem);
                AllTabsHeaderButtonMenu.ItemLinks.Add(tabNameButtonItem);
            }
            AllTabsHeaderButtonMenu.ShowPopup(MousePosition);            
        }
        private void TabShortcutItemMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Range check, because the Id can be stale if tabs were removed after the menu was
            // built.
            if (0 <= e.Item.Id && e.Item.Id < this.TabPages.Count)
            {
                this.SelectedTabPageIndex = e.Item.Id;
                this.MakePageVisible(this.TabPages[e.Item.Id]);
                Logger.Instance.LogAction(this, string.Format("Changement de l'onglet sélectionné pour le TabControl {0} : {1}", this.Name, this.SelectedTabPage.Text));
            }
        }
        #endregion

        #endregion
    }
}
