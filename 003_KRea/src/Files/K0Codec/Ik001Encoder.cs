using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using KRea.Files.K0Codec.Encoders;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec
{
    /// <summary>
    /// Writes the lines of a kernel input file for the actions of some types. Layout, each
    /// section starting with its count:
    ///   header: wall count, phase count, levels (1) or depths (2), ULS checks (1/0), maximum
    ///     iterations per phase;
    ///   per wall (ik001 only): "wall head foot sectionCount betaD", one line per section (level,
    ///     EI, own weight, cylindrical stiffness, radius), the initial soils (count, then
    ///     K0Utilities.FormatSol lines) and the water level;
    ///   definitions: per action type "typeCode lineCount" then the lines each encoder writes
    ///     before the phasing, ended by "0";
    ///   phases 1..n-1: "phase blockCount", per action "wall typeCode lineCount" then its lines;
    ///     then (ik001 only) per wall and side the surface loads active at the end of the phase
    ///     ("wall side count ids...");
    ///   (ik001 only) per wall the characteristic levels the kernel cuts the wall at (count, then
    ///     one level a line, from the highest).
    /// The type code is the action type's number (EnumActions). With comments, "//" lines
    /// describe each section.
    /// </summary>
    internal abstract class K0FileEncoder
    {
        protected readonly Project _project;
        protected readonly bool _withComments;
        private readonly int _nbEcrans;
        private readonly List<Phase>[] _phases;

        protected K0FileEncoder(Project project, bool withComments)
        {
            _project = project;
            _withComments = withComments;
            _nbEcrans = project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran ? 2 : 1;
            _phases = new List<Phase>[_nbEcrans];
            for (int ecran = 1; ecran <= _nbEcrans; ecran++)
                _phases[ecran - 1] = GetDonneesProjet(ecran).Phasage.GetPhasesOrderedByBranchHierarchy();
        }

        /// <summary>
        /// The action types this file holds.
        /// </summary>
        protected abstract bool IsWritten(EnumActions typeAction);

        /// <summary>
        /// Whether the file holds the walls, soils, active loads and characteristic levels.
        /// </summary>
        protected abstract bool WithGeometry { get; }

        protected DonneesProjet GetDonneesProjet(int ecran) => ecran == 1 ? _project.DonneesProjet1 : _project.DonneesProjet2;

        public List<string> Encode()
        {
            var lines = new List<string>();
            var soilManager = new SoilManager
            {
                NiveauxSolEncours = new double[8],
                NiveauxCaracteristiquesEcran1 = new List<Data>(),
                NiveauxCaracteristiquesEcran2 = new List<Data>(),
                NbSols = GetDonneesProjet(1).CouchesSol.Count
            };
            var loadsManager = new LoadsManager();

            Comment(lines, "Ecrans, phases, cotes (1) ou profondeurs (2), vérifications ELU, itérations maximales");
            lines.Add($"{_nbEcrans} {_phases[0].Count} {(_project.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Cotes ? 1 : 2)} {(_project.ProjectOptions.EffectuerVerificationsELU ? 1 : 0)} {_project.ProjectOptions.NbIterationParPhase.ToStringExportsCalcul()}");

            for (int ecran = 1; ecran <= _nbEcrans; ecran++)
            {
                DonneesProjet donnees = GetDonneesProjet(ecran);
                // The ground starts at the top of the highest initial layer on both sides.
                double niveauSol = donnees.CouchesSol.Count > 0 ? donnees.CouchesSol[0].NiveauToitCouche.Value : donnees.ProprietesEcran.CoteTeteEcran.Value;
                for (int i = 0; i < 4; i++)
                    soilManager.NiveauxSolEncours[(ecran - 1) * 4 + i] = niveauSol;
                soilManager.NiveauxCaracteristiquesEcran(ecran).Add(new Data(donnees.ProprietesEcran.CoteTeteEcran));
                soilManager.NiveauxCaracteristiquesEcran(ecran).Add(new Data(donnees.ProprietesEcran.CotePiedEcran));
                if (WithGeometry)
                    WriteEcran(lines, ecran, donnees, soilManager);
            }

            // The geometry file also runs the loads' encoders, without writing their lines: they cut
            // the wall at the loads' levels and keep the active surface loads written after each phase.
            if (WithGeometry)
                foreach (var (action, ecran) in GetActions(IsEffort))
                    K0EncoderProvider.Encode(action, ecran, GetIdOffset(action, ecran), soilManager, loadsManager, true).ToList();

            Comment(lines, "Définitions des actions (type, nombre de lignes)");
            foreach (var groupe in GetActions(IsWritten).GroupBy(a => a.action.TypeAction))
            {
                var groupeLines = new List<string>();
                foreach (var (action, ecran) in groupe)
                    groupeLines.AddRange(K0EncoderProvider.Encode(action, ecran, GetIdOffset(action, ecran), soilManager, loadsManager, true));
                lines.Add($"{(int)groupe.Key} {groupeLines.Count}");
                lines.AddRange(groupeLines);
            }
            lines.Add("0");

            for (int numPhase = 1; numPhase < _phases[0].Count; numPhase++)
            {
                Comment(lines, $"Phase {numPhase}");
                var blocs = new List<string>();
                int nbBlocs = 0;
                for (int ecran = 1; ecran <= _nbEcrans; ecran++)
                {
                    if (numPhase >= _phases[ecran - 1].Count) continue;
                    foreach (KReaAction action in _phases[ecran - 1][numPhase].Actions.Where(a => IsWritten(a.TypeAction) || (WithGeometry && K0EncoderProvider.HasEncoder(a.TypeAction))))
                    {
                        var actionLines = K0EncoderProvider.Encode(action, ecran, GetIdOffset(action, ecran), soilManager, loadsManager, false).ToList();
                        if (!IsWritten(action.TypeAction)) continue;
                        blocs.Add($"{ecran} {(int)action.TypeAction} {actionLines.Count}");
                        blocs.AddRange(actionLines);
                        nbBlocs++;
                    }
                }
                lines.Add($"{numPhase} {nbBlocs}");
                lines.AddRange(blocs);
                if (WithGeometry)
                {
                    Comment(lines, "Surcharges actives (écran, côté, nombre, numéros)");
                    for (int ecran = 1; ecran <= _nbEcrans; ecran++)
                        foreach (EnumCoteParoi cote in new[] { EnumCoteParoi.Gauche, EnumCoteParoi.Droite })
                        {
                            var charges = loadsManager.GetCharges(ecran, cote);
                            lines.Add($"{ecran} {(cote == EnumCoteParoi.Gauche ? 1 : 2)} {charges.Count}{string.Concat(charges.Select(c => " " + c.Identifiant))}");
                        }
                }
            }

            if (WithGeometry)
            {
                soilManager.Optimize();
                for (int ecran = 1; ecran <= _nbEcrans; ecran++)
                {
                    Comment(lines, $"Niveaux caractéristiques de l'écran {ecran}");
                    var niveaux = soilManager.NiveauxCaracteristiquesEcran(ecran).Where(n => !Data.IsNullOrVoid(n)).Select(n => n.Value).OrderByDescending(v => v).ToList();
                    lines.Add(niveaux.Count.ToString());
                    lines.AddRange(niveaux.Select(v => v.ToString(CultureInfo.InvariantCulture)));
                }
            }
            return lines;
        }

        private void WriteEcran(List<string> lines, int ecran, DonneesProjet donnees, SoilManager soilManager)
        {
            ProprietesEcran proprietes = donnees.ProprietesEcran;
            Comment(lines, $"Ecran {ecran} : tête, pied, nombre de sections, beta.D");
            lines.Add($"{ecran} {proprietes.CoteTeteEcran.ToStringExportsCalcul()} {proprietes.CotePiedEcran.ToStringExportsCalcul()} {proprietes.Sections.Count} {proprietes.BetaD.ToStringExportsCalcul()}");
            foreach (SectionEcran section in proprietes.Sections)
            {
                soilManager.NiveauxCaracteristiquesEcran(ecran).Add(new Data(section.CoteSection));
                lines.Add($"{section.CoteSection.ToStringExportsCalcul()} {section.ProduitInertieSection.ToStringExportsCalcul()} {section.PoidsSurfaciqueSection.ToStringExportsCalcul()} {section.RigiditeCylindriqueSection.ToStringExportsCalcul()} {section.RayonSection.ToStringExportsCalcul()}");
            }
            Comment(lines, "Sols initiaux : toit, gamma, gamma', phi, c, K0, Ka, Kp, kh, dkh/dz");
            lines.Add(donnees.CouchesSol.Count.ToString());
            foreach (Soil sol in donnees.CouchesSol)
            {
                soilManager.NiveauxCaracteristiquesEcran(ecran).Add(new Data(sol.NiveauToitCouche));
                lines.Add(K0Utilities.FormatSol(sol));
            }
            Comment(lines, "Niveau de la nappe");
            lines.Add(donnees.NiveauPhreatique.ToStringExportsCalcul());
        }

        /// <summary>
        /// The actions of the given types, wall by wall in phase order, that are activations (a
        /// change or a removal names the action it targets).
        /// </summary>
        private IEnumerable<(KReaAction action, int ecran)> GetActions(System.Func<EnumActions, bool> ofType)
        {
            for (int ecran = 1; ecran <= _nbEcrans; ecran++)
                foreach (Phase phase in _phases[ecran - 1])
                    foreach (KReaAction action in phase.Actions)
                        if (ofType(action.TypeAction) && (!(action is ActionDesactivable desactivable) || desactivable.TypeActivation == EnumActiverDesactiver.Activer))
                            yield return (action, ecran);
        }

        /// <summary>
        /// Actions of the second wall are numbered after every action of the same type of the
        /// first wall, as in the phasing file (ik002).
        /// </summary>
        private int GetIdOffset(KReaAction action, int ecran)
        {
            return ecran == 1 ? 0 : ActionHelper.GetAllActionsOfType(_project.DonneesProjet1.Phasage, action.TypeAction, true).Count;
        }

        private void Comment(List<string> lines, string text)
        {
            if (_withComments) lines.Add("// " + text);
        }

        /// <summary>
        /// The loads that the load combinations weight (ik002): written in the forces file.
        /// </summary>
        protected static bool IsEffort(EnumActions typeAction)
        {
            switch (typeAction)
            {
                case EnumActions.ForceLineaire:
                case EnumActions.Moment:
                case EnumActions.ChargesTrapezoidales:
                case EnumActions.SurchargeCaquotPhasage:
                case EnumActions.SurchargeBoussinesq:
                case EnumActions.SurchargeGraux:
                    return true;
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// The geometry file (.ik001): walls, soils, water, works and supports, their phasing, the
    /// active surface loads and the characteristic levels.
    /// </summary>
    internal class Ik001Encoder : K0FileEncoder
    {
        public Ik001Encoder(Project project, bool withComments) : base(project, withComments) { }

        protected override bool IsWritten(EnumActions typeAction) => K0EncoderProvider.HasEncoder(typeAction) && !IsEffort(typeAction);

        protected override bool WithGeometry => true;
    }

    /// <summary>
    /// The forces file (.ik051): the loads the combinations weight, their definitions and their
    /// values in each phase.
    /// </summary>
    internal class Ik051Encoder : K0FileEncoder
    {
        public Ik051Encoder(Project project, bool withComments) : base(project, withComments) { }

        protected override bool IsWritten(EnumActions typeAction) => K0EncoderProvider.HasEncoder(typeAction) && IsEffort(typeAction);

        protected override bool WithGeometry => false;
    }
}
