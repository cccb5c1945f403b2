/*
 * Stores the print settings for the results report: which global sections to print and, for each
 * phase and each envelope, whether a graph or a table is wanted. UpdateAssistantFromProject
 * rebuilds those row lists from the active project, so it must run after the results exist and
 * before the rows are shown. Each rebuild starts every row unselected. The abstract base carries
 * all settings, and its two concrete subclasses differ only in the screen flags and add no
 * validation rules.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Resultats;


namespace KReaBusinessLibrary.Assistants
{
    /// <summary>
    /// Lets XmlSerializer write and read either concrete subclass through a reference typed as this
    /// abstract base.
    /// </summary>
    [XmlInclude(typeof(AssistantImpressionSimpleEcran))]
    [XmlInclude(typeof(AssistantImpressionDoubleEcran))]
    public abstract class AssistantImpression : Assistant
    {
        #region Sous-classes

        /// <summary>
        /// One row per phase; XmlSerializer uses the parameterless constructor, and the other
        /// constructor starts the row with nothing selected.
        /// </summary>
        public class LigneParametrageImpressionParPhase
        {
            #region Constructeurs

            public LigneParametrageImpressionParPhase()
            {
            }

            public LigneParametrageImpressionParPhase(int numeroPhase)
            {
                NumeroPhase = numeroPhase;
                IsGraphiqueSelectionne = false;
                IsTableauSelectionne = false;
            }

            #endregion

            #region Propriétés

            public int NumeroPhase { get; set; }
            public bool IsGraphiqueSelectionne { get; set; }
            public bool IsTableauSelectionne { get; set; }

            /// <summary>
            /// Rebuilt from the localizer on every read and not serialized, so it follows the
            /// current language; for phase 3 it is the localized phase label followed by "3".
            /// </summary>
            [XmlIgnore]
            public string LibellePhase
            {
                get { return string.Format("{0} {1}", Localizer.Instance["ImpressionForm.Control.lblPhase", LocalizedGroup.Controls], NumeroPhase); }
            }

            #endregion
        }

        /// <summary>
        /// One row per envelope, identified by its first and last phase numbers.
        /// </summary>
        public class LigneParametrageImpressionEnveloppes
        {
            #region Constructeurs

            public LigneParametrageImpressionEnveloppes()
            {
            }

            public LigneParametrageImpressionEnveloppes(int numeroPhaseDebut, int numeroPhaseFin)
            {
                NumeroPhaseDebut = numeroPhaseDebut;
                NumeroPhaseFin = numeroPhaseFin;
                IsGraphiqueSelectionne = false;
                IsTableauSelectionne = false;
            }

            #endregion

            #region Propriétés

            public int NumeroPhaseDebut { get; set; }
            public int NumeroPhaseFin { get; set; }
            public bool IsGraphiqueSelectionne { get; set; }
            public bool IsTableauSelectionne { get; set; }

            [XmlIgnore]
            public string LibelleEnveloppe
            {
                get
                {
                    // Phases 2 to 5 give the phase label, 2, the second localized label, then 5,
                    // separated by spaces.
                    string LibelleEnveloppe = string.Format("{0} {1} {2} {3}",
                                                            Localizer.Instance[
                                                                "ImpressionForm.Control.lblPhase",
                                                                LocalizedGroup.Controls],
                                                            NumeroPhaseDebut,
                                                            Localizer.Instance["ImpressionForm.Control.lblEnveloppeA",
                                                                                 LocalizedGroup.Controls],
                                                            NumeroPhaseFin);
                    return LibelleEnveloppe;
                }
            }

            #endregion

        }

        #endregion

        #region constructeurs

        protected AssistantImpression()
        {
            DonneesProjet = false;
            SyntheseGraphique = false;
            // The lists start empty rather than null, so UpdateAssistantFromProject can clear them
            // and callers can enumerate them before any update.
            LignesParametrageImpressionEnveloppes = new List<LigneParametrageImpressionEnveloppes>();
            LignesParametrageImpressionEnveloppesEcran2 = new List<LigneParametrageImpressionEnveloppes>();
            LignesParametrageImpressionParPhase = new List<LigneParametrageImpressionParPhase>();
            SyntheseResultats = false;

            TypeResultat = EnumTypeVerification.ELU;
            Verifications = false;

            VerificationMiverix = false;
        }

        #endregion

        #region Méthodes

        public void UpdateAssistantFromProject()
        {
            // Per-phase rows come from the active data set. Phase 0 is skipped, and so is any
            // phase with no results under the current ELU-verification option.
            LignesParametrageImpressionParPhase.Clear();
            foreach (Phase phase in Project.ActiveProject.ActiveDonneesProjet.Phasage.Phases)
            {
                if (phase.NumeroPhase !=0 && phase.HasResults(Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU))
                    LignesParametrageImpressionParPhase.Add(new LigneParametrageImpressionParPhase(phase.NumeroPhase));
            }
            LignesParametrageImpressionEnveloppes.Clear();
            // First-screen envelope rows always come from DonneesProjet1, whichever data set is
            // active.
            foreach (ResultatsEnveloppe enveloppe in Project.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS)
            {

                LignesParametrageImpressionEnveloppes.Add(
                    new LigneParametrageImpressionEnveloppes(enveloppe.PhaseDebut.NumeroPhase,
                                                              enveloppe.PhaseFin.NumeroPhase));
            }
            // For any other project type the second-screen list is neither cleared nor refilled
            // and keeps whatever it held.
            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                LignesParametrageImpressionEnveloppesEcran2.Clear();
                foreach (ResultatsEnveloppe enveloppe in Project.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS)
                {
                    LignesParametrageImpressionEnveloppesEcran2.Add(
                        new LigneParametrageImpressionEnveloppes(enveloppe.PhaseDebut.NumeroPhase,
                                                                 enveloppe.PhaseFin.NumeroPhase));
                }
            }
        }

        #endregion


        #region Propriétés

        public EnumTypeVerification TypeResultat { get; set; }
        public Boolean Verifications { get; set; }
        public Boolean VerificationMiverix { get; set; }
        public bool DonneesProjet { get; set; }
        public bool SyntheseGraphique { get; set; }
        public List<LigneParametrageImpressionParPhase> LignesParametrageImpressionParPhase { get; set; }
        public List<LigneParametrageImpressionEnveloppes> LignesParametrageImpressionEnveloppes { get; set; }
        public List<LigneParametrageImpressionEnveloppes> LignesParametrageImpressionEnveloppesEcran2 { get; set; }
        public bool SyntheseResultats { get; set; }

        #endregion
    }

    public class AssistantImpressionDoubleEcran : AssistantImpression
    {
        #region Constructeurs

        public AssistantImpressionDoubleEcran()
        {
            ParametrageEcran1 = false;
            ParametrageEcran2 = false;
        }

        #endregion

        #region Override

        /// <summary>
        /// Adds no messages of its own; the result depends only on the base HasError after the
        /// clear.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            return !HasError;
        }

        #endregion

        #region Propriétés

        public bool ParametrageEcran1 { get; set; }
        public bool ParametrageEcran2 { get; set; }

        #endregion
    }

    public class AssistantImpressionSimpleEcran : AssistantImpression
    {
        #region Override

        /// <summary>
        /// Same as the double-screen variant: the messages are cleared and no check adds any.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            return !HasError;
        }

        #endregion
    }
}
