/*
 * Chooses, separately for active pressure (Ka) and passive pressure (Kp), which sub-assistant
 * supplies the horizontal coefficient: Kerisel-Absi tables, Coulomb, Rankine, or none. KaNew and
 * KpNew read the chosen sub-assistant on each call and return a fresh Data. IsFromThisAssistant
 * compares a value with that result, and GetLineToPrintWizard builds the print line for one
 * sub-assistant. Coulomb keeps one instance per side, while Kerisel-Absi and Rankine each serve
 * both sides through a single instance.
 */
using System;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantKayKpy : Assistant
    {
        #region Enum

        public enum EnumAssistantKayKpy
        {
            Aucun,
            KeriselAbsi,
            Coulomb,
            Rankine,

            // The other names the newer forms give them: no assistant (a value typed by hand, or a table
            // only looked at: its transfer then takes the side shown), the Kerisel-Absi tables, the Coulomb computation.
            _None = Aucun,
            MANUEL = Aucun,
            Calcul = Aucun,
            Tables = Aucun,
            Tableau = KeriselAbsi,
            Abaques = KeriselAbsi,
            IKerisel_IAbsi = KeriselAbsi,
            ASSISTANT_COULOMB = Coulomb,
            AssistantSaisie = Coulomb
        }

        #endregion

        #region Propriétés

        public EnumAssistantKayKpy SelectedAssistantKa { get; set; }
        public EnumAssistantKayKpy SelectedAssistantKp { get; set; }
        public AssistantKeriselAbsi AssistantKeriselAbsi { get; set; }
        public AssistantCoulomb AssistantCoulombKa { get; set; }
        public AssistantCoulomb AssistantCoulombKp { get; set; }
        public AssistantRankine AssistantRankine { get; set; }

        #region Propriétés calculées

        /// <summary>
        /// Poussée
        /// </summary>
        public Data KaNew(IKeriselAbsiReader reader = null)
        {
            {
                // Starts as a unitless Data named "Ka"; with Aucun or any of its aliases no case
                // runs, and this new object is returned as constructed.
                Data ka = new Data("Ka", EnumDataType.SansUnite, false);
                
                switch (SelectedAssistantKa)
                {
                    case EnumAssistantKayKpy.KeriselAbsi:
                        // Only the Kerisel-Absi path uses the optional reader; it asks for the
                        // horizontal value retained for active pressure in a heavy medium.
                        ka.CopyFrom(
                            AssistantKeriselAbsi.GetValeurRetenueHorizontale(AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant, reader));
                        break;
                    case EnumAssistantKayKpy.Coulomb:
                        ka.CopyFrom(AssistantCoulombKa.ValeurHorizontale);
                        break;
                    case EnumAssistantKayKpy.Rankine:
                        ka.CopyFrom(AssistantRankine.CoefficientPousseeActiveHorizontale);
                        break;
                }

                return ka;
            }
        }

        /// <summary>
        /// Butée
        /// </summary>
        public Data KpNew(IKeriselAbsiReader reader = null)
        {
            {
                // Same pattern as KaNew, but driven by SelectedAssistantKp and reading the passive
                // branch of each sub-assistant.
                Data kp = new Data("Kp", EnumDataType.SansUnite, false);
                switch (SelectedAssistantKp)
                {
                    case EnumAssistantKayKpy.KeriselAbsi:
                        kp.CopyFrom(AssistantKeriselAbsi.GetValeurRetenueHorizontale(AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant, reader));
                        break;
                    case EnumAssistantKayKpy.Coulomb:
                        kp.CopyFrom(AssistantCoulombKp.ValeurHorizontale);
                        break;
                    case EnumAssistantKayKpy.Rankine:
                        kp.CopyFrom(AssistantRankine.CoefficientPousseePassiveHorizontale);
                        break;
                }
                return kp;
            }
        }

        #endregion

        #endregion

        #region Constructeurs

        public AssistantKayKpy()
        {
            SelectedAssistantKa = EnumAssistantKayKpy.Aucun;
            SelectedAssistantKp = EnumAssistantKayKpy.Aucun;
            // Every sub-assistant is created up front so KaNew, KpNew, CopyFrom and
            // GetLineToPrintWizard can reach them whatever is selected.
            AssistantCoulombKa = new AssistantCoulomb();
            AssistantCoulombKp = new AssistantCoulomb();
            AssistantKeriselAbsi = new AssistantKeriselAbsi();
            AssistantRankine = new AssistantRankine();
        }

        #endregion

        #region Méthodes publiques

        public void CopyFrom(AssistantKayKpy source)
        {
            SelectedAssistantKa = source.SelectedAssistantKa;
            SelectedAssistantKp = source.SelectedAssistantKp;
            // New instances are made before copying, so this object ends up with its own
            // sub-assistant objects rather than the source's.
            AssistantCoulombKa = new AssistantCoulomb();
            AssistantCoulombKa.CopyFrom(source.AssistantCoulombKa);
            AssistantCoulombKp = new AssistantCoulomb();
            AssistantCoulombKp.CopyFrom(source.AssistantCoulombKp);
            AssistantKeriselAbsi = new AssistantKeriselAbsi();
            AssistantKeriselAbsi.CopyFrom(source.AssistantKeriselAbsi);
            AssistantRankine = new AssistantRankine();
            AssistantRankine.CopyFrom(source.AssistantRankine);
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        #endregion

        #region Override

        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            return !HasError;
        }

        #endregion
        /// <summary>
        /// Vérifie si data est issue de cet assistant.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="typePousseButee"></param>
        /// <returns></returns>
        public bool IsFromThisAssistant(Data data, AssistantCoulomb.EnumAssistantCoulombType typePousseButee)
        {
            // Void data, or a side set to Aucun, never counts as coming from this assistant.
            if (Data.IsNullOrVoid(data)) return false;
            if (typePousseButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee && this.SelectedAssistantKa == EnumAssistantKayKpy.Aucun ) return false;
            if (typePousseButee == AssistantCoulomb.EnumAssistantCoulombType.Butee && this.SelectedAssistantKp == EnumAssistantKayKpy.Aucun) return false;
            // The match is on DisplayValue, not on the stored value. KaNew is called without a
            // reader and is recomputed for each use.
            if (typePousseButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee && !Data.IsNullOrVoid(this.KaNew()) && this.KaNew().DisplayValue == data.DisplayValue) return true;
            if (typePousseButee == AssistantCoulomb.EnumAssistantCoulombType.Butee && !Data.IsNullOrVoid(this.KpNew()) && this.KpNew().DisplayValue == data.DisplayValue) return true;
            return false;
        }
        /// <summary>
        /// Retourne le parametrage Impression detaille.
        /// </summary>
        /// <param name="typePousseeButee"></param>
        /// <param name="typeAssistant"></param>
        /// <param name="libelle"></param>
        /// <param name="nomSol"></param>
        /// <returns></returns>
        public Printing.LineToPrintWizards.LineToPrintWizard GetLineToPrintWizard(AssistantCoulomb.EnumAssistantCoulombType typePousseeButee, 
            EnumAssistantKayKpy typeAssistant,
            string libelle,
            string nomSol )
        {
            Printing.LineToPrintWizards.LineToPrintWizardSols lineWizard = null;
            // The branch follows the typeAssistant argument, while Valeur comes from KaNew or
            // KpNew and so from SelectedAssistantKa or SelectedAssistantKp. Aucun matches no case,
            // and the method then returns null.
            switch (typeAssistant)
                {
                    case EnumAssistantKayKpy.KeriselAbsi:
                        // Kerisel-Absi keeps a separate sub-object for each side, so the side
                        // picks AssistantKa or AssistantKp.
                        AssistantKeriselAbsiButeePoussee assistant = typePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee ? this.AssistantKeriselAbsi.AssistantKa : this.AssistantKeriselAbsi.AssistantKp;
                        Printing.LineToPrintWizards.LineToPrintWizardKA lineKa = assistant.GetLineToPrintWizard();
                        lineKa.Valeur = new Data(typePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee?this.KaNew():this.KpNew());
                        lineKa.Coefficient = Localizer.Instance[typePousseeButee==AssistantCoulomb.EnumAssistantCoulombType.Poussee?"KReaPrintAssistantsTab.KaY":"KReaPrintAssistantsTab.KpY", LocalizedGroup.Controls];
                        lineWizard = lineKa;
                        break;
                    case EnumAssistantKayKpy.Coulomb:
                        AssistantCoulomb assistantC = typePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee ? this.AssistantCoulombKa: this.AssistantCoulombKp;
                        Printing.LineToPrintWizards.LineToPrintWizardCoulomb lineC = assistantC.GetLineToPrintWizard();
                        lineC.Valeur = new Data(typePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee ? this.KaNew() : this.KpNew());
                        lineC.Coefficient = Localizer.Instance[typePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee ? "KReaPrintAssistantsTab.KaY" : "KReaPrintAssistantsTab.KpY", LocalizedGroup.Controls];
                        lineWizard = lineC;
                        break;
                    case EnumAssistantKayKpy.Rankine:
                        // Rankine has one assistant for both sides, so only the value and the
                        // coefficient label depend on the side.
                        Printing.LineToPrintWizards.LineToPrintWizardRankine lineR = AssistantRankine.GetLineToPrintWizard();
                        lineR.Valeur = new Data(typePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee ? this.KaNew() : this.KpNew());
                        lineR.Coefficient = Localizer.Instance[typePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee ? "KReaPrintAssistantsTab.KaY" : "KReaPrintAssistantsTab.KpY", LocalizedGroup.Controls];
                        lineWizard = lineR;
                        break;
                }
            
            // Action and layer name are set only on a line that was actually built.
            if(lineWizard != null){
                lineWizard.Action = libelle;
                lineWizard.NomCouche = nomSol;
            }

            return lineWizard;
        }
    }
}
