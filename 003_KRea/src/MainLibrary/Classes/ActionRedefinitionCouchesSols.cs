/*
 * Defines a phasing action that replaces the mechanical characteristics of one existing soil layer
 * on one side of the wall. The layer to change is stored only as a Guid and looked up again in the
 * parent phase's soil list on every read. The new values live in a separate Soil object, whose
 * color, top level and number are re-copied from that layer on each read. CheckIntegrity drops a
 * target that is no longer in that list, takes the unit weights and at-rest coefficient from the
 * target, then normalizes and range-checks the edited values. Import reads a "COUCHE" line, which
 * creates the new soil, and then a "COEFF" line, which fills its coefficients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action permettant de redéfinir les caractéristiques d'un sol ou d'une couche
    /// </summary>
    public class ActionRedefinitionCouchesSols : KReaAction, ISoilAction
    {
        /// <summary>
        /// Sol après modification des caractéristiques
        /// </summary>
        private Soil solApresModif;

        /// <summary>
        /// Identifiant du sol à modifier (référence)
        /// </summary>
        private Guid solAModifier;

        #region Proprietes

        /// <summary>
        /// Retourne le numéro de l'opération dans le phasage
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction { get { return GetNumeroActionInPhasage<ActionRedefinitionCouchesSols>(); } }

        /// <summary>
        /// Sol a modifier
        /// </summary>
        public Soil SolAModifier
        {
            get
            {
                // Guid.Empty returns null at once, without touching ParentPhase, so an action that
                // is not yet attached to a phase can still be read.
                if (solAModifier != Guid.Empty)
                {
                     // This path needs ParentPhase, its phasage and its project data to be set,
                     // because the list is built for this phase number and this action's
                     // CoteApplication.
                     List<Soil> ListeSols = ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(CoteApplication, ParentPhase.NumeroPhase, true, true, false);
                    foreach (Soil sol in ListeSols)
                    {
                        // Lookup is by identifier, so the caller gets the project's current soil
                        // object and not the instance that was passed to the setter.
                        if (sol.Identifiant == solAModifier)
                            return sol;
                    }
                }
                // Null both when no Guid is stored and when no soil in the list carries it; the
                // stored Guid is kept in the second case.
                return null;
            }
            set
            {
                // Only the identifier is kept, so the stored reference follows the project's soil
                // list instead of holding a separate object.
                if (value != null)
                    solAModifier = value.Identifiant;
                else
                    solAModifier = Guid.Empty;
            }
        }

        /// <summary>
        /// Sol avec les modifications souhaitées (ne sont pas stockés les angle, niveau du sol, etc, qui proviennent
        /// de SolAModifier
        /// </summary>
        public Soil SolApresModifications
        {
            // Every read overwrites the color, top level and number of the stored soil with those
            // of the target, so these three fields always follow the target while it resolves.
            // Each SolAModifier access below repeats the list lookup.
            get 
            {
                //Si le sol à modifier n'est pas null, on en copie les informations identiques
                if (SolAModifier != null)
                {
                    solApresModif.Couleur = SolAModifier.Couleur;
                    // Only the Value is assigned, so the replacement keeps its own
                    // NiveauToitCouche Data object.
                    solApresModif.NiveauToitCouche.Value = SolAModifier.NiveauToitCouche.Value;
                    solApresModif.Numero = SolAModifier.Numero;
                }
                // When the target cannot be resolved, the stored soil is returned with whatever
                // color, level and number it last held.
                return solApresModif; 
            }
            set { solApresModif = value; }
        }
        #endregion

        /// <summary>
        /// Constructeur par défaut, nécessaire pour la sérialisation
        /// </summary>
        public ActionRedefinitionCouchesSols() : base()
        { 
        }

        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="parentPhase">Phase parent</param>
        public ActionRedefinitionCouchesSols(Phase parentPhase)
        {
            // The parent phase must be set before the SolAModifier setter below, because the
            // getter's lookup goes through it.
            ParentPhase = parentPhase;
            TypeAction = EnumActions.RedefinitionCouchesSols;

            // Left is the default side until the user or an import line changes it.
            CoteApplication = EnumCoteParoi.Gauche;
            // Clearing through the setter stores Guid.Empty, so the getter returns null without
            // building a soil list.
            SolAModifier = null;
            // The replacement soil stays null until an import line or the caller assigns one.
            SolApresModifications = null;
        }

        #endregion

        /// <summary>
        /// Vérifie la bonne intégrité des données présentes dans cette action
        /// </summary>
        /// <returns>true si les données sont correctes</returns>
        public override bool CheckIntegrity()
        {
            // Earlier messages are cleared so that the result reflects only this check.
            ErrorMessages.Clear();

             if (SolAModifier != null)
            {
                // A target that is missing from the list built with all three flags true is
                // forgotten, and this leads to the required-field error just below.
                List<Soil> listeSols = ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(CoteApplication, ParentPhase.NumeroPhase, true, true, true);
                if (!Soil.IsSolInListSols(SolAModifier, listeSols))
                    SolAModifier = null;
            }           

            // A missing target is reported as a missing required field, with no Data attached to
            // the message.
            if (SolAModifier == null)
                AddError(null, "CommonErrors.ErreurChampObligatoire");

            // The edited values are still checked when the target is missing, so one run can
            // report both kinds of error.
            if (SolApresModifications != null)
            {
                //Si le sol à modifier n'est pas null, on en copie les informations identiques
                if (SolAModifier != null)
                {
                    // Unit weights and the at-rest coefficient cannot be edited here. They are
                    // taken from the target on every check and overwrite any value that was typed
                    // or read from a COEFF line.
                    solApresModif.PoidsVolumiqueDejauge.Value = SolAModifier.PoidsVolumiqueDejauge.Value;
                    solApresModif.PoidsVolumiqueHumide.Value = SolAModifier.PoidsVolumiqueHumide.Value;
                    solApresModif.CoefficientPousseeTerreRepos.Value = SolAModifier.CoefficientPousseeTerreRepos.Value;
                }

                // Each field goes through Tools.CheckDataFormat with the shared error list. A
                // result that is neither null nor void is copied back onto the field further down,
                // and otherwise the field keeps its entered value.
                Data cohesion = Tools.CheckDataFormat(SolApresModifications.Cohesion, ErrorMessages);

                Data angleFrottement = Tools.CheckDataFormat(SolApresModifications.AngleFrottement, ErrorMessages);
                Data obliquiteContraintePoussee = Tools.CheckDataFormat(SolApresModifications.ObliquiteContraintePoussee, ErrorMessages);
                Data obliquiteContrainteButee = Tools.CheckDataFormat(SolApresModifications.ObliquiteContrainteButee, ErrorMessages);

                Data incrementCoefficientReactionHorizontalProf = Tools.CheckDataFormat(SolApresModifications.IncrementCoefficientReactionHorizontalProf, ErrorMessages);
                Data coefficientPousseeAppliqueCohesion = Tools.CheckDataFormat(SolApresModifications.CoefficientPousseeAppliqueCohesion, ErrorMessages);
                Data coefficientPousseeActiveHorizontale = Tools.CheckDataFormat(SolApresModifications.CoefficientPousseeActiveHorizontale, ErrorMessages);
                Data coefficientPousseeMinimale = Tools.CheckDataFormat(SolApresModifications.CoefficientPousseeMinimale, ErrorMessages);
                Data coefficientDecompression = Tools.CheckDataFormat(SolApresModifications.CoefficientDecompression, ErrorMessages);
                Data coefficientReactionHorizontal = Tools.CheckDataFormat(SolApresModifications.CoefficientReactionHorizontal, ErrorMessages);
                Data coefficientButeeAppliqueCohesion = Tools.CheckDataFormat(SolApresModifications.CoefficientButeeAppliqueCohesion, ErrorMessages);
                Data coefficientPousseePassiveHorizontale = Tools.CheckDataFormat(SolApresModifications.CoefficientPousseePassiveHorizontale, ErrorMessages);
                Data coefficientRecompression = Tools.CheckDataFormat(SolApresModifications.CoefficientRecompression, ErrorMessages);
                Data pressionLimite = Tools.CheckDataFormat(SolApresModifications.PressionLimite, ErrorMessages);

                // All copies back run after all format checks, so the checks above always see the
                // values as they were entered.
                if (!Data.IsNullOrVoid(incrementCoefficientReactionHorizontalProf))
                    SolApresModifications.IncrementCoefficientReactionHorizontalProf.CopyFrom(incrementCoefficientReactionHorizontalProf);
                if (!Data.IsNullOrVoid(coefficientPousseeAppliqueCohesion))
                    SolApresModifications.CoefficientPousseeAppliqueCohesion.CopyFrom(coefficientPousseeAppliqueCohesion);
                if (!Data.IsNullOrVoid(coefficientPousseeActiveHorizontale))
                    SolApresModifications.CoefficientPousseeActiveHorizontale.CopyFrom(coefficientPousseeActiveHorizontale);
                if (!Data.IsNullOrVoid(coefficientPousseeMinimale))
                    SolApresModifications.CoefficientPousseeMinimale.CopyFrom(coefficientPousseeMinimale);
                if (!Data.IsNullOrVoid(coefficientDecompression))
                    SolApresModifications.CoefficientDecompression.CopyFrom(coefficientDecompression);
                if (!Data.IsNullOrVoid(pressionLimite))
                    SolApresModifications.PressionLimite.CopyFrom(pressionLimite);
                if (!Data.IsNullOrVoid(coefficientReactionHorizontal))
                    SolApresModifications.CoefficientReactionHorizontal.CopyFrom(coefficientReactionHorizontal);
                if (!Data.IsNullOrVoid(coefficientButeeAppliqueCohesion))
                    SolApresModifications.CoefficientButeeAppliqueCohesion.CopyFrom(coefficientButeeAppliqueCohesion);
                if (!Data.IsNullOrVoid(coefficientPousseePassiveHorizontale))
                    SolApresModifications.CoefficientPousseePassiveHorizontale.CopyFrom(coefficientPousseePassiveHorizontale);
                if (!Data.IsNullOrVoid(coefficientRecompression))
                    SolApresModifications.CoefficientRecompression.CopyFrom(coefficientRecompression);

                if (!Data.IsNullOrVoid(angleFrottement))
                    SolApresModifications.AngleFrottement.CopyFrom(angleFrottement);
                if (!Data.IsNullOrVoid(cohesion))
                    SolApresModifications.Cohesion.CopyFrom(cohesion);
                // The pushing obliquity ratio is copied back first and then must lie in the closed
                // range [-1, 1]. For example, 0.67, -1 and 1 pass, while 1.2 adds the out-of-range
                // error on that field.
                if (!Data.IsNullOrVoid(obliquiteContraintePoussee))
                {
                    SolApresModifications.ObliquiteContraintePoussee.CopyFrom(obliquiteContraintePoussee);
                    if (obliquiteContraintePoussee.Value < -1 || obliquiteContraintePoussee.Value > 1)
                        AddError(SolApresModifications.ObliquiteContraintePoussee, "RedefinitionCouchesSolsPanel.DeltaAPhiHorsLimite");
                }
                // Same rule for the resisting obliquity, with its own message key, so each field
                // gets its own error.
                if (!Data.IsNullOrVoid(obliquiteContrainteButee))
                {
                    SolApresModifications.ObliquiteContrainteButee.CopyFrom(obliquiteContrainteButee);
                    if (obliquiteContrainteButee.Value < -1 || obliquiteContrainteButee.Value > 1)
                        AddError(SolApresModifications.ObliquiteContrainteButee, "RedefinitionCouchesSolsPanel.DeltaPPhiHorsLimite");
                }
            }
            // True only when no error was recorded during this check, which includes the format
            // messages gathered above.
            return !HasError;
        }

        #region Fonctions

        /// <summary>
        /// Retourne le niveau de la couche de sol modifiée par l'action
        /// </summary>
        /// <param name="coteApplication">Côté de l'application</param>
        /// <returns>Niveau du sol modifié par l'action</returns>
        public Data GetNiveauSolModifie(EnumCoteParoi coteApplication)
        {
            // Finds the target in the phase's soil geometry for the requested side and returns a
            // Data built from that layer's top level. If there is no parent phase or no match, it
            // falls back to the target's own top level. Both paths read SolAModifier.Identifiant
            // or its level, so a target that resolves is required.
            if (ParentPhase != null)
            {
                List<Soil> listeSols = ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(coteApplication, ParentPhase.NumeroPhase, true, true, false,false);
                foreach (Soil sol in listeSols)
                {
                    if (sol.Identifiant == SolAModifier.Identifiant)
                        return new Data(sol.NiveauToitCouche);
                }
            }
            return new Data(SolAModifier.NiveauToitCouche);
        }

        /// <summary>
        /// Retourne le niveau de la base de la couche modifiée
        /// </summary>
        /// <param name="coteApplication">Côté de l'application de l'action</param>
        /// <returns>Le niveau de la base de la couche modifiée</returns>
        public Data GetNiveauBaseSolModifie(EnumCoteParoi coteApplication)
        {
            //Si une parent phase est référencée
            if (ParentPhase != null)
            {
                // The geometry list is read for the side passed in, which can differ from the
                // action's own CoteApplication.
                List<Soil> listeSols = ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(coteApplication, ParentPhase.NumeroPhase, true, true, false,false);
                // The loop stops at Count - 2, so index i + 1 is always valid. The last layer
                // therefore never matches and falls through to the wall-bottom level.
                for (int i = 0; i < listeSols.Count - 1; i++)
                {
                    //Si le sol sélectionné correspond au sol modifié, on retourne le niveau du niveau du toit du sol suivant,
                    //ce niveau représente le niveau de la base de la couche dont on redéfinie les informations
                    if (listeSols[i].Identifiant == SolAModifier.Identifiant)
                    {
                        // For example, with layer tops at 0, -5 and -12, a target topped at -5
                        // returns -12. A target topped at -12 is the lowest layer and gets the
                        // bottom of the wall, including any deepening for this phase.
                        return new Data(listeSols[i + 1].NiveauToitCouche);
                    }
                }
            }
            //Sinon (couche la plus basse), on retourne le niveau de la base du mur
            return new Data(ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetBottomWallValueIncludingApprofondissement(ParentPhase.ParentPhasage, ParentPhase.NumeroPhase));
        }

        /// <summary>
        /// Retourne une liste de chaine de caractères qui représente les donnees de l'action pour l'impression/export
        /// </summary>
        /// <returns>Liste de chaine de caractère pour l'impression/export</returns>
        /// <summary>
        /// The design values of the action's soil under the project's partial factors (null without a soil).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public SoilDesignValues DesignValues { get { return SolApresModifications == null ? null : SolApresModifications.DesignValues; } }

        /// <summary>
        /// The lines of the design values, printed after the action's lines.
        /// </summary>
        public List<string> GetStringSubToPrint(bool inline)
        {
            // Returns an empty list instead of null when there is no replacement soil, so callers
            // can append the result without checking it.
            SoilDesignValues designValues = DesignValues;
            return designValues == null ? new List<string>() : designValues.GetStringToPrint();
        }

        /// <summary>
        /// Builds the printed summary: a header with the localized action name and the soil name, a
        /// line for the side, then one tab-indented line per characteristic. Every label key is
        /// built from the runtime type name, and forElu does not change the output.
        /// SolApresModifications must be set.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> retour = new List<string>();
            // The header shows the name of the replacement soil, not the name of the target.
            retour.Add(string.Format("{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", GetType().Name), LocalizedGroup.Controls], SolApresModifications.Nom));
            // The key ends with the enum member name, for example
            // KreaPrintSynthPhas.ActionRedefinitionCouchesSols.Gauche, so each side value needs
            // its own localized entry.
            retour.Add(string.Format("{0}\n", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name, CoteApplication), LocalizedGroup.Controls]));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.AngleFrottement", GetType().Name), LocalizedGroup.Controls], SolApresModifications.AngleFrottement.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.Cohesion", GetType().Name), LocalizedGroup.Controls], SolApresModifications.Cohesion.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.ObliquiteContraintePoussee", GetType().Name), LocalizedGroup.Controls], SolApresModifications.ObliquiteContraintePoussee.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.ObliquiteContrainteButee", GetType().Name), LocalizedGroup.Controls], SolApresModifications.ObliquiteContrainteButee.DisplayUnitAndValue));

            // The earth-pressure group opens with the at-rest coefficient, which CheckIntegrity
            // takes from the target.
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientPousseeTerreRepos", GetType().Name), LocalizedGroup.Controls], SolApresModifications.CoefficientPousseeTerreRepos.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientPousseeActiveHorizontale", GetType().Name), LocalizedGroup.Controls], SolApresModifications.CoefficientPousseeActiveHorizontale.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientPousseeMinimale", GetType().Name), LocalizedGroup.Controls], SolApresModifications.CoefficientPousseeMinimale.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientPousseePassiveHorizontale", GetType().Name), LocalizedGroup.Controls], SolApresModifications.CoefficientPousseePassiveHorizontale.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientDecompression", GetType().Name), LocalizedGroup.Controls], SolApresModifications.CoefficientDecompression.DisplayUnitAndValue));
            // The trailing newline ends the earth-pressure group, before the cohesion factors,
            // limit pressure and reaction lines.
            retour.Add(string.Format("\t{0} {1}\n", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientRecompression", GetType().Name), LocalizedGroup.Controls], SolApresModifications.CoefficientRecompression.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientPousseeAppliqueCohesion", GetType().Name), LocalizedGroup.Controls], SolApresModifications.CoefficientPousseeAppliqueCohesion.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientButeeAppliqueCohesion", GetType().Name), LocalizedGroup.Controls], SolApresModifications.CoefficientButeeAppliqueCohesion.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.PressionLimite", GetType().Name), LocalizedGroup.Controls], SolApresModifications.PressionLimite.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.CoefficientReactionHorizontal", GetType().Name), LocalizedGroup.Controls], SolApresModifications.CoefficientReactionHorizontal.DisplayUnitAndValue));
            retour.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Soil.IncrementCoefficientReactionHorizontalProf", GetType().Name), LocalizedGroup.Controls], SolApresModifications.IncrementCoefficientReactionHorizontalProf.DisplayUnitAndValue));
            // Unit weights are not printed, which matches CheckIntegrity taking them from the
            // target.
            return retour;
        }

        /// <summary>
        /// Ajoute une chaine de caractere a la liste fourni en parametre reprentant les valeurs des parametres
        /// de l'action pour  le cote donne
        /// </summary>
        /// <param name="listeStrings">Liste de chaine de caractere</param>
        /// <param name="coteApplication">Cote de l'application</param>
        private void AddStringsForApplicationSide(List<String> listeStrings, EnumCoteParoi coteApplication)
        {
            // Writes the three export lines that InitFromDataLineDescriptor reads back. The COUCHE
            // line holds the side word, level, friction angle, cohesion, reaction coefficient and
            // its depth increment. The COEFF line holds seven coefficients in the order the import
            // reads at positions 1 to 7, and the NOM line holds the target's name.
            StringBuilder sb = new StringBuilder();
            sb.Clear();

            // Any other side value, such as GaucheEtDroite, writes no side word, and the import
            // then reads that as both sides.
            if (coteApplication == EnumCoteParoi.Gauche)
            {
                sb.Append("COUCHE INTERIEUR ");
            }
            else if (coteApplication == EnumCoteParoi.Droite)
            {
                sb.Append("COUCHE EXTERIEUR ");
            }

            // The level comes from the soil geometry for this side through GetNiveauSolModifie,
            // not from the replacement soil.
            sb.Append(GetNiveauSolModifie(coteApplication).ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.AngleFrottement.ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.Cohesion.ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.CoefficientReactionHorizontal.ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.IncrementCoefficientReactionHorizontalProf.ToStringExportsCalcul());
            listeStrings.Add(sb.ToString());
            // The same builder is reused after clearing, so the COEFF line starts empty.
            sb.Clear();
            sb.Append("COEFF ");
            sb.Append(SolApresModifications.CoefficientPousseeActiveHorizontale.ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.CoefficientPousseePassiveHorizontale.ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.CoefficientPousseeAppliqueCohesion.ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.CoefficientButeeAppliqueCohesion.ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.CoefficientPousseeTerreRepos.ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.CoefficientDecompression.ToStringExportsCalcul() + " ");
            sb.Append(SolApresModifications.CoefficientRecompression.ToStringExportsCalcul());
            listeStrings.Add(sb.ToString());
            // The name written here is the target's, while the printed header uses the replacement
            // soil's name.
            listeStrings.Add("NOM " + SolAModifier.Nom);
        }

        #endregion

        /// <summary>
        /// Remplit les champs de l'action via les lignes correspondant aux exports version 3
        /// </summary>
        /// <param name="oLine">Ligne d'export associée à l'action</param>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            int firstWordIndex;
            double niveau;
            // Lines are dispatched on their first token, and any other first token, such as NOM,
            // changes nothing.
            switch (oLine.Parametres(0))
            {
                case "COUCHE":
                    // firstWordIndex points at the level: 2 after a side word, 1 without one. For
                    // example, "COUCHE INTERIEUR -5 30 0 …" reads the level at 2, the angle at 3
                    // and the cohesion at 4.
                    firstWordIndex = 1;
                    if (oLine.Parametres(1) == "INTERIEUR")
                    {
                        CoteApplication = EnumCoteParoi.Gauche;
                        firstWordIndex++;
                    }
                    else if (oLine.Parametres(1) == "EXTERIEUR")
                    {
                        CoteApplication = EnumCoteParoi.Droite;
                        firstWordIndex++;
                    }
                    else
                    {
                        CoteApplication = EnumCoteParoi.GaucheEtDroite;
                    }
                    // The level is read before the soil search because it is the only key used to
                    // find the target.
                    niveau = oLine.ParametreValueConverted(firstWordIndex, EnumDataType.DistanceCote);
                    // Each COUCHE line starts a fresh soil, so values from an earlier COUCHE or
                    // COEFF line are discarded.
                    SolApresModifications = new Soil();
                    // The search uses exact double equality on the top level, and the first
                    // matching layer wins.
                    List<Soil> listesSol = ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(CoteApplication, ParentPhase.NumeroPhase, true, true, true);
                    foreach (Soil sol in listesSol)
                    {
                        if (sol.NiveauToitCouche.Value == niveau)
                        {
                            SolAModifier = sol;
                            // The replacement is seeded from the matched layer and then given the
                            // same identifier. If no layer matches, the target stays as it was and
                            // the new soil keeps its defaults plus the values read below.
                            SolApresModifications.CopyFrom(SolAModifier, true, false);
                            SolApresModifications.Identifiant = SolAModifier.Identifiant;
                            break;
                        }
                    }
                    // Marks the soil as modified and forces the imported level, even when no layer
                    // matched.
                    SolApresModifications.isModified = true;
                    SolApresModifications.NiveauToitCouche.Value = niveau;
                    SolApresModifications.AngleFrottement.Value = oLine.ParametreValueConverted(firstWordIndex + 1, EnumDataType.Angle);
                    SolApresModifications.Cohesion.Value = oLine.ParametreValueConverted(firstWordIndex + 2, EnumDataType.Cohesion);
                    SolApresModifications.CoefficientReactionHorizontal.Value = oLine.ParametreValueConverted(firstWordIndex + 3, EnumDataType.CoefficientReaction);
                    SolApresModifications.IncrementCoefficientReactionHorizontalProf.Value = oLine.ParametreValueConverted(firstWordIndex + 4, EnumDataType.IncrementCoefficientReaction);
                    // The resisting obliquity is read at offset 6 and the pushing one at offset 5.
                    // These offsets lie past the five values that AddStringsForApplicationSide
                    // writes.
                    SolApresModifications.ObliquiteContrainteButee.Value = oLine.ParametreValueConverted(firstWordIndex + 6, EnumDataType.SansUnite);
                    SolApresModifications.ObliquiteContraintePoussee.Value = oLine.ParametreValueConverted(firstWordIndex + 5, EnumDataType.SansUnite);
                    break;
                case "COEFF":
                    // COEFF writes into the soil created by the preceding COUCHE line, so it must
                    // come after that line.
                    SolApresModifications.CoefficientPousseeActiveHorizontale.Value = oLine.ParametreValueConverted(1, EnumDataType.SansUnite);
                    SolApresModifications.CoefficientPousseePassiveHorizontale.Value = oLine.ParametreValueConverted(2, EnumDataType.SansUnite);
                    SolApresModifications.CoefficientPousseeAppliqueCohesion.Value = oLine.ParametreValueConverted(3, EnumDataType.SansUnite);
                    SolApresModifications.CoefficientButeeAppliqueCohesion.Value = oLine.ParametreValueConverted(4, EnumDataType.SansUnite);
                    // This at-rest value is replaced by the target's own value the next time
                    // CheckIntegrity runs with a target that resolves.
                    SolApresModifications.CoefficientPousseeTerreRepos.Value = oLine.ParametreValueConverted(5, EnumDataType.SansUnite);
                    SolApresModifications.CoefficientDecompression.Value = oLine.ParametreValueConverted(6, EnumDataType.SansUnite);
                    SolApresModifications.CoefficientRecompression.Value = oLine.ParametreValueConverted(7, EnumDataType.SansUnite);
                    break;
            }
        }

        /// <summary>
        /// Retourne le libelle traduit de l'action dans la langue de la CultureInfo courante du thread
        /// </summary>
        /// <returns></returns>
        public override string GetLocalizedActionName()
        {
            // The name comes from the Enumerations group under a fixed key and does not depend on
            // the side or the soil.
            return Project.Localizer["EnumComboActionsCaracteristiquesSols.RedefinitionCouchesSols", LocalizedGroup.Enumerations];
        }
    }
}
