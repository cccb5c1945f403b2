using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action de type OptionMiverix concerne l'option de "culbutage" des remblais. Cette action n'est possible que dans la méthode Fellenius.
    /// </summary>
    public class ActionOptionMiverix : KReaAction, IAutomaticAction
    {
        /// <summary>
        /// Variable de classe permettant de définir si la position Zd est automatique ou pas
        /// </summary>
        public bool IsPositionZdAutomatique { get; set; }

        /// <summary>
        /// Variable de classe permettant de définir la prise en compte du scellement (vrai par défaut).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool PriseEnCompteScellement
        {
            // Read from the project options, so it is shared by every action in the project and is
            // not serialized with the action.
            get { return ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.PriseEnCompteScellement; }

        }

        /// <summary>
        /// Data de l'effort tranchant ZD qui vaut 0
        /// </summary>
        public Data PointEffortTanchantNul { get; set; }

        /// <summary>
        /// Data de la surexcavation Droite dans le calcul de Miverix
        /// </summary>
        public Data SurExcavationDroite { get; set; }

        /// <summary>
        /// Data de la surexcavation Gauche dans le calcul de Miverix
        /// </summary>
        public Data SurExcavationGauche { get; set; }

        /// <summary>
        /// Constructeur sans arguments
        /// </summary>
        public ActionOptionMiverix() { }

        /// <summary>
        /// Constructeur utilisé pour créer un ActionOptionMiverix à partir d'un un parentPhase demandé en argument
        /// </summary>
        public ActionOptionMiverix(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.OptionsMiverix;
            // zD defaults to automatic; its Data is created without a value, while both
            // over-excavations start at 0.
            IsPositionZdAutomatique = true;
            PointEffortTanchantNul = new Data("zD", EnumDataType.DistanceCote);
            SurExcavationDroite = new Data("δa,d", 0, EnumDataType.DistanceCote);
            SurExcavationGauche = new Data("δa,g", 0, EnumDataType.DistanceCote);
        }

        /// <summary>
        /// Switch l'action entre le coté gauche et l'action droite 
        /// </summary>
        public override void InverseAction()
        {

            // Mirroring the action swaps the side and also swaps the left and right
            // over-excavations so that they follow their walls.
            switch (CoteApplication)
            {
                case EnumCoteParoi.Gauche: CoteApplication = EnumCoteParoi.Droite;
                    break;
                case EnumCoteParoi.Droite: CoteApplication = EnumCoteParoi.Gauche;
                    break;
            }

            double dTemp = SurExcavationGauche.Value;
            SurExcavationGauche.Value = SurExcavationDroite.Value;
            SurExcavationDroite.Value = dTemp;
        }

        /// <summary>
        /// Cette méthode récupère le numéro de l'action dans le projet
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override int NumeroAction
        {
            get { return this.GetNumeroActionInPhasage<ActionOptionMiverix>(); }
        }

        /// <summary>
        /// Retourne true si aucune erreur de format lors de la vérification de l'intégrité des données saisie
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();

            Data dPtEffTanchNul, dDroite, dGauche;
            // zD is checked only when the user sets it by hand; an automatic position ignores the
            // stored value.
            if (!IsPositionZdAutomatique)
            {
                dPtEffTanchNul = Tools.CheckDataFormat(PointEffortTanchantNul, ErrorMessages); //retourne la data qui est formatée pour son affichage
                if (!Data.IsNullOrVoid(dPtEffTanchNul))
                {
                    PointEffortTanchantNul.CopyFrom(dPtEffTanchNul);
                    if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(PointEffortTanchantNul, ParentPhase.NumeroPhase, true, true))
                        AddError(PointEffortTanchantNul, "CommonErrors.HorsEcran");
                }
            }
            // surExcavation
            if (SurExcavationDroite == null)
                SurExcavationDroite = new Data("δa,d", 0, EnumDataType.DistanceCote);
            // Files that lack the over-excavation fields leave them null, so they are rebuilt at 0
            // before they are checked.
            if (SurExcavationGauche == null)
                SurExcavationGauche = new Data("δa,g", 0, EnumDataType.DistanceCote);

            dGauche = Tools.CheckDataFormat(SurExcavationGauche, ErrorMessages);
            dDroite = Tools.CheckDataFormat(SurExcavationDroite, ErrorMessages);
            if (!Data.IsNullOrVoid(dGauche))
                SurExcavationGauche.CopyFrom(dGauche);
            if (!Data.IsNullOrVoid(dDroite))
                SurExcavationDroite.CopyFrom(dDroite);

            return !HasError;
        }

        /// <summary>
        /// Récupération de la liste des string qui seront utilisées pour l'impression de la synthèse des phases
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> stringToPrint = new List<string>
                                             {
                                                 string.Format("{0} ", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", this.GetType().Name.ToString())]),
                                                 Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.SurExcavation", GetType().Name.ToString())],
                                                 string.Format("\t{0} {1}\t{2} {3}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.SurExcavationGauche",this.GetType().Name.ToString())],
                                                                                     this.SurExcavationGauche.DisplayUnitAndValue,
                                                                                     Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.SurExcavationDroite", this.GetType().Name.ToString())],
                                                                                     this.SurExcavationDroite.DisplayUnitAndValue),
                                            string.Format("\t{0} {1}",Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.PointEffortPosition", GetType().Name.ToString())],
                                                                    Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.PointEffortPositionAuto.{1}", GetType().Name.ToString(), this.IsPositionZdAutomatique)])

                                             };
            // The zD value is printed only when it is set by hand; the line above already states
            // whether it is automatic.
            if (!IsPositionZdAutomatique)
                stringToPrint.Add(string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.PointEffortTanchantNul", GetType().Name.ToString())], this.PointEffortTanchantNul.DisplayUnitAndValue));

            return stringToPrint;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // In legacy files the parameter 9999 marks an automatic zD; any other value is taken
            // as the level.
            if(oLine.Parametres(1) == "9999")
            {
                this.IsPositionZdAutomatique = true;
            }
            else
            {
                this.IsPositionZdAutomatique = false;
                this.PointEffortTanchantNul.Value = oLine.ParametreValueConverted(1, EnumDataType.DistanceCote);
            }
        }
        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsDivers.OptionMiverix", LocalizedGroup.Enumerations];
        }
        public enum EnumMethodeCalculMiverix
        {
            Bishop, CalculRupture, CalculRuptureMultiSpirale,
            // The newer code's names of the same three methods (the options form, the script codec, the
            // checks); Jelinek is the third one, which KRea leaves disabled.
            KReaOriginal = Bishop, METHODE_2D = Bishop, CercleNormal = Bishop, AnalytiqueExacte = Bishop,
            CalculRuptureAM = CalculRupture, Approximative = CalculRupture,
            KReaThreePhase = CalculRuptureMultiSpirale, Jelinek = CalculRuptureMultiSpirale, JELINEK = CalculRuptureMultiSpirale
        }

        /// <summary>
        /// Méthode calcul de Miverix pour la paroi en cours
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ActionOptionMiverix.EnumMethodeCalculMiverix MethodeCalcul { get { return ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeCalculMiverix; } }

    }
}
