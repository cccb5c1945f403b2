using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using KRea.Customization;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Common.Controls
{
    public partial class KReaScreenCoordinates : UserControl, IEventSink<ScreenPointCoordinates>
    {

        /// <summary>
        /// May be null; every use goes through ?. so a null name gives empty text rather than an
        /// exception.
        /// </summary>
        private string _namePoint;
        private bool _isReadOnly = false;
        private bool _showZ = false;
        private bool _isUniqueZ = false;
        private bool _screenHasNoName = false;
        private bool _isCoupleEcran = false;

        /// <summary>
        /// Active pour différer l'appel de l'évènement NeedSaveTo tant que le contrôle n'a pas fini d'être chargé
        /// Ceci est du à la propriété de DevExpress SelectedItemValue qui génère l'évènement SelectedItemChanged 
        /// lors de sa valorisation pendant le chargement du contrôle, la solution est d'ajouter la propriété IsControlLoading
        /// </summary>
        public bool IsPanelLoading { get; set; }

        public KReaScreenCoordinates()
        {
            // Kept raised until the constructor ends, so that setting up the combos and Zero
            // cannot trigger a save.
            IsPanelLoading = true;
            InitializeComponent();

            // Alimentation du combobox de choix de voile en tant que sous-type de mur
            if (MainForm.ActiveProject != null)
            {
                // Filled once at construction. If no project is active then, the wall list stays
                // empty.
                GuiTools.CreateWallComboBoxFromStructure(MainForm.ActiveProject.Structure3D, cbxChoixEcran, false);
            }

            // Alimentation du combobox du choix des couple d'écran en tant que type d'enumération
            GuiTools.CreateComboBoxFromEnum(typeof(EnumCoupleEcran), cbxCoupleEcran);

            // Masquage du choix de couple d'écran par défaut
            tplCoupleEcran.Visible = false;

            // A single zero-valued Data shared by every grayed-out abscissa field.
            Zero = DataHelper.GetInitializedData(Zero, "_", 0);
            // _showZ starts false, so this passes the change check and makes txtLevel visible.
            ShowZ = true;

            IsPanelLoading = false;
        }

        // initialisation des actions 
        public void SetScreenPointCoordinates(ScreenPointCoordinates screenPointCoordinates)
        {
            // We subscribe to the source
            Tools.SubscribeSinkToSource(this, screenPointCoordinates);
            // We then subscribe to the events fired by the icontrols
            // in order to be able to save the data changes in the underlying screenPointCoordinates
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // Runs after the handlers are attached. Any ValueUpdated this load triggers is dropped
            // because OnDataUpdated holds IsPanelLoading.
            OnDataUpdated(screenPointCoordinates);
        }

        /// <summary>
        /// Data valorisé a zero représentant la donnée commun a toutes valeurs
        /// </summary>
        private Data Zero { get; set; }

        /// <summary>
        /// Internal event handler for any value change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void ValueUpdatedEvent(object sender, EventArgs e)
        {
            // We don't want to save the data if the user interface is currently loading
            // The event "ValueUpdated" might be triggered during the update of the 
            // user interface caused by the loading of new data
            // Which would save the new data back into the impostor PointCoordinates
            if (IsPanelLoading)
                return;

            // Each accepted edit saves the whole panel and redraws.
            FireNeedSaveTo();
        }

        /// <summary>
        /// Adds an event handler to the control and to all its children
        /// <param name="control">The control for which the event handler is added</param>
        /// <param name="delegue">The event handler method to be added</param>
        ///
        /// </summary>
        protected void AddValueUpdatedHandler(Control control, EventHandler delegue)
        {
            // We recursively add an event handler to all the sub children of this control
            foreach (Control c in control.Controls)

                AddValueUpdatedHandler(c, delegue);

            // Only controls implementing INotifyValueChanged get the handler. The recursion also
            // reaches the combos nested in tplEcran and tplCoupleEcran. Each call subscribes
            // again, so two calls make every edit save twice.
            if (control is INotifyValueChanged notifiedControl)
            {
                notifiedControl.ValueUpdated += delegue;
            }

        }

        /// <summary>
        /// Removes the event handler previously attached by AddValueUpdatedHandler
        /// </summary>
        /// <param name="control">The control for which the event handler will be removed</param>
        /// <param name="delegue">The event handler method to be removed</param>
        protected void RemoveValueUpdatedHandler(Control control, EventHandler delegue)
        {
            // Of the control is null or disposed, we don't have to unplug it
            if (control == null || control.IsDisposed)
                return;

            // for any other control, test if INotifyValueChanged implemented, and unsubscribe it

            if (control is INotifyValueChanged notifiedControl)
                notifiedControl.ValueUpdated -= delegue;


            // If the control has child, unplug them recursively
            if (control.HasChildren)
            {
                // Filtering the Table layout that new posess ths number control as a child
                foreach (Control c in control.Controls)
                {
                    // Guards against a control listed among its own children, which would recurse
                    // without end.
                    if (c != control)
                        RemoveValueUpdatedHandler(c, delegue);
                }
            }
        }

        public void OnDataUpdated(ScreenPointCoordinates point)
        {
            // Raised for the whole load so that ValueUpdated events fired by SetValueFromSource
            // and by setting SelectedItemValue are ignored by ValueUpdatedEvent and never written
            // back into the point. It goes back to false only at the end of this method.
            IsPanelLoading = true;

            // Update for the level
            // Something should occur here, because for the W case, not doing the level and the other numerical quantity
            // will cause the control to be zero-d, meaning all the controls will lose the values +stupid 0
            // thus we propose to do it every time
            txtLevel.SetValueFromSource(point.LevelPoint);

            // gestion couple écran
            if (IsCoupleEcran)
            {

                // numéro écran
                cbxCoupleEcran.SelectedItemValue = point.CoupleEcran;

                // We display the right part of the point abscissa, depending on the continuity conditions
                switch (point.CoupleEcran)
                {
                    // ECRAN1 edits the abscissa in txtX and ECRAN2 in txtY, with the other field
                    // showing Zero. OnSaveToData reads the same field for each value, so the two
                    // switches must stay in step.
                    case EnumCoupleEcran.X:

                        // manage editable control
                        txtX.SetValueFromSource(point.AbscissePoint);
                        // The editable side follows IsReadOnly, and it loses its tab stop when
                        // read-only.
                        txtX.IsReadOnly = IsReadOnly;
                        txtX.TabStop = !IsReadOnly;

                        // manage grayed out control
                        txtY.SetValueFromSource(Zero);
                        txtY.IsReadOnly = true;
                        txtY.TabStop = false;

                        break;

                    case EnumCoupleEcran.Y:

                        // manage grayed out control
                        txtX.SetValueFromSource(Zero);
                        // Both fields are locked here, so IsReadOnly only affects txtY in this
                        // case.
                        txtX.IsReadOnly = true;
                        txtX.TabStop = false;

                        // manage editable control
                        txtY.SetValueFromSource(point.AbscissePoint);
                        txtY.IsReadOnly = IsReadOnly;
                        txtY.TabStop = !IsReadOnly;

                        break;

                }

                txtX.Visible = true;
                txtY.Visible = true;

            }
            // global X
            else
            {

                // Update of the project global X
                txtGlobalX.SetValueFromSource(point.GlobalX);

                // Update of the project global Y
                txtGlobalY.SetValueFromSource(point.GlobalY);

                // update of the Screen

                if (point.NumeroEcran == -1)
                    cbxChoixEcran.SelectedIndex = -1;
                // Else setting the item value
                else
                    cbxChoixEcran.SelectedItemValue = point.NumeroEcran;

                // We display the right part of the point abscissa, depending on the continuity conditions
                switch (point.NumeroEcran)
                {

                    // Walls 1 to 4 split the abscissa between txtX and txtY. Walls 1 and 3 edit it
                    // in txtX, walls 2 and 4 in txtY. The other field is locked whatever
                    // IsReadOnly says and shows a fixed value: 0 for walls 1 and 4, the structure
                    // XLength for wall 2, its YLength for wall 3. For example, wall 2 with XLength
                    // 10 shows X = 10 locked. Any other number, including -1, leaves txtX and txtY
                    // as they were.
                    case 1:

                        // manage editable control
                        txtX.SetValueFromSource(point.AbscissePoint);
                        txtX.IsReadOnly = IsReadOnly;
                        txtX.TabStop = !IsReadOnly;

                        // manage grayed out control
                        txtY.SetValueFromSource(Zero);
                        txtY.IsReadOnly = true;
                        txtY.TabStop = false;

                        break;

                    case 2:

                        // manage grayed out control
                        txtX.SetValueFromSource(MainForm.ActiveProject?.Structure3D?.RectangularStructure.XLength);
                        txtX.IsReadOnly = true;
                        txtX.TabStop = false;

                        // manage editable control
                        txtY.SetValueFromSource(point.AbscissePoint);
                        txtY.IsReadOnly = IsReadOnly;
                        txtY.TabStop = !IsReadOnly;

                        break;

                    case 3:

                        // manage editable control
                        txtX.SetValueFromSource(point.AbscissePoint);
                        txtX.IsReadOnly = IsReadOnly;
                        txtX.TabStop = !IsReadOnly;

                        // manage grayed out control
                        txtY.SetValueFromSource(MainForm.ActiveProject?.Structure3D?.RectangularStructure.YLength);
                        txtY.IsReadOnly = true;
                        txtY.TabStop = false;

                        break;

                    case 4:

                        // manage grayed out control
                        txtX.SetValueFromSource(Zero);
                        txtX.IsReadOnly = true;
                        txtX.TabStop = false;

                        // manage editable control
                        txtY.SetValueFromSource(point.AbscissePoint);
                        txtY.IsReadOnly = IsReadOnly;
                        txtY.TabStop = !IsReadOnly;

                        break;
                }

                // coordinate axis is "GLOBAL"
                txtGlobalX.Visible = true;
                txtGlobalY.Visible = true;

                txtX.Visible = false;
                txtY.Visible = false;

                // Disabled rather than hidden, so the chosen wall stays visible but cannot be
                // changed.
                tplEcran.Enabled = false;

            }


            IsPanelLoading = false;

        }


        /// <summary>
        /// Saves only what the current mode edits. In global mode the wall choice and abscissa are
        /// never written back; in couple mode the global X/Y are not written.
        /// </summary>
        public void OnSaveToData(ScreenPointCoordinates point)
        {
            // This call ensures everything is ready to save the data
            if (IsPanelLoading)
                return;

            // Update for the level

            // Something should occur here, because for the W case, not doing the level and the other numerical quantity
            // will cause the control to be zero-d, meaning all the controls will lose the values +stupid 0
            // thus we propose to do it every time
            point.LevelPoint.SaveInputValue(txtLevel.Text);

            // gestion couple écran
            if (IsCoupleEcran)
            {

           
                // numéro écran
                if (cbxCoupleEcran.SelectedItemValue != null)
                    point.CoupleEcran = (EnumCoupleEcran)cbxCoupleEcran.SelectedItemValue;

                // We save the right part of the point abscissa, depending on the continuity conditions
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
            // Global X
            else
            {

                // Update of the project global X
                point.GlobalX.SaveInputValue(txtGlobalX.Text);

                // Update of the project global Y
                point.GlobalY.SaveInputValue(txtGlobalY.Text);

            }

        }

        public void OnShallUnsubscribe(ScreenPointCoordinates point)
        {
            Tools.UnSubscribeSinkFromSource(this, point);
        }

        /// <summary>
        /// Fonction ou notifier les abonnés de la destruction imminente du contrôle
        /// </summary>
        public void FireDies()
        {
            // The Type argument is always null here.
            Dies?.Invoke(this, null);

            // remove the value updated evt
            if (IsDisposed == false && Disposing == false)
                RemoveValueUpdatedHandler(this, ValueUpdatedEvent);

        }

        public event SinkEventHandler NeedSaveTo;

        /// <summary>
        /// Fonction ou notifier les abonnés de la mise a jour de la cible
        /// </summary>
        public void FireNeedSaveTo()
        {
            // NeedSaveTo runs first, so the point holds the new values before the drawing panel is
            // redrawn.
            NeedSaveTo?.Invoke(this);

           // Fiche Anomalie n° 3523
           MainForm.Instance.UpdateDrawingPanel();
         }

        public event SinkEventHandlerWithType Dies;


        /// <summary>
        /// Nom utilisé pour désigner le point
        /// </summary>
        public string NamePoint
        {
            get { return _namePoint; }
            set
            {
                // Labels are not refreshed here; LocalizerPostTreatment must be called again for a
                // new name to show.
                _namePoint = value;
            }
        }

        /// <summary>
        /// Propriété composite pour définir si le point d'écran a un mur ou non
        /// </summary>
        public bool ScreenHasNoName
        {
            get { return _screenHasNoName; }
            set
            {
                // value is changed only if there is a modification
                if (_screenHasNoName != value)
                {
                    // Both labels use the same text, and it is rebuilt only when the flag actually
                    // changes.
                    _screenHasNoName = value;

                    // after value changed, we change screen name label
                    lblChoixEcran.Text = GetScreenName();
                    lblCoupleEcran.Text = GetScreenName();
                }
            }
        }

        /// <summary>
        /// retourne un libellé pour écran
        /// </summary>
        /// <returns></returns>
        private string GetScreenName()
        {
            // Creates strings of wall section, index and name of screen
            if (_screenHasNoName)
            {
                return Project.Localizer["Common.Control.ChoixEcran", LocalizedGroup.GRC_GUI];
            }
            else
            {
                // A null name still leaves the trailing space after the localized text.
                return Project.Localizer["Common.Control.ChoixEcran", LocalizedGroup.GRC_GUI]+ " " + _namePoint?.ToUpper();
            }
           
        }

        /// <summary>
        /// retourne un libellé pour z
        /// </summary>
        /// <returns></returns>
        private string GetZName()
        {
            // Si le point a un nom spécifique on le rajoute avant le Z
            string localizedName = _isUniqueZ ? string.Empty : _namePoint?.ToUpper();
            // The format string is lowered first and the name is inserted upper-cased. With
            // NamePoint "a" the placeholder receives "A"; with IsUniqueZ it receives an empty
            // string.
            return string.Format(Project.Localizer["Common.Control.Z", LocalizedGroup.GRC_GUI].ToLower(), localizedName);
        }

        /// <summary>
        /// Read only property
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                // Test change y compris dans les contrôles
                if (_isReadOnly != value)
                {
                    _isReadOnly = value;
                    txtGlobalX.IsReadOnly = _isReadOnly;
                    txtGlobalX.TabStop = !_isReadOnly;

                    txtGlobalY.IsReadOnly = _isReadOnly;
                    txtGlobalY.TabStop = !_isReadOnly;

                    // This also unlocks the grayed-out abscissa field. It is locked again only by
                    // the next OnDataUpdated.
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


        /// <summary>
        /// Affichage du Z
        /// </summary>
        public bool ShowZ
        {
            get { return _showZ; }
            set
            {
                if (_showZ != value)
                {
                    _showZ = value;

                    // on applique la condition a l'affichage d'altitude
                    txtLevel.Visible = _showZ;
                }
            }
        }

        /// <summary>
        /// Z unique
        /// </summary>
        public bool IsUniqueZ
        {
            get { return _isUniqueZ; }
            set
            {
                if (_isUniqueZ != value)
                {
                    // The Z label is not rebuilt here; the flag takes effect on the next
                    // LocalizerPostTreatment.
                    _isUniqueZ = value;
                }
            }
        }


        /// <summary>
        /// affichage ecran type couple ecran
        /// </summary>
        public bool IsCoupleEcran
        {
            get { return _isCoupleEcran; }
            set
            {
                if (_isCoupleEcran != value)
                {
                    // OnDataUpdated branches on this flag, so it must be set before data is
                    // loaded. txtX and txtY visibility is not changed here.
                    _isCoupleEcran = value;

                    // on applique la condition a l'affichage du couple d'écran
                    tplCoupleEcran.Visible = _isCoupleEcran;
                    tplEcran.Visible = !_isCoupleEcran;

                    txtGlobalX.Visible = !_isCoupleEcran;
                    txtGlobalY.Visible = !_isCoupleEcran;

                }


            }
        }

        /// <summary>
        /// Change the labelText value for each KReaLabelValue controls ...
        /// </summary>
        public void LocalizerPostTreatment(string controlTooltip)
        {
            // Name
            txtX.Name = "txtX" + _namePoint?.ToUpper();
            //On met les x et les y en minuscule car si on a un X dans le "global_x"
            //dans le fichier de localisation ça ne marche pas ...
            txtX.LabelText = string.Format(Project.Localizer["Common.Control.X", LocalizedGroup.GRC_GUI].ToLower(), _namePoint?.ToUpper());

            // txtGlobalX takes the same "txtX" + name as txtX, so its tooltip key uses that name.
            // For example, controlTooltip "Wind" with NamePoint "a" looks up "Wind.txtXA".
            txtGlobalX.Name = "txtX" + _namePoint?.ToUpper();
            txtGlobalX.LabelText = string.Format(Project.Localizer["Common.Control.X", LocalizedGroup.GRC_GUI].ToLower(), _namePoint?.ToUpper());

            // Tooltip Text
            if (string.IsNullOrEmpty(controlTooltip) == false)
            {
                // Only the global fields and the level get tooltips; txtX and txtY never do.
                string localiseText = Project.Localizer[controlTooltip + "." + txtGlobalX.Name, LocalizedGroup.GRC_Tooltip];
                txtGlobalX.SetTootipText(localiseText);
            }
            txtY.Name = "txtY" + _namePoint?.ToUpper();
            //On met les x et les y en minuscule car si on a un X dans le "global_x"
            //dans le fichier de localisation ça ne marche pas ...
            txtY.LabelText = string.Format(Project.Localizer["Common.Control.Y", LocalizedGroup.GRC_GUI].ToLower(), _namePoint?.ToUpper());

            // txtGlobalY likewise shares "txtY" + name with txtY, and its tooltip key is built
            // from it.
            txtGlobalY.Name = "txtY" + _namePoint?.ToUpper();
            txtGlobalY.LabelText = string.Format(Project.Localizer["Common.Control.Y", LocalizedGroup.GRC_GUI].ToLower(), _namePoint?.ToUpper());

            // Tooltip Text
            if (string.IsNullOrEmpty(controlTooltip) == false)
            {
                string localiseText = Project.Localizer[controlTooltip + "." +txtGlobalY.Name, LocalizedGroup.GRC_Tooltip];
                txtGlobalY.SetTootipText(localiseText);
            }

            txtLevel.Name = "txtLevel" + _namePoint?.ToUpper();
           
            // Tooltip Text
            if (string.IsNullOrEmpty(controlTooltip) == false)
            {
                string localiseText = Project.Localizer[controlTooltip + "." + txtLevel.Name, LocalizedGroup.GRC_Tooltip];
                txtLevel.SetTootipText(localiseText);
            }

            // Pour localiser nos autres labels
            lblChoixEcran.Text = GetScreenName();

            lblCoupleEcran.Text = GetScreenName();

            txtLevel.LabelText = GetZName();
        }
    }

}
