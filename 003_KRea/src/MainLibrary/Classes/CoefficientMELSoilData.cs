/*
 * Holds the passive-pressure coefficients for one soil seen from one wall side: the obliquity
 * ratio, the kpγ coefficient and the cohesion coefficient, next to the soil's own friction and
 * cohesion values. CheckIntegrity parses the three entered values, keeps the valid ones and blanks
 * the missing ones, and collects errors in this object's list and on the faulty value.
 * CompareForActionPanel orders these entries for display, and GetStringToPrint builds their
 * printed lines.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;


namespace KReaBusinessLibrary.Actions
{
    public class CoefficientMELSoilData
    {
        public Soil SolModifie { get; set; }
        public EnumCoteParoi CoteApplication { get; set; }
        public int NumeroSol { get; set; }
        /// <summary>
        /// A modified soil gets the localized side name appended, e.g. "Sand - Gauche", so the two
        /// sides of one soil can be told apart.
        /// </summary>
        public string NomSol
        {
            get
            {
                string name = SolModifie.Nom;
                if (SolModifie.isModified)
                    name = string.Format("{0} - {1}", name, Localizer.Instance[Enum.GetName(typeof(EnumCoteParoi), CoteApplication), LocalizedGroup.Enumerations]);
                return name;
            }
        }
        /// <summary>
        /// These three read straight through to the soil, so SolModifie must be set before they are
        /// used.
        /// </summary>
        public Data AngleFrottement { get { return SolModifie.AngleFrottement; } }
        public Data Cohesion { get { return SolModifie.Cohesion; } }
        public Data IncrementCohesion { get { return SolModifie.IncrementCohesion; } }
        public Data CoefficientPousseePassiveHorizontale { get; set; }
        public Data CoefficientButeeAppliqueCohesion { get; set; }
        public Data ObliquiteContrainteButee { get; set; }

        public AssistantKayKpy AssistantKayKpy { get; set; }
        public AssistantKacKpc AssistantKpc { get; set; }

        public ErrorMessages ErrorMessages { get; set; }
        public bool HasError { get { return ErrorMessages.HasError; } }
        public bool IsUpdatedFromProjectSoils { get; set; }

        public CoefficientMELSoilData()
        {
            // -1 marks an entry not yet tied to a soil number.
            this.NumeroSol = -1;
            this.SolModifie = null;
            this.CoteApplication = EnumCoteParoi.GaucheEtDroite;

            this.CoefficientPousseePassiveHorizontale = new Data("kpγ(cb)", EnumDataType.SansUnite);
            this.CoefficientButeeAppliqueCohesion = new Data("kpc(cb)", EnumDataType.SansUnite);
            this.ObliquiteContrainteButee = new Data("dp(cb)/φ", EnumDataType.SansUnite);
            this.AssistantKayKpy = new AssistantKayKpy();
            // Only the kpγ assistant is created here; the kpc assistant stays null until assigned.
            this.AssistantKpc = null;
            ErrorMessages = new ErrorMessages();
        }

        public bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            // All three values are parsed before any is written back, so every format error is
            // collected in one pass.
            Data obliquite = Tools.CheckDataFormat(this.ObliquiteContrainteButee, this.ErrorMessages);
            Data kpy = Tools.CheckDataFormat(this.CoefficientPousseePassiveHorizontale, this.ErrorMessages);
            Data kpc = Tools.CheckDataFormat(this.CoefficientButeeAppliqueCohesion, this.ErrorMessages);

            if (!Data.IsNullOrVoid(obliquite))
            {
                // The accepted range is -1 to 1 inclusive, e.g. 1.2 adds an error and keeps the
                // old value, while -1 is copied.
                if ((-1 > obliquite.Value) || (obliquite.Value > 1))
                    AddError(ObliquiteContrainteButee, "CoefficientMELPanel.DeltaPPhiHorsLimite");
                else
                    this.ObliquiteContrainteButee.CopyFrom(obliquite);
            }
            else
                this.ObliquiteContrainteButee.InputString = null;

            if (!Data.IsNullOrVoid(kpy))
                this.CoefficientPousseePassiveHorizontale.CopyFrom(kpy);
            else
                this.CoefficientPousseePassiveHorizontale.InputString = null;

            if (!Data.IsNullOrVoid(kpc))
                this.CoefficientButeeAppliqueCohesion.CopyFrom(kpc);
            else
                this.CoefficientButeeAppliqueCohesion.InputString = null;

            return !HasError;
        }
        /// <summary>
        /// An error is kept on this object and, when given, also on the value it concerns.
        /// </summary>
        public void AddError(Data data, string message)
        {
            ErrorMessages.Add(message);
            if (data != null)
                data.ErrorMessages.Add(message);
        }

        /// <summary>
        /// Null entries go last, backfill soils come before the others, and the rest are ordered by
        /// the soil comparison on top level.
        /// </summary>
        public static int CompareForActionPanel(CoefficientMELSoilData coeff1, CoefficientMELSoilData coeff2)
        {
            if (coeff1 == null && coeff2 == null)
                return 0;

            if (coeff1 == null || coeff2 == null)
                return (coeff1 == null) ? 1 : -1;

            if ((coeff1.SolModifie.isInRemblai)
            && (!coeff2.SolModifie.isInRemblai))
                return -1;

            if ((!coeff1.SolModifie.isInRemblai)
            && (coeff2.SolModifie.isInRemblai))
                return 1;

            return Soil.CompareSoilDataByNiveauToit(coeff1.SolModifie, coeff2.SolModifie);
        }

        //Retourne les string à postfixer
        public List<string> GetStringToPrint(bool inline)
        {
            List<string> stringToPrint = new List<string>();

            // Inline lines have no line break of their own; otherwise each line ends with CRLF.
            string model = inline ? "{0} {1}" : "{0} {1}\r\n";

            // Indent of the two coefficient lines: one tab inline, two otherwise; the obliquity
            // line always has two.
            int nbTab = inline ? 1 : 2;

            stringToPrint.Add(new string('\t', 1) + string.Format("{0}\r\n", NomSol));
           
            stringToPrint.Add(new string('\t', 2) + string.Format(model, Localizer.Instance[string.Format("KreaPrintSynthPhas.{0}.ObliquiteContrainteButee", GetType().Name.ToString()), LocalizedGroup.Controls], ObliquiteContrainteButee.DisplayUnitAndValue));
            stringToPrint.Add(new string('\t', nbTab) + string.Format(model, Localizer.Instance[string.Format("KreaPrintSynthPhas.{0}.CoefficientPousseePassiveHorizontale", GetType().Name.ToString()), LocalizedGroup.Controls], CoefficientPousseePassiveHorizontale.DisplayUnitAndValue));
            stringToPrint.Add(new string('\t', nbTab) + string.Format(model, Localizer.Instance[string.Format("KreaPrintSynthPhas.{0}.CoefficientButeeAppliqueCohesion", GetType().Name.ToString()), LocalizedGroup.Controls], CoefficientButeeAppliqueCohesion.DisplayUnitAndValue));
            

            return stringToPrint;
        }
    }
}
