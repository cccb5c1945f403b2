using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace KReaBusinessLibrary.Printing.Configuration
{
    /// <summary>
    /// Options d'impression. Ces options sont initialisées directement depuis le projet, que l'on choisisse d'imprimer le projet de manière synthétique ou personnalisée.
    /// La liste des pages à imprimer sont ensuite filtrées depuis cette classe.
    /// </summary>
    public class PrintOptions
    {
        /// <summary>
        /// One printable envelope row: the phase range it spans and whether its chart and table are
        /// ticked; both selections start unticked.
        /// </summary>
        public class LigneParametrageImpressionEnveloppes : Configuration.IHideIfELS {
            public int NumeroPhaseDebut { get; set; }
            public int NumeroPhaseFin { get; set; }

            public bool IsGraphiqueSelectionne { get; set; }

            public bool IsTableauSelectionne { get; set; }

            /// <summary>
            /// Built on each read from the active project and localizer, so the label follows the
            /// current language and phase naming rather than the project the row was built from.
            /// </summary>
            public string LibelleEnveloppe
            {
                get
                {
                    string libelle =
                        $"{Project.Localizer["ImpressionForm.Control.lblPhase", LocalizedGroup.HMI]}" +
                        $" {Project.ActiveProject.GetPhaseStringFromIndex(NumeroPhaseDebut)}" +
                        $" {Project.Localizer["ImpressionForm.Control.lblEnveloppeA", LocalizedGroup.HMI]}" +
                        $" {Project.ActiveProject.GetPhaseStringFromIndex(NumeroPhaseFin)}";
                    return libelle;
                }
            }

            /// <summary>
            /// Read-only after construction; the parameterless constructor leaves it false.
            /// </summary>
            public bool HideIfELS { get; }

            /// <summary>
            /// Parameterless constructor leaves both phase numbers at 0 and the row visible under
            /// ELS filtering.
            /// </summary>
            public LigneParametrageImpressionEnveloppes() { }

            public LigneParametrageImpressionEnveloppes(int numeroPhaseDebut, int numeroPhaseFin, bool hideIfELS) {
                NumeroPhaseDebut = numeroPhaseDebut;
                NumeroPhaseFin = numeroPhaseFin;
                IsGraphiqueSelectionne = false;
                IsTableauSelectionne = false;
                HideIfELS = hideIfELS;
            }
        }

        /// <summary>
        /// One printable row per phase, or per load combination of that phase when IsCombinaison is
        /// true.
        /// </summary>
        public class LigneParametrageImpressionParPhase : Configuration.IHideIfELS {
            public int NumeroPhase { get; set; }
            public bool IsCombinaison { get; }
            public bool HideIfELS { get;  }
            /// <summary>
            /// Null for a plain phase row; LibellePhase reads Combinaison.Nom only when
            /// IsCombinaison is true, so a combination row must carry a non-null combination.
            /// </summary>
            public Combinaison Combinaison { get; }

            public bool IsGraphiqueSelectionne { get; set; }

            public bool IsTableauSelectionne { get; set; }

            public string LibellePhase
            {
                get
                {
                    if (IsCombinaison)
                        return $"{Project.Localizer["ImpressionForm.Control.lblPhase", LocalizedGroup.HMI]} {Project.ActiveProject.GetPhaseStringFromIndex(NumeroPhase)} - {Combinaison.Nom}";
                    else
                        return $"{Project.Localizer["ImpressionForm.Control.lblPhase", LocalizedGroup.HMI]} {Project.ActiveProject.GetPhaseStringFromIndex(NumeroPhase)}";
                }
            }

            /// <summary>
            /// Parameterless constructor yields a plain phase row with no combination and phase
            /// number 0.
            /// </summary>
            public LigneParametrageImpressionParPhase() { }

            /// <summary>
            /// The combination row takes the HideELS flag of its phase, so hiding a phase under ELS
            /// also hides its combinations.
            /// </summary>
            public LigneParametrageImpressionParPhase(int numeroPhase, bool isCombinaison, bool hideELS, Combinaison comb = null) {
                NumeroPhase = numeroPhase;
                IsCombinaison = isCombinaison;
                HideIfELS = hideELS;
                Combinaison = comb;

                IsGraphiqueSelectionne = false;
                IsTableauSelectionne = false;
            }
        }

        /// <summary>
        /// Options spécifique au graphique récapitulatif des points de contrôle
        /// </summary>
        internal bool GroupedGraphic { get; set; }

        /// <summary>
        /// If true, fiche paramètres s'imprime pour l'écran 1.
        /// </summary>
        internal bool ParametresEcran1 { get; set; }

        /// <summary>
        /// If true, fiche paramètres s'imprime pour l'écran 2. Non utilisé car ne s'imprime qu'avec l'écran 1.
        /// </summary>
        internal bool ParametresEcran2 { get; set; }

        /// <summary>
        /// Non utilisé. Paramétré uniquement depuis la form.
        /// </summary>
        internal EnumTypeAffichage TypeResultat { get; set; }

        /// <summary>
        /// If true : la fiche vérifications s'imprime.
        /// </summary>
        internal bool Verifications { get; set; }
        /// <summary>
        /// If true : la "verification miverix" est intégrée dans la fiche vérification.
        /// Non utilisé. Paramétré uniquement depuis la Form.
        /// </summary>
        internal bool DefaultButee { get; set; }
        /// <summary>
        /// Non utilisé car dépend du type de projet
        /// La fiche "Equilibre vertical" s'imprime.
        /// </summary>
        internal bool EquilibreVertical { get; set; }
        /// <summary>
        /// Non utilisé. "Verification miverix" est intégré à la fiche vérification depuis la version 6.0.17.
        /// Fiche "Vérification miverix" s'imprime.
        /// </summary>
        internal bool VerificationMiverix { get; set; }

        /// <summary>
        /// If true : la fiche des donnéees projets s'imprime.
        /// </summary>
        internal bool DonneesProjet { get; set; }

        /// <summary>
        /// If true : les feuillets assistant s'impriment si présents
        /// </summary>
        internal bool Assistants { get; set; }

        /// <summary>
        /// If true : le graphique de synthese s'imprime
        /// </summary>
        internal bool SyntheseGraphique { get; set; }

        /// <summary>
        /// Liste des lignes dans le DataGridView correspondant à la configuration des impressions des graphiques et tableaux par phase.
        /// </summary>
        internal List<LigneParametrageImpressionParPhase> LignesParametrageImpressionParPhase { get; set; }

        /// <summary>
        /// Liste des lignes dans le DataGridView correspondant à la configuration des impressions des graphiques et tableaux par enveloppe.
        /// La liste des lignes pour l'écran 2 utilise le même datagridview.
        /// </summary>
        internal List<LigneParametrageImpressionEnveloppes> LignesParametrageImpressionEnveloppes { get; set; }

        /// <summary>
        /// Filled only for two-wall projects; for other project types it keeps whatever it held
        /// before, starting empty.
        /// </summary>
        internal List<LigneParametrageImpressionEnveloppes> LignesParametrageImpressionEnveloppesEcran2 { get; set; }


        /// <summary>
        /// Non utilisé. Paramétré uniquement depuis la form.
        /// </summary>
        internal bool SyntheseResultats { get; set; }

        /// <summary>
        /// Public, unlike the other print flags.
        /// </summary>
        public bool LimitPressureAsked { get; set; }

        /// <summary>
        /// If true : les fiches tassement s'impriment pour les phases sélectionnées.
        /// </summary>
        internal bool Tassement { get; set; }

        /// <summary>
        /// Phases (positions in the branch-ordered list) whose settlement sheets print.
        /// </summary>
        internal List<int> TassementPhasesSelectionnees { get; set; } = new List<int>();

        /// <summary>
        /// Every sheet starts unselected and every row list starts empty; InitFromProject fills the
        /// lists afterwards.
        /// </summary>
        internal PrintOptions() {
            // Valeurs init
            DonneesProjet = false;
            SyntheseGraphique = false;
            LignesParametrageImpressionEnveloppes = new List<LigneParametrageImpressionEnveloppes>();
            LignesParametrageImpressionEnveloppesEcran2 = new List<LigneParametrageImpressionEnveloppes>();
            LignesParametrageImpressionParPhase = new List<LigneParametrageImpressionParPhase>();
            SyntheseResultats = false;
            TypeResultat = EnumTypeAffichage.Tableau;  // paramètre non obsolete, mais les fiches tableau et graphiques séparées n'ont plus de sens
            Verifications = false;
            VerificationMiverix = false;
            ParametresEcran1 = false;
            ParametresEcran2 = false; //par défaut (toujours dans la version 6) on n'imprime plus la fiche paramètres pour l'écran 2.
            Assistants = false;
            LimitPressureAsked = false;
        }

        /// <summary>
        /// Rebuilds the phase rows and the first-wall envelope rows from scratch, so calling it
        /// twice does not duplicate rows.
        /// </summary>
        internal void InitFromProject(Project project) {
            LignesParametrageImpressionParPhase.Clear();
            InitListPhase(project);


            // Définition du paramétrage d'impression par enveloppe
            LignesParametrageImpressionEnveloppes.Clear();
            // One row per ELS envelope, in the order the first wall's phasing stores them, using
            // ordered-list indexes for start and end phases.
            foreach (ResultatsEnveloppe eLS in project.DonneesProjet1.Phasage.ResultatsEnveloppesELS) {
                // Assignation des graphiques et tableaux résultats des ELS pour l'écran 1
                LignesParametrageImpressionEnveloppes.Add(new LigneParametrageImpressionEnveloppes(eLS.PhaseDebut.IndexInOrderedPhaseList, eLS.PhaseFin.IndexInOrderedPhaseList, eLS.HideIfELS));
            }
            // The second-wall list is cleared only here, so a single-wall project keeps any
            // second-wall rows left from an earlier call.
            if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran) {
                LignesParametrageImpressionEnveloppesEcran2.Clear();
                foreach (ResultatsEnveloppe eLS in project.DonneesProjet2.Phasage.ResultatsEnveloppesELS) {
                    // Assignation des graphiques et tableaux résultats des ELS pour l'écran 2
                    LignesParametrageImpressionEnveloppesEcran2.Add(new LigneParametrageImpressionEnveloppes(eLS.PhaseDebut.IndexInOrderedPhaseList, eLS.PhaseFin.IndexInOrderedPhaseList, eLS.HideIfELS));
                }
            }
        }

        /// <summary>
        /// Walks phases in branch-hierarchy order so each phase row is followed directly by its own
        /// combination rows.
        /// </summary>
        private void InitListPhase(Project project) {
            foreach (Phase itemPhase in project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()) {
                // Index 0 is skipped, and phases without results are left out, so an unsolved
                // phase never gets a print row.
                if (itemPhase.IndexInOrderedPhaseList != 0 && itemPhase.HasResults(project.ProjectOptions.EffectuerVerificationsELU)) {
                    LignesParametrageImpressionParPhase.Add(new LigneParametrageImpressionParPhase(itemPhase.IndexInOrderedPhaseList, false, itemPhase.HideELS));
                    // Assignation des graphiques et tableaux résultats des combinaisons de chacune des phases
                    AddPhaseCombinaisons(project, itemPhase);
                }
            }
        }

        // Ajout des combinaisons
        private void AddPhaseCombinaisons(Project project, Phase itemPhase) {
            // With combinations disabled, only the plain phase row is printed.
            if (project.ProjectOptions.CombinaisonsDeCharges.IsEnabled) {
                List<Combinaison> combinaisonsDemandee = project.ProjectOptions.CombinaisonsDeCharges.GetCombinaisonsDemandeesForPhase(itemPhase.IndexInOrderedPhaseList);
                // An empty requested list adds nothing; the phase row is still present.
                foreach (Combinaison comb in combinaisonsDemandee) {
                    LignesParametrageImpressionParPhase.Add(new LigneParametrageImpressionParPhase(itemPhase.IndexInOrderedPhaseList, true, itemPhase.HideELS, comb));
                }
            }
        }
    }
}
