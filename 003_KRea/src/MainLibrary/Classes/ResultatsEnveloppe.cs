/*
 * Builds, for a range of phases, an envelope of wall results: at each level of the first phase's
 * results, the minimum and maximum of displacement, characteristic moment and shear, and (for ELU)
 * design moment and shear over every phase in the range, plus global extremes over all levels. The
 * public InitFromResultats overloads only choose where the lines at a level come from: the phases'
 * own ELS or ELU results, or one load combination read through a decoder. They hand that lookup to
 * the private overload, which walks the levels, folds the lines with GetDataMinOrMax and fills
 * LignesResultatsEnveloppe and the Global values. PhaseDebut and PhaseFin bound the range, and
 * UpdateReferencesAfterProjectLoad rebinds them to a loaded phasage. The other members read the
 * range and the rows for the result screens and charts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats
{
    public class ResultatsEnveloppe
    {
        /// <summary>
        /// One row per level kept by InitFromResultats, in the order the levels come from
        /// PhaseDebut's results. The Project overloads clear it first, while the Phasage overload
        /// appends to it.
        /// </summary>
        public List<LigneResultatsEnveloppe> LignesResultatsEnveloppe { get; set; }
        /// <summary>
        /// First and last phase of the envelope. The range includes both ends and is matched on
        /// NumeroPhase, so both ends should come from the same phasage. Both are null in a new
        /// envelope, which makes PhasesEnveloppe empty.
        /// </summary>
        public Phase PhaseDebut { get; set; }
        public Phase PhaseFin { get; set; }

        /// <summary>
        /// The ten Global values are extremes over the rows added by the last InitFromResultats
        /// run. Each Min is folded with the min rule of GetDataMinOrMax and each Max with its max
        /// rule.
        /// </summary>
        public Data GlobalValeurCaracteristiqueDeplacementMin { get; set; }
        public Data GlobalValeurCaracteristiqueDeplacementMax { get; set; }
        public Data GlobalValeurCaracteristiqueMomentFlechissantMin { get; set; }
        public Data GlobalValeurCaracteristiqueMomentFlechissantMax { get; set; }
        public Data GlobalValeurCaracteristiqueEffortTranchantMin { get; set; }
        public Data GlobalValeurCaracteristiqueEffortTranchantMax { get; set; }
        public Data GlobalValeurCalculMomentFlechissantMin { get; set; }
        public Data GlobalValeurCalculMomentFlechissantMax { get; set; }
        public Data GlobalValeurCalculEffortTranchantMin { get; set; }
        public Data GlobalValeurCalculEffortTranchantMax { get; set; }




        /// <summary>
        /// Globals start initialized rather than null so InitFromResultats can seed them and
        /// compare against them.
        /// </summary>
        public ResultatsEnveloppe()
        {
            LignesResultatsEnveloppe = new List<LigneResultatsEnveloppe>();

            GlobalValeurCaracteristiqueDeplacementMin = Data.GetInitializedData(GlobalValeurCaracteristiqueDeplacementMin, "d", EnumDataType.PetiteDistance, false);
            GlobalValeurCaracteristiqueDeplacementMax = Data.GetInitializedData(GlobalValeurCaracteristiqueDeplacementMax, "d", EnumDataType.PetiteDistance, false);
            GlobalValeurCaracteristiqueMomentFlechissantMin = Data.GetInitializedData(GlobalValeurCaracteristiqueMomentFlechissantMin, "M,k", EnumDataType.Moment, true);
            GlobalValeurCaracteristiqueMomentFlechissantMax = Data.GetInitializedData(GlobalValeurCaracteristiqueMomentFlechissantMax, "M,k", EnumDataType.Moment, true);
            GlobalValeurCaracteristiqueEffortTranchantMin = Data.GetInitializedData(GlobalValeurCaracteristiqueEffortTranchantMin, "V,k", EnumDataType.Effort, true);
            GlobalValeurCaracteristiqueEffortTranchantMax = Data.GetInitializedData(GlobalValeurCaracteristiqueEffortTranchantMax, "V,k", EnumDataType.Effort, true);
            GlobalValeurCalculMomentFlechissantMin = Data.GetInitializedData(GlobalValeurCalculMomentFlechissantMin, "M,d", EnumDataType.Moment, true);
            GlobalValeurCalculMomentFlechissantMax = Data.GetInitializedData(GlobalValeurCalculMomentFlechissantMax, "M,d", EnumDataType.Moment, true);
            GlobalValeurCalculEffortTranchantMin = Data.GetInitializedData(GlobalValeurCalculEffortTranchantMin, "V,d", EnumDataType.Effort, true);
            GlobalValeurCalculEffortTranchantMax = Data.GetInitializedData(GlobalValeurCalculEffortTranchantMax, "V,d", EnumDataType.Effort, true);

            PhaseDebut = null;
            PhaseFin = null;
        }


        /// <summary>
        /// Chains to the default constructor so the row list and the globals exist before the range
        /// is set.
        /// </summary>
        public ResultatsEnveloppe(Phase debut, Phase fin) :this()
        {
            PhaseDebut = debut;
            PhaseFin = fin;
        }

        /// <summary>
        /// Phases of PhaseDebut's phasage whose NumeroPhase lies between both ends, bounds
        /// included, in the phasage's order. For example, ends numbered 2 and 4 give phases 2, 3
        /// and 4. It is empty when an end or PhaseDebut's parent is missing, and nothing matches
        /// when PhaseFin's number is below PhaseDebut's. The query is lazy, so each use re-reads
        /// the phasage.
        /// </summary>
        private IEnumerable<Phase> PhasesEnveloppe
        {
            get
            {
                if (PhaseDebut == null || PhaseFin == null || PhaseDebut.ParentPhasage == null)
                    return Enumerable.Empty<Phase>();
                return PhaseDebut.ParentPhasage.Phases.Where(p => p.NumeroPhase >= PhaseDebut.NumeroPhase && p.NumeroPhase <= PhaseFin.NumeroPhase);
            }
        }

        /// <summary>
        /// The serviceability results of the envelope's phases that have some, in phase order.
        /// </summary>
        public IEnumerable<IChartable> GetPhasesELSResultList()
        {
            // HasResults(false) selects phases with ELS results. ToList fixes which phases are in
            // the returned list at the time of the call.
            return PhasesEnveloppe.Where(p => p.HasResults(false)).Select(p => (IChartable)p.ResultatsELS).ToList();
        }

        /// <summary>
        /// The ultimate-limit-state results of the envelope's phases that have some, in phase order.
        /// </summary>
        public IEnumerable<IChartable> GetPhasesELUResultList()
        {
            // HasResults(true) selects phases with ELU results, mirroring the ELS list above.
            return PhasesEnveloppe.Where(p => p.HasResults(true)).Select(p => (IChartable)p.ResultatsELU).ToList();
        }

        /// <summary>
        /// The tab names of the envelope's phases, in phase order.
        /// </summary>
        public List<string> GetEnveloppePhaseName()
        {
            return PhasesEnveloppe.Select(p => p.NomPhasePourOnglet).ToList();
        }

        /// <summary>
        /// The load combinations requested for at least one phase of the envelope (each once, in the
        /// order they are met), as the result screens offer them on an envelope tab; empty when the
        /// project does not combine its load cases.
        /// </summary>
        public List<CasDeCharges.Combinaison> GetAvailableCombinations()
        {
            // The options are reached through a null-conditional chain, so a missing link anywhere
            // from PhaseDebut to the options gives an empty list rather than an exception.
            var combinaisons = new List<CasDeCharges.Combinaison>();
            var tableau = PhaseDebut?.ParentPhasage?.ParentDonneesProjet?.ParentProject?.ProjectOptions?.CombinaisonsDeCharges;
            if (tableau == null || !tableau.IsEnabled) return combinaisons;
            // Combinations are kept in order of first appearance, phase by phase, and Contains
            // keeps each one once according to the combination type's equality.
            foreach (Phase phase in PhasesEnveloppe)
                foreach (CasDeCharges.Combinaison combinaison in tableau.GetCombinaisonsDemandeesForPhase(phase.IndexInOrderedPhaseList))
                    if (!combinaisons.Contains(combinaison)) combinaisons.Add(combinaison);
            return combinaisons;
        }

        /// <summary>
        /// True when a phase of the envelope has its serviceability (ELS) results hidden: the envelope
        /// is then not offered for an ELS print.
        /// </summary>
        [XmlIgnore]
        public bool HideIfELS
        {
            get
            {
                // An empty range hides nothing, since Any over no phases is false.
                return PhasesEnveloppe.Any(p => p.HideELS);
            }
        }


        /// <summary>
        /// Replaces both ends with the phases of phasage that carry the same Identifiant, so the
        /// range and its ParentPhasage walks use that phasage's objects. Both ends must already be
        /// set, because their Identifiant is read.
        /// </summary>
        public void UpdateReferencesAfterProjectLoad(Phasage phasage)
        {
            PhaseDebut = phasage.GetPhaseInPhasageByGUID(PhaseDebut.Identifiant);
            PhaseFin = phasage.GetPhaseInPhasageByGUID(PhaseFin.Identifiant);
        }


        /// <summary>
        /// Returns the levels of one phase's ELS or ELU rows, in row order with repeats kept, and
        /// an empty list when the phase has no results of that kind. The private InitFromResultats
        /// uses PhaseDebut's levels as the list of levels to envelope.
        /// </summary>
        public List<Data> GetListNiveauFromResults(Resultats.EnumTypeVerification typeResultat, Phase Phase)
        {
            List<Data> result = new List<Data>();

            // HasResults takes true for ELU, so this test matches the branch chosen below.
            if (Phase.HasResults(typeResultat == Resultats.EnumTypeVerification.ELU))
            {
                if (typeResultat == Resultats.EnumTypeVerification.ELS)
                    foreach (LigneResultatsELS ligne in Phase.ResultatsELS.LignesResultats)
                    {
                        result.Add(ligne.Niveau);
                    }
                else
                    foreach (LigneResultatsELU ligne in Phase.ResultatsELU.LignesResultats)
                    {
                        result.Add(ligne.Niveau);
                    }
            }
            return result;
        }


        /// <summary>
        /// Builds the envelope from the phases' own ELS or ELU results. Unlike the Project
        /// overloads, it does not clear LignesResultatsEnveloppe, so rows from an earlier run stay
        /// and the new rows are appended.
        /// </summary>
        public void InitFromResultats(Phasage phasage, Resultats.EnumTypeVerification typeResultat)
        {
            // The lookup returns every line a phase has at the level. ELU lines travel as
            // LigneResultatsELS, and the private overload tells them apart with an is test.
            InitFromResultats(phasage, typeResultat, (phase, niveau) => typeResultat == Resultats.EnumTypeVerification.ELS
                ? phase.ResultatsELS.GetAllLigneResultatAtZ(niveau)
                : phase.ResultatsELU.GetAllLigneResultatAtZ(niveau));
        }

        /// <summary>
        /// The envelope of the phases' own results, built afresh (the result screens call it each
        /// time they show the envelope).
        /// </summary>
        public void InitFromResultats(Project project, Resultats.EnumTypeVerification typeResultat)
        {
            LignesResultatsEnveloppe.Clear();
            // PhaseDebut must be set. Its own phasage is used, and the project's first phasage
            // serves only when PhaseDebut has no parent.
            InitFromResultats(PhaseDebut.ParentPhasage ?? project.DonneesProjet1.Phasage, typeResultat);
        }

        /// <summary>
        /// The envelope of one load combination over the envelope's phases: the combination at
        /// <paramref name="combinaisonIndex"/> in <see cref="GetAvailableCombinations"/>, its results
        /// for the wall <paramref name="ecran"/> read through <paramref name="decoder"/>. A level
        /// where a phase has no result for it is left out.
        /// </summary>
        public void InitFromResultats(Project project, Resultats.EnumTypeVerification typeResultat, int combinaisonIndex,
            ICombinaisonsDecoder decoder, Project.EnumEcran ecran)
        {
            LignesResultatsEnveloppe.Clear();
            List<CasDeCharges.Combinaison> combinaisons = GetAvailableCombinations();
            // An index outside the available combinations, or a missing decoder, leaves the rows
            // empty and the globals as they were.
            if (combinaisonIndex < 0 || combinaisonIndex >= combinaisons.Count || decoder == null) return;
            CasDeCharges.Combinaison combinaison = combinaisons[combinaisonIndex];
            InitFromResultats(PhaseDebut.ParentPhasage ?? project.DonneesProjet1.Phasage, typeResultat, (phase, niveau) =>
            {
                // The decoder is asked afresh for each phase at each level.
                ResultatsCombinaisons resultats = decoder.GetResultatsCombinaisonForPhase(phase, combinaison);
                // Ecran2 reads the second wall's results, and any other value reads the first
                // wall's.
                ResultatsCombinaisonsEcran resultatsEcran = ecran == Project.EnumEcran.Ecran2 ? resultats?.ResultatEcran2 : resultats?.ResultatEcran1;
                if (typeResultat == Resultats.EnumTypeVerification.ELS)
                    return resultatsEcran?.ResultatsELS?.FirstOrDefault()?.GetAllLigneResultatAtZ(niveau) ?? new List<LigneResultatsELS> { null };
                return resultatsEcran?.ResultatsELU?.FirstOrDefault()?.GetAllLigneResultatAtZ(niveau) ?? new List<LigneResultatsELU> { null };
            });
        }

        /// <summary>
        /// Builds the rows and globals. For each level from PhaseDebut's results, it gathers
        /// through lignesAt every line of every phase in the range at that level, folds them into
        /// min and max values, adds one row and then widens the globals with that row. A level
        /// equal to the one before it is processed once, and rows whose characteristic values are
        /// all zero are removed at the end.
        /// </summary>
        private void InitFromResultats(Phasage phasage, Resultats.EnumTypeVerification typeResultat, Func<Phase, Data, IEnumerable<LigneResultatsELS>> lignesAt)
        {
            List<Data> ListNivResultats = GetListNiveauFromResults(typeResultat, PhaseDebut);

            // NaN never equals a level, so the first level is always processed. For example,
            // levels 0, -1, -1, -2 give rows for 0, -1 and -2 only; only consecutive repeats are
            // dropped.
            double valPrec = double.NaN;
            double valActu;

            // With no levels, no row is added and the globals keep their earlier values.
            if (ListNivResultats.Count > 0)
            {
                // Globals are seeded with NaN, so the first kept row sets them and later rows
                // widen them.
                GlobalValeurCaracteristiqueDeplacementMin.Value = double.NaN;
                GlobalValeurCaracteristiqueDeplacementMax.Value = double.NaN;
                GlobalValeurCaracteristiqueMomentFlechissantMin.Value = double.NaN;
                GlobalValeurCaracteristiqueMomentFlechissantMax.Value = double.NaN;
                GlobalValeurCaracteristiqueEffortTranchantMin.Value = double.NaN;
                GlobalValeurCaracteristiqueEffortTranchantMax.Value = double.NaN;
                GlobalValeurCalculMomentFlechissantMin.Value = double.NaN;
                GlobalValeurCalculMomentFlechissantMax.Value = double.NaN;
                GlobalValeurCalculEffortTranchantMin.Value = double.NaN;
                GlobalValeurCalculEffortTranchantMax.Value = double.NaN;



                foreach (Data niveau in ListNivResultats)
                {
                    valActu = niveau.Value;

                    if (valPrec != valActu)
                    {

                        // Each accumulator is created from the matching global, and its value is
                        // reset just below.
                        Data dataCaracMin = new Data(GlobalValeurCaracteristiqueDeplacementMin);
                        Data dataCaracMax = new Data(GlobalValeurCaracteristiqueDeplacementMax);
                        Data dataMomCaracMin = new Data(GlobalValeurCaracteristiqueMomentFlechissantMin);
                        Data dataMomCaracMax = new Data(GlobalValeurCaracteristiqueMomentFlechissantMax);
                        Data dataEffCaracMin = new Data(GlobalValeurCaracteristiqueEffortTranchantMin);
                        Data dataEffCaracMax = new Data(GlobalValeurCaracteristiqueEffortTranchantMax);
                        Data dataMomCalMin = new Data(GlobalValeurCalculMomentFlechissantMin);
                        Data dataMomCalMax = new Data(GlobalValeurCalculMomentFlechissantMax);
                        Data dataEffCalMin = new Data(GlobalValeurCalculEffortTranchantMin);
                        Data dataEffCalMax = new Data(GlobalValeurCalculEffortTranchantMax);

                        // Accumulators start at NaN, so the first line sets them; design values
                        // start at 0 for ELS since they are never folded there.
                        dataCaracMin.Value = double.NaN;
                        dataCaracMax.Value = double.NaN;
                        dataMomCaracMin.Value = double.NaN;
                        dataMomCaracMax.Value = double.NaN;
                        dataEffCaracMin.Value = double.NaN;
                        dataEffCaracMax.Value = double.NaN;
                        dataMomCalMin.Value = typeResultat == Resultats.EnumTypeVerification.ELU ? double.NaN : 0;
                        dataMomCalMax.Value = typeResultat == Resultats.EnumTypeVerification.ELU ? double.NaN : 0;
                        dataEffCalMin.Value = typeResultat == Resultats.EnumTypeVerification.ELU ? double.NaN : 0;
                        dataEffCalMax.Value = typeResultat == Resultats.EnumTypeVerification.ELU ? double.NaN : 0;

                        List<LigneResultatsELS> listLigneResultats = new List<LigneResultatsELS>();
                        // numPhase is used as an index into phasage.Phases, so this relies on each
                        // NumeroPhase matching the phase's position in that list.
                        for (int numPhase = PhaseDebut.NumeroPhase; numPhase <= PhaseFin.NumeroPhase; numPhase++)
                        {
                            // A phase can give more than one line at a level, and every one of
                            // them is folded.
                            listLigneResultats.AddRange(lignesAt(phasage.Phases[numPhase], niveau));
                        }

                        // This flag ends up false when any line is null, and the level is then
                        // skipped entirely rather than giving a partial envelope.
                        bool aucuneLigneNulle = true;
                        foreach (LigneResultatsELS item in listLigneResultats)
                            if (item == null)
                            {
                                aucuneLigneNulle = false;
                                break;
                            }

                        if (aucuneLigneNulle)
                        {
                            foreach (LigneResultatsELS ligne in listLigneResultats)
                            {
                                // GetDataMinOrMax returns one of its two arguments, so an
                                // accumulator may end up referring to a line's own column Data
                                // rather than to a copy.
                                dataCaracMin = GetDataMinOrMax(dataCaracMin, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.Deplacement), true);
                                dataCaracMax = GetDataMinOrMax(dataCaracMax, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.Deplacement), false);
                                dataMomCaracMin = GetDataMinOrMax(dataMomCaracMin, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant), true);
                                dataMomCaracMax = GetDataMinOrMax(dataMomCaracMax, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant), false);
                                dataEffCaracMin = GetDataMinOrMax(dataEffCaracMin, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant), true);
                                dataEffCaracMax = GetDataMinOrMax(dataEffCaracMax, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant), false);

                                // Only ELU lines carry design moment and shear columns, so only
                                // they are folded into the design accumulators.
                                if (ligne is LigneResultatsELU)
                                {
                                    if (dataMomCalMin.Value == double.NaN)
                                        dataMomCalMin.Value = 0;

                                    if (dataMomCalMax.Value == double.NaN)
                                        dataMomCalMax.Value = 0;

                                    if (dataEffCalMin.Value == double.NaN)
                                        dataEffCalMin.Value = 0;

                                    if (dataEffCalMax.Value == double.NaN)
                                        dataEffCalMax.Value = 0;

                                    dataMomCalMin = GetDataMinOrMax(dataMomCalMin, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant), true);
                                    dataMomCalMax = GetDataMinOrMax(dataMomCalMax, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant), false);
                                    dataEffCalMin = GetDataMinOrMax(dataEffCalMin, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant), true);
                                    dataEffCalMax = GetDataMinOrMax(dataEffCalMax, ligne.GetDataColonne(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant), false);
                                }
                            }


                            // The row keeps its own Data objects, which the CopyFrom calls fill
                            // from the accumulators.
                            LigneResultatsEnveloppe ligneResultatsEveloppe = new LigneResultatsEnveloppe();
                            ligneResultatsEveloppe.Niveau.Value = niveau.Value;



                            ligneResultatsEveloppe.ValeurCaracteristiqueDeplacementMin.CopyFrom(dataCaracMin);
                            ligneResultatsEveloppe.ValeurCaracteristiqueDeplacementMax.CopyFrom(dataCaracMax);
                            ligneResultatsEveloppe.ValeurCaracteristiqueMomentFlechissantMin.CopyFrom(dataMomCaracMin);
                            ligneResultatsEveloppe.ValeurCaracteristiqueMomentFlechissantMax.CopyFrom(dataMomCaracMax);
                            ligneResultatsEveloppe.ValeurCaracteristiqueEffortTranchantMin.CopyFrom(dataEffCaracMin);
                            ligneResultatsEveloppe.ValeurCaracteristiqueEffortTranchantMax.CopyFrom(dataEffCaracMax);

                            ligneResultatsEveloppe.ValeurCalculMomentFlechissantMin.CopyFrom(dataMomCalMin);
                            ligneResultatsEveloppe.ValeurCalculMomentFlechissantMax.CopyFrom(dataMomCalMax);
                            ligneResultatsEveloppe.ValeurCalculEffortTranchantMin.CopyFrom(dataEffCalMin);
                            ligneResultatsEveloppe.ValeurCalculEffortTranchantMax.CopyFrom(dataEffCalMax);

                            this.LignesResultatsEnveloppe.Add(ligneResultatsEveloppe);

                            // A NaN global takes the row's value, because GetDataMinOrMax returns
                            // its second argument whenever a comparison involves NaN. Because
                            // objects are returned and not copied, a global may then point at this
                            // level's accumulator Data.
                            GlobalValeurCaracteristiqueDeplacementMin = GetDataMinOrMax(GlobalValeurCaracteristiqueDeplacementMin, dataCaracMin, true);
                            GlobalValeurCaracteristiqueDeplacementMax = GetDataMinOrMax(GlobalValeurCaracteristiqueDeplacementMax, dataCaracMax, false);
                            GlobalValeurCaracteristiqueMomentFlechissantMin = GetDataMinOrMax(GlobalValeurCaracteristiqueMomentFlechissantMin, dataMomCaracMin, true);
                            GlobalValeurCaracteristiqueMomentFlechissantMax = GetDataMinOrMax(GlobalValeurCaracteristiqueMomentFlechissantMax, dataMomCaracMax, false);
                            GlobalValeurCaracteristiqueEffortTranchantMin = GetDataMinOrMax(GlobalValeurCaracteristiqueEffortTranchantMin, dataEffCaracMin, true);
                            GlobalValeurCaracteristiqueEffortTranchantMax = GetDataMinOrMax(GlobalValeurCaracteristiqueEffortTranchantMax, dataEffCaracMax, false);
                            GlobalValeurCalculMomentFlechissantMin = GetDataMinOrMax(GlobalValeurCalculMomentFlechissantMin, dataMomCalMin, true);
                            GlobalValeurCalculMomentFlechissantMax = GetDataMinOrMax(GlobalValeurCalculMomentFlechissantMax, dataMomCalMax, false);
                            GlobalValeurCalculEffortTranchantMin = GetDataMinOrMax(GlobalValeurCalculEffortTranchantMin, dataEffCalMin, true);
                            GlobalValeurCalculEffortTranchantMax = GetDataMinOrMax(GlobalValeurCalculEffortTranchantMax, dataEffCalMax, false);
                        }

                    }
                    valPrec = valActu;
                }
            }

            // Drops rows whose six characteristic values are all exactly 0; the design values are
            // not considered. The globals were already widened with these rows and are not
            // recomputed. This step also runs when no level was found, acting on rows left from
            // earlier runs.
            LignesResultatsEnveloppe.RemoveAll(n => n.ValeurCaracteristiqueEffortTranchantMax.Value == 0 &&
                                                n.ValeurCaracteristiqueEffortTranchantMin.Value == 0 &&
                                                n.ValeurCaracteristiqueMomentFlechissantMax.Value == 0 &&
                                                n.ValeurCaracteristiqueMomentFlechissantMin.Value == 0 &&
                                                n.ValeurCaracteristiqueDeplacementMax.Value == 0 &&
                                                n.ValeurCaracteristiqueDeplacementMin.Value == 0);
        }


        /// <summary>
        /// Builds the chart series for one column: one [level, value] pair per row, in row order,
        /// both taken through ValueForChartControl. No rows gives an empty array.
        /// </summary>
        public double[][] GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats dataToReturn)
        {
            double[][] resultDataDictionary = new double[LignesResultatsEnveloppe.Count][];
            int cptIteration = 0;
            foreach (LigneResultatsEnveloppe ligneResult in LignesResultatsEnveloppe)
            {
                resultDataDictionary[cptIteration] = new double[2];
                resultDataDictionary[cptIteration][0] = ligneResult.Niveau.ValueForChartControl;
                resultDataDictionary[cptIteration][1] = ligneResult.GetDataColonne(dataToReturn).ValueForChartControl;
                cptIteration++;
            }

            return resultDataDictionary;
        }



        /// <summary>
        /// Returns value1 or value2 itself, not a copy. value1 is kept when it is the smaller (min)
        /// or the larger (max), ties included; for example, the min of 3 and -2 gives the -2
        /// object. Math.Min and Math.Max give NaN when either value is NaN, and NaN never equals
        /// value1, so a NaN on either side makes value2 the result.
        /// </summary>
        private Data GetDataMinOrMax(Data value1, Data value2, bool isMinValue = false)
        {
            if (isMinValue)
            {
                if (Math.Min(value1.Value, value2.Value) == value1.Value)
                    return value1;
                else
                    return value2;
            }

            else
            {
                if (Math.Max(value1.Value, value2.Value) == value1.Value)
                    return value1;
                else
                    return value2;
            }
        }
    }
}
