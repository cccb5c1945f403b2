using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Définit les paramètres de Coefficients modifies
    /// </summary>
    public class ActionCoefficientMEL : KReaAction, IAutomaticAction
    {
        #region variables non sérialisables
        /// <summary>
        /// Calcul MEL 
        /// </summary>
        public enum EnumCalculMEL
        {
            MethodeF = 0, MethodeD = 1,
            // Other names of the two methods in the newer codecs (F: the F-method tables file.ok072; D: the
            // "fiche D" computation checked by VerifDefButMEL.MethodeDReussie).
            MEL = MethodeF, OEDRAZO = MethodeF, ETABLISSEMENT_COEF_LIMITE = MethodeF,
            MEF = MethodeD, METHODE_SSIM_MISS = MethodeD, LEMFicheD = MethodeD,
            // The screens' and the printing's names: the D method is the computed one (Calcul, "Derocher"),
            // the F method the regulatory one it falls back to.
            Calcul = MethodeD, Derocher = MethodeD, Reglementaire = MethodeF
        }

        /// <summary>
        /// Valeur par défaut de la Coté des surExcavation
        /// </summary>
        public const EnumCoteParoi CoteParoiDefaultValue = EnumCoteParoi.Gauche;

        /// <summary>
        /// Niveau de base de la fiche utilisé par la méthode D
        /// </summary>
        public enum EnumMethodeFicheD
        {
            PiedEcran = 0, NiveauZcPlusSecurite = 1, NiveauPersonnalise = 2,
            // Other names of the level given by NiveauBaseFiche in the newer codecs.
            Definie = NiveauPersonnalise, HauteurLibre = NiveauPersonnalise, Predefini = NiveauPersonnalise
        }
        #endregion

        #region variables sérialisables

        /// <summary>
        /// Liste des coefficients modifiés par sol
        /// </summary>
        private List<CoefficientMELSoilData> _CoefficientsMELSoilData;
        #endregion

        #region Proprietes sérialisables

        /// <summary>
        /// Renvois le numero d'action Définit dans l'interface (0 si pas de numéro d'action)
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction => GetNumeroActionInPhasage<ActionCoefficientMEL>();

        /// <summary>
        /// Choix défini la paroi de blocage à droite ou gauche 
        /// </summary>
        public bool SelectionAutoCoteButee { get; set; }

        /// <summary>
        /// Choisit la paroi de blocage
        /// </summary>
        public EnumCoteParoi CoteButee { get; set; }

        /// <summary>
        /// Méthode de calcul
        /// </summary>
        public EnumCalculMEL CalculMEL { get; set; }

        /// <summary>
        /// Méthode de la fiche montant d
        /// </summary>
        public EnumMethodeFicheD MethodeFicheD { get; set; }

        /// <summary>
        /// <see cref="Data"/>
        /// </summary>
        public Data NiveauBaseFiche { get; set; }

        /// <summary>
        /// <see cref="Data"/>
        /// </summary>
        public Data SurExcavationDroite { get; set; }

        /// <summary>
        /// <see cref="Data"/>
        /// </summary>
        public Data SurExcavationGauche { get; set; }

        /// <summary>
        /// Si vrai angle de contre butée appliqué e l'obliquité
        /// </summary>
        public bool AutoCorrectionAngleContreButee { get; set; }

        /// <summary>
        /// choix méthode de calcul Entre F et D 
        /// </summary>
        public bool MethodeAutomatique { get; set; }

        /// <summary>
        /// Shows the results of the MISS (SSIM) calculation beside the MEL ones.
        /// </summary>
        public bool ShowSSIMResults { get; set; }

        /// <summary>
        /// Liste <see cref="CoefficientMELSoilData"/>
        /// </summary>
        public List<CoefficientMELSoilData> CoefficientsMELSoilData
        {
            // Reading the list renumbers every entry first, so NumeroSol always follows the
            // current list order, including after a sort or removal.
            get
            {
                NumerotationCoefficients();
                return _CoefficientsMELSoilData;
            }

            set { _CoefficientsMELSoilData = value; }
        }

        #endregion

        /// <summary>
        /// Constructeur
        /// </summary>
        public ActionCoefficientMEL() { }

        /// <summary>
        /// Constructeur
        /// </summary>
        public ActionCoefficientMEL(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.CoefficientMEL;

            SelectionAutoCoteButee = true;
            AutoCorrectionAngleContreButee = true;
            MethodeAutomatique = true;

            CoteButee = EnumCoteParoi.Gauche;
            CalculMEL = EnumCalculMEL.MethodeD;
            MethodeFicheD = EnumMethodeFicheD.PiedEcran;

            NiveauBaseFiche = new Data("zBase", EnumDataType.DistanceCote);
            SurExcavationDroite = new Data("δa,d", 0, EnumDataType.DistanceCote);
            SurExcavationGauche = new Data("δa,g", 0, EnumDataType.DistanceCote);

            _CoefficientsMELSoilData = new List<CoefficientMELSoilData>();
        }

        /// <summary>
        /// Inverse les parametres de l'action pour la cote opposee
        /// </summary>
        public override void InverseAction()
        {
            // A two-sided action keeps its side; only a one-sided application is mirrored.
            switch (CoteApplication)
            {
                case EnumCoteParoi.Gauche:
                    CoteApplication = EnumCoteParoi.Droite;
                    break;
                case EnumCoteParoi.Droite:
                    CoteApplication = EnumCoteParoi.Gauche;
                    break;
                case EnumCoteParoi.GaucheEtDroite:
                default:
                    break;
            }

            // The over-excavation values are swapped, so each depth follows its side of the wall.
            var temp = SurExcavationGauche.Value;
            SurExcavationGauche.Value = SurExcavationDroite.Value;
            SurExcavationDroite.Value = temp;

            // When the side is chosen automatically there is nothing stored to mirror, so
            // CoteButee is swapped only when set by hand.
            if (!SelectionAutoCoteButee)
            {
                switch (CoteButee)
                {
                    case EnumCoteParoi.Gauche:
                        CoteButee = EnumCoteParoi.Droite;
                        break;
                    case EnumCoteParoi.Droite:
                        CoteButee = EnumCoteParoi.Gauche;
                        break;
                    case EnumCoteParoi.GaucheEtDroite:
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Method should only be called once when creating the action
        /// </summary>
        public void GlobalInit()
        {
            // Order matters: the list is cleared, refilled from the project soils, and only then
            // overwritten with values inherited from the previous phase, which need the refilled
            // entries to copy into.
            CoefficientsMELSoilData.Clear();
            Update();
            InitCoefficientsFromPreviousActionMEL();
        }

        /// <summary>
        /// To call before Integrity.Check.
        /// Method updates CoefficientsMELSoilData list to set new soils inherited from project to modify.
        /// Soils no longer present in the project are removed from list.
        /// </summary>
        public void Update()
        {
            Dictionary<Soil, EnumCoteParoi> newList = GetNewListFromBothside();
            Update(newList);

            // The sort runs after the update so new entries end in display order; the next read of
            // the property then renumbers them.
            CoefficientsMELSoilData.Sort(CoefficientMELSoilData.CompareForActionPanel);
        }

        /// <summary>
        /// Method queries the projet Soils and building a pair list for actionPanel.
        /// If a Soil is present on both side of the wall, they are merged. pair.value is set to GaucheEtDroite.
        /// </summary>
        /// <returns>Dictionary formatted to populate actionPanels</returns>
        private Dictionary<Soil, EnumCoteParoi> GetNewListFromBothside()
        {
            List<Soil> leftSoilList = ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(EnumCoteParoi.Gauche, ParentPhase.NumeroPhase);
            List<Soil> rightSoilList = ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(EnumCoteParoi.Droite, ParentPhase.NumeroPhase);

            Dictionary<Soil, EnumCoteParoi> pairList = new Dictionary<Soil, EnumCoteParoi>();

            foreach (Soil leftSoil in leftSoilList)
            {
                pairList.Add(leftSoil, EnumCoteParoi.Gauche);
            }

            foreach (Soil rightSoil in rightSoilList)
            {
                // Matching goes through Soil.GetSolInListSols rather than reference equality,
                // since the left and right lists can hold distinct instances of the same soil.
                Soil foundSoil = Soil.GetSolInListSols(rightSoil, pairList.Keys.ToList());

                if (foundSoil == null) //no pair found
                {
                    pairList.Add(rightSoil, EnumCoteParoi.Droite);
                    continue;
                }
                //there is a pair
                if (foundSoil.isModified != rightSoil.isModified) //there is a pair but soils aren't same (an all-parameter soil and modify-only-some-parameters soil)
                {
                    pairList.Add(rightSoil, EnumCoteParoi.Droite);
                    continue;
                }
                //There is a pair and soils are the same
                pairList.Remove(foundSoil);
                pairList.Add(foundSoil, EnumCoteParoi.GaucheEtDroite);
            }

            return pairList;
        }

        /// <summary>
        /// Method updates the list of modify-coefficients' soils from project ones.
        /// If a soil is found in both side of the wall, existing coefficients are resized to one.
        /// </summary>
        /// <param name="newList"></param>
        private void Update(Dictionary<Soil, EnumCoteParoi> newList)
        {
            // Mark-and-sweep: every entry starts as not updated, each project soil re-marks the
            // entry it matches, and RemoveNotUpdatedSoils then drops entries whose soil left the
            // project or whose side no longer applies.
            SetUpdatedFromProjectSoils(false);

            foreach (KeyValuePair<Soil, EnumCoteParoi> keyValuePair in newList) // For all sols
            {
                var existingCoeffList = GetCoefficientMELSoilData(CoefficientsMELSoilData, keyValuePair.Key); //retrieve all coeffs

                if (keyValuePair.Value == EnumCoteParoi.GaucheEtDroite)
                {
                    if (existingCoeffList.Count >= 1) //there are already 1 or more coeffs
                    {
                        // Keeps only the first coefficient entry for a soil now found on both
                        // sides, so a soil that was split left/right in the list collapses to a
                        // single shared entry whose edited values survive.
                        existingCoeffList.RemoveRange(1, existingCoeffList.Count - 1);
                        AddOrUpdateCoeffFromSoil(existingCoeffList[0], keyValuePair.Key, keyValuePair.Value);
                    }
                    else
                        AddOrUpdateCoeffFromSoil(null, keyValuePair.Key, keyValuePair.Value); //creates one
                    continue;
                }

                //  the soil is present on one side
                var groupSoil = GetCoefficientMELSoilDataForCote(keyValuePair.Key, EnumCoteParoi.GaucheEtDroite);
                if (groupSoil != null) // there is a group Soil
                {
                    AddOrUpdateCoeffFromSoil(groupSoil, keyValuePair.Key, keyValuePair.Value);
                    continue;
                }

                //  Not a group Soil
                var foundCoeff = GetCoefficientMELSoilDataForCote(keyValuePair.Key, keyValuePair.Value);
                AddOrUpdateCoeffFromSoil(foundCoeff, keyValuePair.Key, keyValuePair.Value);
            }

            RemoveNotUpdatedSoils();
        }

        /// <summary>
        /// Adds the parameter existingCoeff to the list having soil and cote.If null, creates one and adds it.
        /// </summary>
        /// <param name="existingCoeff">an existing Coeff, or null</param>
        /// <param name="projectSoil">a project soil that is not null</param>
        /// <param name="coteParoi">not null</param>
        private void AddOrUpdateCoeffFromSoil(CoefficientMELSoilData existingCoeff, Soil projectSoil, EnumCoteParoi coteParoi)
        {
            if (existingCoeff == null)
            {
                existingCoeff = new CoefficientMELSoilData();
                existingCoeff.CoefficientPousseePassiveHorizontale.CopyFrom(projectSoil.CoefficientPousseePassiveHorizontale);
                existingCoeff.CoefficientButeeAppliqueCohesion.CopyFrom(projectSoil.CoefficientButeeAppliqueCohesion);
                existingCoeff.ObliquiteContrainteButee.CopyFrom(projectSoil.ObliquiteContrainteButee);
                CoefficientsMELSoilData.Add(existingCoeff);
            }
            else
            {
                // On an existing entry only void values are refilled from the project soil, so
                // values the user already set are never overwritten by an update.
                if (existingCoeff.CoefficientPousseePassiveHorizontale.IsVoid)
                    existingCoeff.CoefficientPousseePassiveHorizontale.CopyFrom(projectSoil.CoefficientPousseePassiveHorizontale);
                if (existingCoeff.CoefficientButeeAppliqueCohesion.IsVoid)
                    existingCoeff.CoefficientButeeAppliqueCohesion.CopyFrom(projectSoil.CoefficientButeeAppliqueCohesion);
                if (existingCoeff.ObliquiteContrainteButee.IsVoid)
                    existingCoeff.ObliquiteContrainteButee.CopyFrom(projectSoil.ObliquiteContrainteButee);
            }

            // Relinks the entry to the current project soil instance and side, so later lookups by
            // Identifiant and side see the latest soil.
            existingCoeff.SolModifie = projectSoil;
            existingCoeff.CoteApplication = coteParoi;
            existingCoeff.IsUpdatedFromProjectSoils = true;
        }

        /// <summary>
        /// Method uses the last coefficientMEL to inherit data.
        /// </summary>
        private void InitCoefficientsFromPreviousActionMEL()
        {
            // Searches phases up to the previous one for the last coefficient action of any side;
            // with none, the entries keep the values copied from the project soils.
            var previousCoeffAction = ParentPhase.ParentPhasage.GetDerniereAction(EnumActions.CoefficientMEL, EnumCoteParoi.GaucheEtDroite, ParentPhase.NumeroPhase - 1);
            if (previousCoeffAction == null)
                return; // no previous action Coeff

            ActionCoefficientMEL previousCoeffMEL = (ActionCoefficientMEL)previousCoeffAction;

            foreach (CoefficientMELSoilData pCoeff in CoefficientsMELSoilData) //For all project Soils
            {
                List<CoefficientMELSoilData> linkedCoeffList = GetCoefficientMELSoilData(previousCoeffMEL.CoefficientsMELSoilData, pCoeff.SolModifie);

                if (linkedCoeffList.Count == 1)
                {
                    //only one soil -> only one choice
                    if (linkedCoeffList[0].SolModifie.isModified == pCoeff.SolModifie.isModified)
                    {
                        //soils are of the same class (modified or not)
                        pCoeff.CoefficientPousseePassiveHorizontale.CopyFrom(linkedCoeffList[0].CoefficientPousseePassiveHorizontale);
                        pCoeff.CoefficientButeeAppliqueCohesion.CopyFrom(linkedCoeffList[0].CoefficientButeeAppliqueCohesion);
                        pCoeff.ObliquiteContrainteButee.CopyFrom(linkedCoeffList[0].ObliquiteContrainteButee);
                    }
                }
                else if (linkedCoeffList.Count > 1)
                {
                    //multiple Soils  >>>>reverse check things geographically
                    foreach (CoefficientMELSoilData linkedItem in linkedCoeffList)
                    {
                        if (linkedItem.SolModifie.isModified != pCoeff.SolModifie.isModified)
                            continue; // not modified or completely modified (both) so we try with other choices

                        // With several candidates, a shared entry or one on the same side
                        // qualifies; as the loop does not break, the last qualifying candidate
                        // wins.
                        if (linkedItem.CoteApplication != EnumCoteParoi.GaucheEtDroite &&
                            linkedItem.CoteApplication != pCoeff.CoteApplication)
                            continue; // can only be left or right here and not the same one as pCoeff

                        pCoeff.CoefficientPousseePassiveHorizontale.CopyFrom(linkedItem.CoefficientPousseePassiveHorizontale);
                        pCoeff.CoefficientButeeAppliqueCohesion.CopyFrom(linkedItem.CoefficientButeeAppliqueCohesion);
                        pCoeff.ObliquiteContrainteButee.CopyFrom(linkedItem.ObliquiteContrainteButee);
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves all CoefficientsMELSoilData having a given sol in the given list.
        /// </summary>
        /// <param name="listCoeff"></param>
        /// <param name="sol"></param>
        /// <returns></returns>
        private List<CoefficientMELSoilData> GetCoefficientMELSoilData(List<CoefficientMELSoilData> listCoeff, Soil sol)
        {
            List<CoefficientMELSoilData> resultList = new List<CoefficientMELSoilData>();

            foreach (var pair in listCoeff)
            {
                // Matching is by Identifiant, so a soil present on both sides can return up to two
                // entries.
                if (pair.SolModifie.Identifiant == sol.Identifiant)
                    resultList.Add(pair);
            }
            return resultList;
        }

        /// <summary>
        /// Return the CoefficientMELSoilData of the existing list that has the parameters sol and coteApplication
        /// </summary>
        /// <param name="sol"></param>
        /// <param name="coteParoi"></param>
        /// <returns></returns>
        public CoefficientMELSoilData GetCoefficientMELSoilDataForCote(Soil sol, EnumCoteParoi coteParoi)
        {
            foreach (var pair in CoefficientsMELSoilData)
            {
                if (pair.SolModifie.Identifiant == sol.Identifiant && pair.CoteApplication == coteParoi)
                    return pair;
            }
            return null;
        }

        /// <summary>
        /// Méthode permettant d'ajouter un numéro correspondant à l'ordre de la liste
        /// </summary>
        private void NumerotationCoefficients()
        {
            if (_CoefficientsMELSoilData != null)
            {
                int i = 1;
                foreach (var item in _CoefficientsMELSoilData)
                {
                    item.NumeroSol = i;
                    i++;
                }
            }
        }

        #region Integrity et conversions

        /// <summary>
        /// Recalcul les valeurs des Coefficients modifiés dans les données
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();

            // Properties can be null after deserialization of older files, so they are recreated
            // with the same defaults as the constructor before being checked.
            if (NiveauBaseFiche == null)
                NiveauBaseFiche = new Data("zBase", EnumDataType.DistanceCote);
            if (SurExcavationDroite == null)
                SurExcavationDroite = new Data("δa,d", 0, EnumDataType.DistanceCote);
            if (SurExcavationGauche == null)
                SurExcavationGauche = new Data("δa,g", 0, EnumDataType.DistanceCote);

            // A value is copied back only when the format check returns a non-void Data; otherwise
            // the original stays and the error has been logged in ErrorMessages.
            Data sEgauche = Tools.CheckDataFormat(SurExcavationGauche, ErrorMessages);
            Data sEdroite = Tools.CheckDataFormat(SurExcavationDroite, ErrorMessages);
            if (!Data.IsNullOrVoid(sEgauche))
                SurExcavationGauche.CopyFrom(sEgauche);
            if (!Data.IsNullOrVoid(sEdroite))
                SurExcavationDroite.CopyFrom(sEdroite);

            // Automatic mode forces method D with the wall toe as base, overriding any stored
            // choice before the checks below.
            if (MethodeAutomatique)
            {
                CalculMEL = EnumCalculMEL.MethodeD;
                MethodeFicheD = EnumMethodeFicheD.PiedEcran;
            }

            //coefficients integrity
            foreach (CoefficientMELSoilData item in CoefficientsMELSoilData)
            {
                item.CheckIntegrity();
                ErrorMessages.AddRange(item.ErrorMessages);
            }

            //global methods parameters integrity
            if (CalculMEL == EnumCalculMEL.MethodeD && MethodeFicheD == EnumMethodeFicheD.NiveauPersonnalise)
            {
                Data niveau = Tools.CheckDataFormat(NiveauBaseFiche, ErrorMessages);
                if (!Data.IsNullOrVoid(niveau))
                {
                    NiveauBaseFiche.CopyFrom(niveau);

                    //niveau base fiche hors ecran
                    if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(niveau, ParentPhase.NumeroPhase, false, false))
                        AddError(NiveauBaseFiche, "CommonErrors.HorsEcran");
                }
            }
            // Returns false when this action or any of its coefficient entries has recorded an
            // error.
            return !HasError;
        }
        /// <summary>
        /// Retourne la liste des parametres sur lesquels seront appliquées les coefficients modifiés
        /// </summary>
        /// <returns></returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> list = new List<string>();

            list.Add(Project.Localizer[String.Format("KreaPrintSynthPhas.{0}", GetType().Name.ToString()), LocalizedGroup.Controls]);
            list.Add(Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.SurExcavation", GetType().Name.ToString()), LocalizedGroup.Controls]);
            list.Add(String.Format("\t{0} {1}\t{2} {3}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.SurExcavationGauche", GetType().Name.ToString()), LocalizedGroup.Controls], SurExcavationGauche.DisplayUnitAndValue, Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.SurExcavationDroite", GetType().Name.ToString()), LocalizedGroup.Controls], SurExcavationDroite.DisplayUnitAndValue));
            if (MethodeAutomatique)
                list.Add(Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.MethodeAutomatique", GetType().Name.ToString()), LocalizedGroup.Controls]);
            else
            {
                list.Add(String.Format(Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.Methode", GetType().Name.ToString()), LocalizedGroup.Controls], Tools.GetEnumerationLibelle(typeof(EnumCalculMEL).Name, Enum.GetName(typeof(EnumCalculMEL), CalculMEL))));
                if (CalculMEL == EnumCalculMEL.MethodeD)
                {
                    list.Add(String.Format(Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.BaseFiche", GetType().Name.ToString()), LocalizedGroup.Controls], Tools.GetEnumerationLibelle(typeof(EnumMethodeFicheD).Name, Enum.GetName(typeof(EnumMethodeFicheD), MethodeFicheD))));
                    if (MethodeFicheD == EnumMethodeFicheD.NiveauPersonnalise)
                    {
                        list.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauBaseFiche", GetType().Name.ToString()), LocalizedGroup.Controls], NiveauBaseFiche.DisplayUnitAndValue));
                    }
                }
            }

            if (SelectionAutoCoteButee)
                list.Add(String.Format("{0}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.SelectionAutoCoteButee", GetType().Name.ToString()), LocalizedGroup.Controls]));
            else
                list.Add(String.Format("{0}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.SelectionCoteButee.{1}", GetType().Name.ToString(), CoteButee), LocalizedGroup.Controls]));

            if (AutoCorrectionAngleContreButee)
                list.Add(String.Format("{0}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.CorrectionAuto", GetType().Name.ToString()), LocalizedGroup.Controls]));
            else
                list.Add(String.Format("{0}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.CorrectionManuelle", GetType().Name.ToString()), LocalizedGroup.Controls]));

            return list;
        }

        /// <summary>
        /// Retourne la liste des parametres des Coefficients modifiés dans un ordre d'impression
        /// </summary>
        /// <returns></returns>
        public override List<string> GetSubStringToPrint(bool inline = true)
        {
            return GetStringSubToPrint(inline);
        }

        public List<string> GetStringSubToPrint(bool inline)
        {
            List<string> list = new List<string>();

            // Per-soil lines are printed only in manual angle correction mode; in automatic mode a
            // lone line break keeps the report layout.
            if (!AutoCorrectionAngleContreButee)
            {
                foreach (var s in _CoefficientsMELSoilData)
                {
                    //getting all strings in a loop then concatenating to fit result as intended
                    string toPrint = string.Empty;
                    var substringlist = s.GetStringToPrint(inline);
                    // Aggregate with no seed throws on an empty sequence, so each entry must
                    // return at least one string.
                    toPrint = substringlist.Aggregate((s0, s1) => s0 + "\t" + s1);
                    list.Add($"\t{toPrint}");
                }
                // The final soil line gets a trailing line break to separate the block from what
                // follows.
                if (list.Count > 0)
                    list[list.Count - 1] += "\r\n";
            }
            else
            {
                list.Add("\r\n");
            }

            return list;
        }
        /// <summary>
        /// Initialise une Action avec une liste de données d'un OldFileDataLine
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // An empty list means no initialization yet, so it is built from the project soils
            // before any legacy line is mapped onto it.
            if (_CoefficientsMELSoilData.Count == 0)
            {
                GlobalInit();
            }
            // Legacy lines are applied only when their phase number, in parameter 1, equals this
            // phase.
            if (oLine.ParametreValueConverted(1, EnumDataType.Entier) == ParentPhase.NumeroPhase)
            {
                var actions = ParentPhase.ParentPhasage.GetAllActionsOfType(
                            EnumActions.Remblaiement, ParentPhase.NumeroPhase, false);

                int decal = actions.Count;

                // Parameter 2 is a 1-based soil number, turned here into a 0-based index.
                int numSol = Convert.ToInt32(oLine.ParametreValueConverted(2, EnumDataType.Entier)) - 1;
                if (numSol < _CoefficientsMELSoilData.Count)
                {
                    // When the phase holds backfill actions, the legacy index is shifted by their
                    // count, wrapping the last entries to the front. Example: 5 entries and 2
                    // backfills give index 0 → 2, 2 → 4, 3 → 3 − 3 = 0.
                    if (decal > 0)
                    {
                        if (numSol < (_CoefficientsMELSoilData.Count - decal))
                            numSol += decal;
                        else
                            numSol -= (_CoefficientsMELSoilData.Count - decal);
                    }

                    // Legacy parameters 3, 5 and 7 hold the obliquity, the horizontal passive
                    // coefficient and the cohesion coefficient, in that order.
                    _CoefficientsMELSoilData[numSol].ObliquiteContrainteButee.Value = oLine.ParametreValueConverted(3, EnumDataType.SansUnite);
                    _CoefficientsMELSoilData[numSol].CoefficientPousseePassiveHorizontale.Value = oLine.ParametreValueConverted(5, EnumDataType.SansUnite);
                    _CoefficientsMELSoilData[numSol].CoefficientButeeAppliqueCohesion.Value = oLine.ParametreValueConverted(7, EnumDataType.SansUnite);
                }
            }
        }
        #endregion

        /// <summary>
        /// Retourne le nom de l'action localisé
        /// </summary>
        /// <returns>Le nom de lacible localisé</returns>
        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsDivers.CoefficientMEL", LocalizedGroup.Enumerations];
        }

        private void SetUpdatedFromProjectSoils(bool isUpdated)
        {
            foreach (var item in CoefficientsMELSoilData)
            {
                item.IsUpdatedFromProjectSoils = isUpdated;
            }
        }

        private void RemoveNotUpdatedSoils()
        {
            // Iterates backwards so removing an item does not shift the indexes still to visit.
            for (int i = CoefficientsMELSoilData.Count - 1; i >= 0; i--)
            {
                if (!CoefficientsMELSoilData[i].IsUpdatedFromProjectSoils)
                    CoefficientsMELSoilData.Remove(CoefficientsMELSoilData[i]);
            }
        }
    }
}
