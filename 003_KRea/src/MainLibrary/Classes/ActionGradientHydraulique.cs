/*
 * Models a hydraulic-gradient step inside a phase. It holds two user levels: x(p) on the previous
 * phase and x(a) on the current one. It also derives the water levels on both sides of the step
 * from neighbouring actions and project data. ActionExcavationEauPhaseN feeds
 * NiveauPhasePrecedente, and CheckIntegrity parses and checks the two levels. GetStringToPrint
 * reports them under NumeroGradient, and InitFromDataLineDescriptor fills them from a legacy line.
 * The parameterless constructor leaves x(p) and x(a) null, so the loader needs them to exist
 * first, from the phase constructor or from deserialization.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System.Xml.Serialization;
using System.Windows.Forms;
namespace KReaBusinessLibrary.Actions 
{
    public class ActionGradientHydraulique:KReaAction
    {

        /// <summary>
        /// Not serialized, because the number is recomputed on each read.
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get { return GetNumeroActionInPhasage<ActionGradientHydraulique>(); }
        }

        /// <summary>
        /// Enumeration pour le choix du gradient : en charge hydraulique, ou en pression
        /// </summary>
        public enum EnumModeGradient
        {
            /// <summary>
            /// en charge hydraulique
            /// </summary>
            Potentiels,
            /// <summary>
            /// en pression
            /// </summary>
            Pressions
        }
        /// <summary>
        /// Niveau sur lequel connaître le gradient hydraulique de la phase précédente (x(p) sur KPPonte)
        /// </summary>
        public Data NiveauPointRaccordPhasePrecedente { get; set; }
        /// <summary>
        /// Niveau sur lequel connaître le gradient hydraulique de la phase actuelle (x(a) sur KPPonte)
        /// </summary>
        public Data NiveauPointRaccordPhaseActuelle { get; set; }

        /// <summary>
        /// Action d'excavation de la phase précédente
        /// </summary>
        [XmlIgnore]
        public ActionExcavationEau ActionExcavationEauPhaseN
        {
            get
            {
                ActionExcavationEau actionExcavationEauPhaseN = null;
                // Only the action directly before this one in the same phase is looked at. It
                // counts only when it is a water excavation without errors; otherwise null is
                // returned.
                KReaAction actionEauPrec = ParentPhase.GetActionBefore(this);
                if(actionEauPrec != null && actionEauPrec.TypeAction == EnumActions.ExcavationEau && !actionEauPrec.HasError)
                {
                    actionExcavationEauPhaseN = (ActionExcavationEau)actionEauPrec;
                }
                return actionExcavationEauPhaseN;
            }
        }

        /// <summary>
        /// Caluclé contextuellement : cote du niveau d'eau de la précédente phase
        /// </summary>
        [XmlIgnore]
        public Data NiveauPhasePrecedente
        {
            get
            {
                // A new level object is built on every read, so changes made to the returned
                // object are not kept.
                Data niveauNappePhasePrec = new Data("zw" ,EnumDataType.DistanceCote);
                // With no valid preceding water excavation, the level is returned without a value
                // being set here.
                if (ActionExcavationEauPhaseN != null)
                {
                    // Asks for the water table of the previous phase number, on the side where the
                    // excavation applies; for example, an action in phase 3 reads phase 2's level.
                    Data data = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauNappe(ParentPhase.NumeroPhase - 1, this.ActionExcavationEauPhaseN.CoteApplication);
                    // When that phase has no recorded level, the project's phreatic level is used
                    // instead.
                    if(Data.IsNullOrVoid(data))
                        niveauNappePhasePrec.Value = ParentPhase.ParentPhasage.ParentDonneesProjet.NiveauPhreatique.Value;
                    else
                        niveauNappePhasePrec.Value = data.Value;

                }
                return niveauNappePhasePrec;
            }
        }

        /// <summary>
        /// Caluclé contextuellement : cote du niveau d'eau de la  phase actuelle
        /// </summary>
        [XmlIgnore]
        public Data NiveauPhaseActuelle
        {
            get
            {
                // Reads the current phase's water table on this action's application side.
                return ParentPhase.GetNiveauNappe(CoteApplication);
            }
        }

        /// <summary>
        /// Numero d'une action gradient hydraulique en particulier
        /// </summary>
        [XmlIgnore]
        public int NumeroGradient 
        {
            get 
            { 
                // Counting starts at 1 and walks every phase in order, counting only gradient
                // actions. The second such action in the whole phasage therefore gets 2, even when
                // it sits in a later phase.
                int i = 1;
                foreach(Phase phase in ParentPhase.ParentPhasage.Phases)
                {
                    foreach(KReaAction action in phase.Actions)
                    {
                        if(action is ActionGradientHydraulique)
                        {
                            // Matching is by Identifiant, not by reference; when no gradient
                            // action matches, 0 is returned.
                            if(action.Identifiant == this.Identifiant)
                                return i;
                            i++;
                        }                        
                    }
                }
                return 0;
            }
        }
        public ActionGradientHydraulique() { }
        /// <summary>
        /// Constructeur prédéfini
        /// </summary>
        /// <param name="parentPhase">Phase parent à rajouter</param>
        public ActionGradientHydraulique(Phase parentPhase) 
        {
            this.ParentPhase = parentPhase;

            // Only this constructor sets the action type and creates the x(p) and x(a) objects.
            TypeAction = EnumActions.GradientHydraulique;
            NiveauPointRaccordPhasePrecedente = new Data("x(p)", EnumDataType.DistanceCote);
            NiveauPointRaccordPhaseActuelle = new Data("x(a)", EnumDataType.DistanceCote);
        }

        public override bool CheckIntegrity()
        {
            // Messages from an earlier check are discarded before this run adds its own.
            this.ErrorMessages.Clear();

            // CheckDataFormat returns a parsed copy and records format problems in ErrorMessages.
            // Only copies that hold a value are written back into the stored levels below.
            Data dataNiveauPointRaccordPhaseActuelle = Tools.CheckDataFormat(this.NiveauPointRaccordPhaseActuelle, this.ErrorMessages);
            Data dataNiveauPointRaccordPhasePhasePrecedente = Tools.CheckDataFormat(this.NiveauPointRaccordPhasePrecedente, this.ErrorMessages);

            // A missing or faulty current water level is reported against the x(a) field.
            if (this.NiveauPhaseActuelle.IsVoid || this.NiveauPhaseActuelle.HasErrors)
                this.AddError(this.NiveauPointRaccordPhaseActuelle, "GradientHydrauliquePanel.ErreurExcavationPrecedente");

            if (!Data.IsNullOrVoid(dataNiveauPointRaccordPhaseActuelle))
            {
                this.NiveauPointRaccordPhaseActuelle.CopyFrom(dataNiveauPointRaccordPhaseActuelle);
                // x(a) must lie on the wall for the current phase number; x(p) gets the same test
                // below.
                if (!this.ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(dataNiveauPointRaccordPhaseActuelle, this.ParentPhase.NumeroPhase, true, true))
                    this.AddError(this.NiveauPointRaccordPhaseActuelle, "GradientHydrauliquePanel.XHorsEcran");
            }

            if (!Data.IsNullOrVoid(dataNiveauPointRaccordPhasePhasePrecedente))
            {
                this.NiveauPointRaccordPhasePrecedente.CopyFrom(dataNiveauPointRaccordPhasePhasePrecedente);
                if (!this.ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(dataNiveauPointRaccordPhasePhasePrecedente, this.ParentPhase.NumeroPhase, true, true))
                    this.AddError(this.NiveauPointRaccordPhasePrecedente, "GradientHydrauliquePanel.XHorsEcran");
            }

            // Compares the stored levels after write-back, so x(p) equal to x(a) (say both -4.0)
            // is rejected. The test is skipped when either level is empty.
            if (!Data.IsNullOrVoid(this.NiveauPointRaccordPhasePrecedente) && !Data.IsNullOrVoid(this.NiveauPointRaccordPhaseActuelle))
            {
                if (this.NiveauPointRaccordPhasePrecedente.Value == this.NiveauPointRaccordPhaseActuelle.Value)
                {
                    this.AddError(this.NiveauPointRaccordPhaseActuelle, "GradientHydrauliquePanel.XPEgalXA");
                }
            }

            return !this.HasError;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> toPrint = new List<string>();

            // The title carries NumeroGradient, the position among all gradient actions, and is
            // followed by x(a) and then x(p).
            toPrint.Add(string.Format("{0} n°{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NumeroGradient));
            toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauPointRaccordPhaseActuelle", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauPointRaccordPhaseActuelle.DisplayUnitAndValue));
            toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauPointRaccordPhasePrecedente", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauPointRaccordPhasePrecedente.DisplayUnitAndValue));

            return toPrint;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Legacy file columns 2 and 3 hold x(p) then x(a), read with the DistanceCote
            // conversion.
            this.NiveauPointRaccordPhasePrecedente.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            this.NiveauPointRaccordPhaseActuelle.Value = oLine.ParametreValueConverted(3, EnumDataType.DistanceCote);
        }

    }    
    
}
