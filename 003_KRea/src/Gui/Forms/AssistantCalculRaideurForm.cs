using KRea.Gui.Common;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace KRea.Gui.Forms
{
    public partial class AssistantCalculRaideurForm : AssistantForm, IEventSink<Assistant>
    {
        #region Fields

        /// <summary>
        /// variable permettant de récupérer les données de l'assistant de calcul de raideur des boutons
        /// </summary>
        AssistantButon _AssistantButon = null;
        /// <summary>
        /// variable permettant de récupérer les données de l'assistant de calcul de raideur des tirants
        /// </summary>
        AssistantTirant _AssistantTirant = null;
        /// <summary>
        /// variable permettant de récupérer les données de l'assistant de calcul de raideur des ancrages en liaison
        /// </summary>
        AssistantAncrageLiaison _AssistantAncrageLiaison = null;

        /// <summary>
        /// variable donnant la bonne valeur de titre à la fenêtre
        /// </summary>
        string _LocalizedActionName = String.Empty;
        /// <summary>
        /// variable permettat la definition du libelle d'affiche du group box du bas
        /// </summary>
        string _GbxDonneesLibelle = String.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructeur de la classe AssistantCalculRaideurForm.
        /// </summary>
        /// <param name="assistant"></param>
        /// <param name="typeAction"></param>
        public AssistantCalculRaideurForm(Assistant assistant, EnumActions typeAction)
        {
            // The flag is raised for the whole constructor, so the OnDataUpdated calls made from
            // the Init methods skip CheckIntegrity.
            IsFormLoading = true;
            InitializeComponent();                  // initialisation des composants
            InitPanel(assistant, typeAction);       // initialisation du panel
            // The handler is attached only after InitPanel, so the values pushed into the controls
            // during initialization happen before it is registered.
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            IsFormLoading = false;
        }

        #endregion

        #region Methodes

        /// <summary>
        /// méthode permettant l'initialisation du panel contenant les données
        /// </summary>
        public void InitPanel(Assistant assistant, EnumActions typeAction)
        {
            // With a null assistant no internal assistant is created, and the form shows empty
            // controls with an empty window-title suffix.
            if (assistant != null)
            {
                // The assistant passed in is checked here because CheckIntegrity is skipped in
                // OnDataUpdated while IsFormLoading is true.
                assistant.CheckIntegrity();
                switch (typeAction)
                {
                    case EnumActions.Buton:
                        InitButon(assistant);
                        break;
                    case EnumActions.Tirant:
                        InitTirant(assistant);
                        break;
                    case EnumActions.AncrageLiaison:
                        InitAncrageLiaison(assistant);
                        break;

                }
            }

            // This runs even without an assistant, so the tie-rod panels are hidden for every
            // action except CalculCaracteristiqueTirant.
            AfficheMasqueControls(typeAction);
        }

        /// <summary>
        /// méthode permettant de récupérer les données d'entrée en fonction du type d'assistant
        /// </summary>
        /// <param name="assistantProjet"></param>
        public void GetResults(Assistant assistantProjet, EnumActions typeActionProjet)
        {
            // The project assistant is cast to the type matching the action, and a mismatch throws
            // InvalidCastException. Values are copied from the internal working copy, so edits
            // reach the project assistant only through this call.
            switch (typeActionProjet)
            {
                case EnumActions.Buton:
                    AssistantButon assistantB = (AssistantButon)assistantProjet;
                    assistantB.CopyFrom(_AssistantButon);
                    break;
                case EnumActions.Tirant:
                    AssistantTirant assistantT = (AssistantTirant)assistantProjet;
                    assistantT.CopyFrom(_AssistantTirant);
                    break;
                case EnumActions.AncrageLiaison:
                    AssistantAncrageLiaison assistantA = (AssistantAncrageLiaison)assistantProjet;
                    assistantA.CopyFrom(_AssistantAncrageLiaison);
                    break;
            }
        }

        /// <summary>
        /// méthode permettant de clear les variables de dépendance si les systèmes ne fonctionnent pas, initialement désinscription dans la gun des assistants concernés
        /// </summary>
        public void ClearDependencies()
        {
            // Only the first non-null field is unsubscribed and cleared. InitPanel sets at most
            // one of them.
            if (_AssistantButon != null)
            {
                OnShallUnsubscribe(_AssistantButon);
                _AssistantButon = null;
            }
            else if (_AssistantTirant != null)
            {
                OnShallUnsubscribe(_AssistantTirant);
                _AssistantTirant = null;
            }
            else if (_AssistantAncrageLiaison != null)
            {
                OnShallUnsubscribe(_AssistantAncrageLiaison);
                _AssistantAncrageLiaison = null;
            }
        }

        /// <summary>
        /// faire le traduction des données des controles
        /// </summary>
        private void AssistantCalculRaideurForm_Load(object sender, EventArgs e)
        {
            // The title suffix and group label are filled by the Init methods in the constructor.
            // Load runs after that, so their localized texts are ready here.
            Text = $"{Project.Localizer["AssistantCalculRaideurForm.Control.AssistantCalculRaideurForm", LocalizedGroup.Gui]} : {_LocalizedActionName}";

            gbxDonneesAncrage.Text = _GbxDonneesLibelle;
        }

        #region Methodes prives

        /// <summary>
        /// méthode permettant l'initialisation du panel pour le calcul de la raideur d'un tirant
        /// </summary>
        /// <param name="assistant"></param>
        private void InitTirant(Assistant assistant)
        {
            // associer l'assistant transmis via projet et l'assistant interne
            _AssistantTirant = new AssistantTirant();
            // The form works on its own copy, so the project assistant stays untouched until
            // GetResults copies the values back.
            _AssistantTirant.CopyFrom((AssistantTirant)assistant);
            // abonnement à l'event datachanged de l'assistant _iAssistant (recoit un transfert de données des controles de l'assistant vers le sujet transmis via CopyFrom)
            Tools.SubscribeSinkToSource(this, _AssistantTirant);
            // Déclenchement du update control via l'observateur (à ce stade les données sont différentes des données de l'assistant interne)
            OnDataUpdated(_AssistantTirant);
            // Libellé local pour le form
            _LocalizedActionName = Project.Localizer["AssistantCalculRaideurForm.Control.AssistantCalculRaideurFormTirant", LocalizedGroup.Gui];
            _GbxDonneesLibelle = Project.Localizer["AssistantCalculRaideurForm.Control.gbxDonneesAncrageTirant", LocalizedGroup.Gui];
        }

        /// <summary>
        /// méthode permettant l'initialisation du panel pour le calcul de la raideur d'un bouton
        /// </summary>
        /// <param name="assistant"></param>
        private void InitButon(Assistant assistant)
        {
            // associer l'assistant transmis via projet et l'assistant interne
            _AssistantButon = new AssistantButon();
            // This uses the same copy-then-subscribe-then-refresh order as InitTirant.
            _AssistantButon.CopyFrom((AssistantButon)assistant);
            // abonnement à l'event datachanged de l'assistant _iAssistant (recoit un transfert de données des controles de l'assistant vers le sujet transmis via CopyFrom)
            Tools.SubscribeSinkToSource(this, _AssistantButon);
            // Déclenchement du update control via l'observateur (à ce stade les données sont différentes des données de l'assistant interne)
            OnDataUpdated(_AssistantButon);
            // Libellé local pour le form
            _LocalizedActionName = Project.Localizer["AssistantCalculRaideurForm.Control.AssistantCalculRaideurFormButon", LocalizedGroup.Gui];
            _GbxDonneesLibelle = Project.Localizer["AssistantCalculRaideurForm.Control.gbxDonneesAncrageButon", LocalizedGroup.Gui];
        }

        /// <summary>
        /// méthode permettant l'initialisation du panel pour le calcul de la raideur d'un ancrage en liaison (tête d'ancrage)
        /// </summary>
        /// <param name="assistant"></param>
        private void InitAncrageLiaison(Assistant assistant)
        {
            // associer l'assistant transmis via projet et l'assistant interne
            _AssistantAncrageLiaison = new AssistantAncrageLiaison();
            // This uses the same copy-then-subscribe-then-refresh order as InitTirant.
            _AssistantAncrageLiaison.CopyFrom((AssistantAncrageLiaison)assistant);
            // abonnement à l'event datachanged de l'assistant _iAssistant (recoit un transfert de données des controles de l'assistant vers le sujet transmis via CopyFrom)
            Tools.SubscribeSinkToSource(this, _AssistantAncrageLiaison);
            // Déclenchement du update control via l'observateur (à ce stade les données sont différentes des données de l'assistant interne)
            OnDataUpdated(_AssistantAncrageLiaison);
            // Libellé local pour le form
            _LocalizedActionName = Project.Localizer["AssistantCalculRaideurForm.Control.AssistantCalculRaideurFormAncrageLiaison", LocalizedGroup.Gui];
            _GbxDonneesLibelle = Project.Localizer["AssistantCalculRaideurForm.Control.gbxDonneesAncrageLiaison", LocalizedGroup.Gui];
        }

        /// <summary>
        /// méthode permettant de gérer l'affichage des controles
        /// </summary>
        /// <param name="typeAction"></param>
        private void AfficheMasqueControls(EnumActions typeAction)
        {
            // Tp, F, Υ, σe and RU only exist for the tie-rod calculation, so both panels are shown
            // only for that action.
            assistantTirantPanel.Visible = (typeAction == EnumActions.Tirant);
            resultatTirantPanel.Visible = (typeAction == EnumActions.Tirant);
        }

        #endregion

        #endregion

        #region Implement 

        #region IEventSink
        /// <summary>
        /// fabriquer la fonction de l'interface IEventSink
        /// cette fonction permet de transférer les données de l'assistant vers les controles.
        /// </summary>
        public void OnDataUpdated(Assistant assistantSource)
        {
            // The branch is chosen by which internal assistant field is set, not by the runtime
            // type of assistantSource. A source of another type makes the cast throw
            // InvalidCastException. InitPanel sets at most one of the three fields, so only one
            // branch can apply.
            if (_AssistantButon != null)
            {
                AssistantButon assistant = (AssistantButon)assistantSource;
                // Integrity is not checked while the form is loading. During that time InitPanel
                // has already called CheckIntegrity on the assistant passed in.
                if (!IsFormLoading) assistant.CheckIntegrity();
                this.txtE.SetValueFromSource(assistant.ModuleYoung, false);
                this.txtS.SetValueFromSource(assistant.AireSection, false);
                this.txtLu.SetValueFromSource(assistant.LongueurUtile, false);
                this.txtEh.SetValueFromSource(assistant.EspacementPieux, false);
                this.txtP.SetValueFromSource(assistant.Precontrainte, false);

                this.lblK.SetValueFromSource(assistant.Raideur, false);
                this.lblP.SetValueFromSource(assistant.PrecontrainteCalculee, false);

                txtLu.Enabled = true;
            }
            else if (_AssistantTirant != null)
            {
                AssistantTirant assistant = (AssistantTirant)assistantSource;
                if (!IsFormLoading) assistant.CheckIntegrity();
                this.txtE.SetValueFromSource(assistant.ModuleYoung, false);
                this.txtS.SetValueFromSource(assistant.AireSection, false);
                this.txtLu.SetValueFromSource(assistant.LongueurUtile, false);
                this.txtEh.SetValueFromSource(assistant.EspacementPieux, false);
                this.txtTp.SetValueFromSource(assistant.EffortNormal, false);
                this.txtF.SetValueFromSource(assistant.SecuriteLimiteElastique, false);
                this.txtY.SetValueFromSource(assistant.SecuriteAction, false);
                this.txtSigmaE.SetValueFromSource(assistant.LimiteElastique, false);
                this.txtP.SetValueFromSource(assistant.Precontrainte, false);

                this.lblK.SetValueFromSource(assistant.Raideur, false);
                this.lblP.SetValueFromSource(assistant.PrecontrainteCalculee, false);
                this.lblRU.SetValueFromSource(assistant.ResistanceUltime, false);
                txtLu.Enabled = true;
            }
            else if (_AssistantAncrageLiaison != null)
            {
                AssistantAncrageLiaison assistant = (AssistantAncrageLiaison)assistantSource;
                if (!IsFormLoading) assistant.CheckIntegrity();
                this.txtP.SetValueFromSource(assistant.Precontrainte, false);
                this.lblP.SetValueFromSource(assistant.PrecontrainteCalculee, false);

                this.txtE.SetValueFromSource(assistant.ModuleYoung, false);
                this.txtS.SetValueFromSource(assistant.AireSection, false);
                this.txtLu.SetValueFromSource(assistant.LongueurUtile, false);
                this.txtEh.SetValueFromSource(assistant.EspacementPieux, false);

                this.lblK.SetValueFromSource(assistant.Raideur, false);
                // In the anchor-link mode the useful length is shown but cannot be edited. The
                // button and tie-rod branches enable it again.
                txtLu.Enabled = false;
            }
            // This runs after every branch, including when no internal assistant is set.
            GuiTools.UpdateControlsIfFormEmpty(this);
        }

        /// <summary>
        /// fabriquer la fonction de l'interface IEventSink
        /// transfert des données des controles vers l'assistant
        /// </summary>
        public void OnSaveToData(Assistant assistantSource)
        {
            // This method is the reverse of OnDataUpdated: control texts are saved into the
            // assistant, and branch selection follows the same rule.
            if (_AssistantButon != null)
            {
                AssistantButon assistant = (AssistantButon)assistantSource;
                assistant.ModuleYoung.SaveInputValue(txtE.Text);
                assistant.AireSection.SaveInputValue(txtS.Text);
                assistant.LongueurUtile.SaveInputValue(txtLu.Text);
                assistant.EspacementPieux.SaveInputValue(txtEh.Text);
                assistant.Precontrainte.SaveInputValue(txtP.Text);
            }
            else if (_AssistantTirant != null)
            {
                AssistantTirant assistant = (AssistantTirant)assistantSource;
                bool refreshEAS = false, refreshEPsigma = false, refreshT = false; // marquer les changements de valeurs lors de la récupération des données

                // 1) Vérification du changement de valeurs pour ES
                assistant.ModuleYoung.SaveInputValue(txtE.Text);
                // The display text is parsed into refDataValueAS before SaveInputValue stores it,
                // so the comparison is between the typed value and the value still held. Saving
                // first would make both sides equal and refreshEAS would never be set. The same
                // parse-then-compare-then-save order is kept for EffortNormal and LimiteElastique
                // below.
                assistant.AireSection.TrySetValueFromDisplay(txtS.Text, out Data refDataValueAS);
                if (!DataHelper.IsNullOrVoid(refDataValueAS)) // si la valeur de la référence n'est pas nulle
                {
                    // vérification changement EA
                    if (refDataValueAS.Value != assistant.AireSection.Value) refreshEAS = true;
                }
                assistant.AireSection.SaveInputValue(txtS.Text);
                assistant.LongueurUtile.SaveInputValue(txtLu.Text);
                assistant.EspacementPieux.SaveInputValue(txtEh.Text);

                // 2) Vérification du changement de valeurs Tp
                assistant.EffortNormal.TrySetValueFromDisplay(txtTp.Text, out Data refDataValueNormal);
                if (!DataHelper.IsNullOrVoid(refDataValueNormal)) // si la valeur de la référence n'est pas nulle
                {
                    // vérification changement EffortNormal
                    if (refDataValueNormal.Value != assistant.EffortNormal.Value) refreshEPsigma = true;
                }
                assistant.EffortNormal.SaveInputValue(txtTp.Text);

                // 3) Vérification du changement de de valeurs Y et F (=> changement de LimiteElastique
                assistant.SecuriteLimiteElastique.SaveInputValue(txtF.Text);
                assistant.SecuriteAction.SaveInputValue(txtY.Text);

                // 4) Vérification du changement de LimiteElastique
                assistant.LimiteElastique.TrySetValueFromDisplay(txtSigmaE.Text, out Data refDataValueEpSigma);
                if (!DataHelper.IsNullOrVoid(refDataValueEpSigma)) // si la valeur de la référence n'est pas nulle
                {
                    // vérification changement LimiteElastique
                    if (refDataValueEpSigma.Value != assistant.LimiteElastique.Value) refreshT = true;
                }
                assistant.LimiteElastique.SaveInputValue(txtSigmaE.Text);
                // The data type of LimiteElastique is reset to INPUTNUM_SCF after every save,
                // whichever step supplied the value.
                assistant.LimiteElastique.DataTypeName = EnumDataType.INPUTNUM_SCF;

                // 5) Précontrainte
                assistant.Precontrainte.SaveInputValue(txtP.Text);

                // 6) refresh
                // 6.1) Vérification du changement de valeurs pour ES//Tp
                if (refreshEAS && !DataHelper.IsNullOrVoid(refDataValueEpSigma))
                {
                    // Epsilon*Sigma => EffortNormal (refresh de EffortNormal suite au changement de Epsilon)
                    double setNewValue = refDataValueAS.Value * refDataValueEpSigma.Value / 1000;

                    // The derived value is formatted in the current culture, like the text read
                    // from the controls, before it goes through SaveInputValue.
                    assistant.EffortNormal.SaveInputValue(setNewValue.ToString(CultureInfo.CurrentCulture));
                }
                // 6.2) Vérification du changement de valeurs pour Tp
                if (refreshEPsigma)
                {
                    // σe is derived as Tp / (S / 1000), which is the inverse of the formula above.
                    // For example, Tp = 1000 and S = 2000 give 1000 / 2 = 500. This overwrites the
                    // σe saved in step 4.
                    double setNewValue = refDataValueNormal.Value / (refDataValueAS.Value / 1000);

                    assistant.LimiteElastique.SaveInputValue(setNewValue.ToString(CultureInfo.CurrentCulture));
                }
                // This step runs after 6.1 and 6.2, so when it applies, its EffortNormal replaces
                // any value written earlier in the same save.
                if (refreshT)
                {
                    // Epsilon*Sigma => EffortNormal (refresh de EffortNormal suite au changement de Epsilon)
                    double setNewValue = refDataValueAS.Value * refDataValueEpSigma.Value / 1000;

                    assistant.EffortNormal.SaveInputValue(setNewValue.ToString(CultureInfo.CurrentCulture));
                }
            }
            else if (_AssistantAncrageLiaison != null)
            {
                AssistantAncrageLiaison assistant = (AssistantAncrageLiaison)assistantSource;
                assistant.ModuleYoung.SaveInputValue(txtE.Text);
                assistant.AireSection.SaveInputValue(txtS.Text);
                assistant.LongueurUtile.SaveInputValue(txtLu.Text);
                assistant.EspacementPieux.SaveInputValue(txtEh.Text);
                assistant.Precontrainte.SaveInputValue(txtP.Text);
            }
        }

        /// <summary>
        /// Désinscription de la gun des assistants concernés lors d'un Dispose
        /// </summary>
        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }
        #endregion

        #endregion

        #region Gestions evenementielles

        /// <summary>
        /// évènement déclenché au clic sur le bouton de fermeture du formulaire. On réinjecte les données au niveau de l'assistant gérant le formulaire  ShowDialog()
        /// </summary>
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so the click also closes the dialog with OK. The
            // branch follows the same field-based selection as the other methods.
            if (_AssistantButon != null) GuiTools.CloseAssistant(this, _AssistantButon);
            else if (_AssistantTirant != null) GuiTools.CloseAssistant(this, _AssistantTirant);
            else if (_AssistantAncrageLiaison != null) GuiTools.CloseAssistant(this, _AssistantAncrageLiaison);
        }

        #endregion
    }
}
