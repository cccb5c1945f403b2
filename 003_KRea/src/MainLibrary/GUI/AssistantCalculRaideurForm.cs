/*
 * Shows and edits a working copy of one of three assistant kinds (buton, tirant or
 * ancrage/liaison), picked by the action type given to the constructor. The constructor builds the
 * controls, then InitPanel copies the caller's assistant into the matching private field,
 * subscribes the form to it and fills the controls. At most one of the three fields is set at a
 * time, and OnDataUpdated, OnSaveToData, ClearDependencies and the transfer button all branch on
 * which one it is. OnSaveToData writes the typed text back into the copy; in the tirant case it
 * keeps section area, normal force and elastic limit consistent. GetResults copies the edited copy
 * back into the project's assistant.
 */
using System ;
using System.Windows.Forms ;
using KRea.CommonLibrary.Classes ;
using KRea.CommonLibrary.GUI ;
using KRea.CommonLibrary.Interfaces ;
using KRea.CommonLibrary.SingletonClasses ;
using KRea.MainLibrary.Classes ;
using KRea.MainLibrary.Classes.Action ;


namespace KRea.MainLibrary.GUI
{
    public partial class AssistantCalculRaideurForm : AssistantForm,
            IEventSink<Assistant>
    {
        /// <summary>
        /// IsFormLoading stays true while InitPanel fills the controls, so the OnDataUpdated call
        /// made during setup skips CheckIntegrity. The value-updated handler is registered only
        /// after the controls hold their first values.
        /// </summary>
        public AssistantCalculRaideurForm( Assistant assistant, EnumActions typeAction )
        {
                IsFormLoading = true ;
            InitializeComponent( ) ;
                InitPanel( assistant, typeAction ) ;

                AddValueUpdatedHandler( this, ValueUpdatedEvent ) ;
                IsFormLoading = false ;
        }

        /// <summary>
        /// For an action value other than the three handled, no working copy is created and only
        /// the panel visibility is applied.
        /// </summary>
        public void InitPanel( Assistant assistant, EnumActions typeAction )
        {
            switch ( typeAction )
                {
                case EnumActions.Buton:
                    InitButon( assistant ) ;
                    break ;

                case EnumActions.Tirant:
                    InitTirant( assistant ) ;                    
                    break ;

                case EnumActions.AncrageLiaison:
                    InitAncrageLiaison( assistant ) ;
                    break ;
                }

            AfficheMasqueControls( typeAction ) ;
        }

            //Méthode pour récupérer les attributs que l'utilisateur a saisi
        public void GetResults( Assistant assistantProjet, EnumActions typeActionProjet )
        {
            // typeActionProjet must match the action given to the constructor, because each case
            // reads the field that only that action fills. The cast throws InvalidCastException if
            // assistantProjet is not of the matching kind.
            switch( typeActionProjet )
                {
                case EnumActions.Buton:
                    AssistantButon assistantButonProjetProjet = (AssistantButon)assistantProjet ;

                        assistantButonProjetProjet.CopyFrom( _AssistantButon ) ;
                    break ;

                case EnumActions.Tirant:
                    AssistantTirant assistantTirantProjetProjet = (AssistantTirant)assistantProjet ;

                        assistantTirantProjetProjet.CopyFrom( _AssistantTirant ) ;
                    break ;

                case EnumActions.AncrageLiaison:
                    AssistantAncrageLiaison assistantAncrageLiaisonProjet = (AssistantAncrageLiaison)assistantProjet ;

                        assistantAncrageLiaisonProjet.CopyFrom( _AssistantAncrageLiaison ) ;
                    break ;
                }
            }

        /// <summary>
        /// An else-if chain is enough because InitPanel sets at most one working copy. Each branch
        /// unsubscribes the form from that copy and then drops the reference.
        /// </summary>
        public void ClearDependencies( )
                {
            if ( _AssistantButon != null )
                {
                OnShallUnsubscribe( _AssistantButon ) ;

                _AssistantButon = null ;
                }
            else if ( _AssistantTirant != null )
                {
                OnShallUnsubscribe( _AssistantTirant ) ;

                _AssistantTirant = null ;
                }
            else if ( _AssistantAncrageLiaison != null )
                {
                OnShallUnsubscribe( _AssistantAncrageLiaison ) ;

                _AssistantAncrageLiaison = null;
                }
            }

        /// <summary>
        /// Runs after the constructor, so InitPanel has already stored the localized action name
        /// and group-box caption read here.
        /// </summary>
        private void AssistantCalculRaideurForm_Load( object sender, EventArgs e )
                    {
            Text = string.Format( "{0} : {1}", TSLocalizer.Instance[ "AssistantCalculRaideurForm.Control.AssistantCalculRaideurForm", LocalizedGroup.Controls ], _LocalizedActionName ) ;
            gbxDonneesAncrage.Text = _GbxDonneesLibelle ;
            }

        /// <summary>
        /// Edits go to a fresh copy rather than to the caller's object, so the caller's data
        /// changes only through GetResults. The field is assigned before OnDataUpdated runs,
        /// because that method decides what to display by checking which field is non-null.
        /// </summary>
        private void InitTirant( Assistant assistant )
            {
            _AssistantTirant = new AssistantTirant( ) ;
            _AssistantTirant.CopyFrom( (AssistantTirant)assistant ) ;

            Tools.SubscribeSinkToSource( this, _AssistantTirant ) ;

            OnDataUpdated( _AssistantTirant ) ;

            _LocalizedActionName = TSLocalizer.Instance[ "AssistantCalculRaideurForm.Control.AssistantCalculRaideurFormTirant", LocalizedGroup.Controls ] ;
            _GbxDonneesLibelle = TSLocalizer.Instance[ "AssistantCalculRaideurForm.Control.gbxDonneesAncrageTirant", LocalizedGroup.Controls ] ;
        }

        /// <summary>
        /// Same sequence as InitTirant, applied to the buton working copy and its localized labels.
        /// </summary>
        private void InitButon( Assistant assistant )
        {
            _AssistantButon = new AssistantButon( ) ;
            _AssistantButon.CopyFrom( (AssistantButon)assistant ) ;

            Tools.SubscribeSinkToSource( this, _AssistantButon ) ;

            OnDataUpdated( _AssistantButon ) ;

            _LocalizedActionName = TSLocalizer.Instance[ "AssistantCalculRaideurForm.Control.AssistantCalculRaideurFormButon", LocalizedGroup.Controls ] ;
            _GbxDonneesLibelle = TSLocalizer.Instance[ "AssistantCalculRaideurForm.Control.gbxDonneesAncrageButon", LocalizedGroup.Controls ] ;
        }

        /// <summary>
        /// Same sequence as InitTirant, applied to the ancrage/liaison working copy and its
        /// localized labels.
        /// </summary>
        private void InitAncrageLiaison( Assistant assistant )
        {
            _AssistantAncrageLiaison = new AssistantAncrageLiaison( ) ;
            _AssistantAncrageLiaison.CopyFrom( (AssistantAncrageLiaison)assistant ) ;

            Tools.SubscribeSinkToSource( this, _AssistantAncrageLiaison ) ;

            OnDataUpdated( _AssistantAncrageLiaison ) ;

            _LocalizedActionName = TSLocalizer.Instance[ "AssistantCalculRaideurForm.Control.AssistantCalculRaideurFormAncrageLiaison", LocalizedGroup.Controls ] ;
            _GbxDonneesLibelle = TSLocalizer.Instance[ "AssistantCalculRaideurForm.Control.gbxDonneesAncrageLiaison", LocalizedGroup.Controls ] ;
        }

        /// <summary>
        /// Only the tirant case uses the Tp, F, Υ and σe inputs and the RU result. Both panels are
        /// hidden for every other action.
        /// </summary>
        private void AfficheMasqueControls( EnumActions typeAction )
        {
            assistantTirantPanel.Visible = typeAction == EnumActions.Tirant ;
            resultatTirantPanel.Visible = typeAction == EnumActions.Tirant ;
        }

        /// <summary>
        /// The branch is chosen by which working-copy field is set, not by the runtime type of
        /// assistantSource. The source is then cast to that type, so it must be the same kind of
        /// assistant.
        /// </summary>
        public void OnDataUpdated( Assistant assistantSource )
        {
            if ( _AssistantButon != null )
                {
                AssistantButon assistantButon = (AssistantButon)assistantSource ;

                // Integrity is checked only after loading ends, so the first display during
                // construction shows the copied values without CheckIntegrity running.
                if ( !IsFormLoading )
                    assistantButon.CheckIntegrity( ) ;

                txtE.SetValueFromSource( assistantButon.ModuleYoung ) ;
                txtS.SetValueFromSource( assistantButon.AireSection ) ;
                txtLu.SetValueFromSource( assistantButon.LongueurUtile ) ;
                txtEh.SetValueFromSource( assistantButon.EspacementPieux ) ;
                txtP.SetValueFromSource( assistantButon.Precontrainte ) ;
                //resultat
                lblK.SetValueFromSource( assistantButon.Raideur ) ;
                lblP.SetValueFromSource( assistantButon.PrecontrainteCalculee ) ;
                }
            else if ( _AssistantTirant != null )
                {
                AssistantTirant assistantTirant = (AssistantTirant)assistantSource ;

                if ( !IsFormLoading )
                    assistantTirant.CheckIntegrity( ) ;

                //données pour AssistantTirant
                txtE.SetValueFromSource( assistantTirant.ModuleYoung ) ;
                txtS.SetValueFromSource( assistantTirant.AireSection ) ;
                txtLu.SetValueFromSource( assistantTirant.LongueurUtile ) ;
                txtEh.SetValueFromSource( assistantTirant.EspacementPieux ) ;
                txtTp.SetValueFromSource( assistantTirant.EffortNormal ) ;
                txtF.SetValueFromSource( assistantTirant.SecuriteLimiteElastique ) ;
                txtY.SetValueFromSource( assistantTirant.SecuriteAction ) ;
                txtSigmaE.SetValueFromSource( assistantTirant.LimiteElastique ) ;
                txtP.SetValueFromSource( assistantTirant.Precontrainte ) ;
                //resultat
                lblK.SetValueFromSource( assistantTirant.Raideur ) ;
                lblP.SetValueFromSource( assistantTirant.PrecontrainteCalculee ) ;
                lblRU.SetValueFromSource( assistantTirant.ResistanceUltime ) ;
                }
            else if ( _AssistantAncrageLiaison != null )
                {
                // This case fills neither the tirant-only inputs nor lblRU, since those panels are
                // hidden for this action.
                AssistantAncrageLiaison assistantAncrageLiaison = (AssistantAncrageLiaison)assistantSource ;

                if ( !IsFormLoading )
                    assistantAncrageLiaison.CheckIntegrity( ) ;

                //résultat
                lblP.SetValueFromSource( assistantAncrageLiaison.PrecontrainteCalculee ) ;
                //saisie
                txtE.SetValueFromSource( assistantAncrageLiaison.ModuleYoung ) ;
                txtS.SetValueFromSource( assistantAncrageLiaison.AireSection ) ;
                txtLu.SetValueFromSource( assistantAncrageLiaison.LongueurUtile ) ;
                txtEh.SetValueFromSource( assistantAncrageLiaison.EspacementPieux ) ;
                //resultat
                lblK.SetValueFromSource( assistantAncrageLiaison.Raideur ) ;
                }

            // Runs after whichever branch applied, including when no working copy is set.
            Tools.UpdateControlsIfFormEmpty( this ) ;
        }

        /// <summary>
        /// Writes each input box's text back into the matching fields of the working copy. It
        /// branches the same way as OnDataUpdated.
        /// </summary>
        public void OnSaveToData( Assistant assistantSource )
        {
            if ( _AssistantButon != null )
                {
                AssistantButon assistantButon = (AssistantButon)assistantSource ;

                assistantButon.ModuleYoung.SaveInputValue( txtE.Text ) ;
                assistantButon.AireSection.SaveInputValue( txtS.Text ) ;
                assistantButon.LongueurUtile.SaveInputValue( txtLu.Text ) ;
                assistantButon.EspacementPieux.SaveInputValue( txtEh.Text ) ;
                assistantButon.Precontrainte.SaveInputValue( txtP.Text ) ;
                }
            else if ( _AssistantTirant != null )
                {
                AssistantTirant assistantTirant = (AssistantTirant)assistantSource ;

                // In the tirant case the code first finds out which of the three linked values
                // (area, Tp, σe) the user changed. A value counts as changed only when
                // TrySetValueFromDisplay returned a previous value that is not null or void and
                // differs from the new one.
                Data oldAire, oldTp, oldElastic ;
                bool aireModifiee = false ;
                bool effortNormalModifie = false ;
                bool limiteElastiqueModifiee = false ;

                assistantTirant.ModuleYoung.SaveInputValue( txtE.Text ) ;

                assistantTirant.AireSection.TrySetValueFromDisplay( txtS.Text, out oldAire ) ;
                if(! Data.IsNullOrVoid(oldAire) && oldAire.Value != assistantTirant.AireSection.Value)
                {
                    aireModifiee = true ;
                }
                
                // The input is saved only after the comparison above, which read the value set by
                // TrySetValueFromDisplay.
                assistantTirant.AireSection.SaveInputValue( txtS.Text ) ;
                assistantTirant.LongueurUtile.SaveInputValue( txtLu.Text ) ;
                assistantTirant.EspacementPieux.SaveInputValue( txtEh.Text ) ;

                assistantTirant.EffortNormal.TrySetValueFromDisplay( txtTp.Text, out oldTp ) ;
                if (!Data.IsNullOrVoid( oldTp ) && oldTp.Value != assistantTirant.EffortNormal.Value )
                {
                      effortNormalModifie = true ;
                }
                
                assistantTirant.EffortNormal.SaveInputValue( txtTp.Text ) ;

                assistantTirant.SecuriteLimiteElastique.SaveInputValue( txtF.Text ) ;
                assistantTirant.SecuriteAction.SaveInputValue( txtY.Text ) ;
                
                assistantTirant.LimiteElastique.TrySetValueFromDisplay( txtSigmaE.Text, out oldElastic );
                if (!Data.IsNullOrVoid( oldElastic ) && oldElastic.Value != assistantTirant.LimiteElastique.Value )
                {
                      limiteElastiqueModifiee = true ;
                }
                assistantTirant.LimiteElastique.SaveInputValue( txtSigmaE.Text ) ;
                // The data type is set on the elastic limit after its input value has been saved.
                assistantTirant.LimiteElastique.DataTypeName = EnumDataType.LimiteElastique ;

                assistantTirant.Precontrainte.SaveInputValue( txtP.Text ) ;

                // The three rules run in a fixed order, and each later rule works on values
                // already rewritten by earlier ones. Here Tp = S × σe / 1000. For example, S = 500
                // and σe = 400 give Tp = 500 × 400 / 1000 = 200. If Tp was also changed, the next
                // rule derives σe back from this recomputed Tp, so the typed Tp is replaced.
                if ( aireModifiee )
                {
                        double aire = assistantTirant.AireSection.Value * assistantTirant.LimiteElastique.Value / 1000 ;
                        assistantTirant.EffortNormal.SaveInputValue( aire.ToString() ) ;
                }

                // σe = Tp / (S / 1000). For example, Tp = 200 and S = 500 give σe = 200 / 0.5 =
                // 400. If σe was also typed, the next rule rebuilds Tp from this derived σe, which
                // gives back the typed Tp, so the typed σe is the value replaced.
                if ( effortNormalModifie )
                {
                        double sigmae = assistantTirant.EffortNormal.Value / (assistantTirant.AireSection.Value / 1000) ;
                        assistantTirant.LimiteElastique.SaveInputValue( sigmae.ToString() ) ;
                }

                // Uses the same formula as the area rule. It also runs after an area-only change,
                // where it gives the same Tp again.
                if ( limiteElastiqueModifiee )
                {
                        double tp = assistantTirant.AireSection.Value * assistantTirant.LimiteElastique.Value / 1000 ;
                        assistantTirant.EffortNormal.SaveInputValue( tp.ToString() ) ;
                }
                }
            else if ( _AssistantAncrageLiaison != null )
                {
                AssistantAncrageLiaison assistantAncrageLiaison = (AssistantAncrageLiaison)assistantSource ;

                assistantAncrageLiaison.ModuleYoung.SaveInputValue( txtE.Text ) ;
                assistantAncrageLiaison.AireSection.SaveInputValue( txtS.Text ) ;
                assistantAncrageLiaison.LongueurUtile.SaveInputValue( txtLu.Text ) ;
                assistantAncrageLiaison.EspacementPieux.SaveInputValue( txtEh.Text ) ;
                assistantAncrageLiaison.Precontrainte.SaveInputValue( txtP.Text ) ;
                }
            }

        /// <summary>
        /// Removes the form from the source's subscribers through the same helper used when the
        /// form subscribed.
        /// </summary>
        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource( this, assistantSource ) ;
        }

        /// <summary>
        /// The designer also gives this button DialogResult.OK. The working copy that is set is
        /// handed to Tools.CloseAssistant.
        /// </summary>
        private void btnTransferer_Click( object sender, EventArgs e )
            {
            if ( _AssistantButon != null )
                Tools.CloseAssistant( this, _AssistantButon ) ;
            else if ( _AssistantTirant != null )
                Tools.CloseAssistant( this, _AssistantTirant ) ;
            else if ( _AssistantAncrageLiaison != null )
                Tools.CloseAssistant( this, _AssistantAncrageLiaison );
            }
        }
    }
