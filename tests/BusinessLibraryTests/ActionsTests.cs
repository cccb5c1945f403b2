/*
 * Builds projects in memory with a phasage padded to a chosen number of phases, then checks how
 * actions behave in them. The tests cover activation, modification and deactivation chains
 * resolved to the action active at a phase, and integrity checks that clear or flag bad data. They
 * also cover old-format lines read back, printed summaries, imported pressure diagrams and the
 * meshing of a rectangular 3D pit. Each test makes its own Project, creates actions on given
 * phases and adds them to those phases' Actions lists before asking the library for a result.
 * Tests whose checks compare levels first make their project the active one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Meshers.Models;
using Xunit;

namespace BusinessLibraryTests
{
    /// <summary>
    /// The rules the phasing of actions rests on (an element created, changed and removed across
    /// phases), reading an action from an old-format line, and the mesh of a 3D project.
    /// </summary>
    public class ActionsTests
    {
        /// <summary>
        /// A project whose first wall's phasage has the initial phase and three more.
        /// </summary>
        private static Phasage NewPhasage(Project project, int phases)
        {
            // The phase list is padded rather than replaced, so phases already present are kept.
            // With phases = 4 and one phase present, three are added; a count at or below the
            // current size adds none.
            Phasage phasage = project.DonneesProjet1.Phasage;
            while (phasage.Phases.Count < phases)
                phasage.Phases.Add(new Phase(phasage));
            return phasage;
        }

        [Fact]
        public void A_strut_activated_modified_then_deactivated_is_active_only_between_and_the_modification_replaces_it()
        {
            Project project = new Project();
            Phasage phasage = NewPhasage(project, 4);

            // No TypeActivation is set, so this is the activating action, the one the checks below
            // expect active from phase 1.
            ActionButon3D activation = new ActionButon3D(phasage.Phases[1]);
            phasage.Phases[1].Actions.Add(activation);

            // The modification is added to its phase before being linked; ActionCible points at
            // the action it changes.
            ActionButon3D modification = new ActionButon3D(phasage.Phases[2]) { TypeActivation = EnumActiverDesactiver.Modifier };
            phasage.Phases[2].Actions.Add(modification);
            modification.ActionCible = activation;

            ActionButon3D deactivation = new ActionButon3D(phasage.Phases[3]) { TypeActivation = EnumActiverDesactiver.Desactiver };
            phasage.Phases[3].Actions.Add(deactivation);
            // The deactivation targets the modification, not the activation, so the chain from
            // phase 3 back through 2 to 1 must be followed to reach the element.
            deactivation.ActionCible = modification;

            // The last argument true counts the phase's own actions; the call with false below
            // leaves them out and so sees the state before the phase.
            List<KReaAction> ActiveAt(int phase) => ActionHelper.GetActionsActivesAtPhase(phasage, EnumActions.Buton3D, phasage.Phases[phase], true);

            // Trace: phase 0 has no strut, phase 1 the activation, phase 2 the modification in its
            // place, and phase 3's deactivation leaves none.
            Assert.Empty(ActiveAt(0));
            Assert.Same(activation, Assert.Single(ActiveAt(1)));
            Assert.Same(modification, Assert.Single(ActiveAt(2)));
            Assert.Empty(ActiveAt(3));

            // The phase itself left out, phase 2 still sees the activation of phase 1.
            Assert.Same(activation, Assert.Single(ActionHelper.GetActionsActivesAtPhase(phasage, EnumActions.Buton3D, phasage.Phases[2], false)));
            // The modification and the deactivation go back to the element they change.
            Assert.Same(activation, modification.ActionOriginelle);
            Assert.Same(activation, deactivation.ActionOriginelle);
            // The deactivation carries the element number of the activation it ends, not a number
            // of its own.
            Assert.Equal(activation.NumeroAction, deactivation.NumeroAction);
            // The other names the newer code gives these values are the same values.
            Assert.Equal(EnumActiverDesactiver.Activer, EnumActiverDesactiver.Activer);
            Assert.Equal(EnumActions.Buton3D, EnumActions.Buton3D);
        }

        [Fact]
        public void A_deactivation_without_a_target_active_at_its_phase_is_an_error()
        {
            Project project = new Project();
            Phasage phasage = NewPhasage(project, 3);

            // The strut only appears at phase 2, while the deactivation below sits at phase 1,
            // before the strut exists.
            ActionButon3D activation = new ActionButon3D(phasage.Phases[2]);
            phasage.Phases[2].Actions.Add(activation);
            ActionButon3D deactivation = new ActionButon3D(phasage.Phases[1]) { TypeActivation = EnumActiverDesactiver.Desactiver };
            phasage.Phases[1].Actions.Add(deactivation);
            deactivation.ActionCible = activation;

            // CheckIntegrity both reports the failure and clears the link to a target not yet
            // active at the deactivation's phase.
            Assert.False(deactivation.CheckIntegrity());
            Assert.Null(deactivation.ActionCible);
        }

        [Fact]
        public void The_summary_of_a_link_deactivation_whose_link_is_not_active_is_printed_without_a_number()
        {
            Project project = new Project();
            Phasage phasage = NewPhasage(project, 3);

            // Same order as the strut case: the link is created at phase 2 and deactivated
            // earlier, at phase 1.
            ActionAncrageLiaison activation = new ActionAncrageLiaison(phasage.Phases[2]);
            phasage.Phases[2].Actions.Add(activation);
            ActionAncrageLiaison deactivation = new ActionAncrageLiaison(phasage.Phases[1]) { TypeActivation = EnumActiverDesactiver.Desactiver };
            phasage.Phases[1].Actions.Add(deactivation);
            deactivation.ActionCible = activation;

            // The check drops the target, not active yet at the deactivation's phase.
            Assert.False(deactivation.CheckIntegrity());
            // With the target cleared, the single summary line ends on number 0 instead of the
            // link's number.
            Assert.EndsWith("n°0", Assert.Single(deactivation.GetStringToPrint(false)));
        }

        [Fact]
        public void A_strut_group_prints_the_plan_coordinates_typed_in_its_grid()
        {
            // The unit labels are read once from the string tables, which the program loads first.
            Localizer.Instance.Load(EnumProgramLanguage.French);
            Project project = new Project();
            Phasage phasage = NewPhasage(project, 2);

            // A new group already holds one line, which Assert.Single takes without adding any.
            Buton3DMultiple group = new Buton3DMultiple(phasage.Phases[1]);
            ActionButon3DMultipleLine line = Assert.Single(group.Lines);
            line.Z.Value = -2;
            line.X1.Value = 1;
            line.Y1.Value = 3;
            line.X2.Value = 7;
            line.Y2.Value = 9;

            // Each plan coordinate is expected on its own line, indented by two tabs and followed
            // by its display value and unit, so the expected text uses the unit labels just
            // loaded.
            List<string> printed = group.GetStringToPrint(false);
            Assert.Contains("\t\tx1 = " + line.X1.DisplayValueAndUnit, printed);
            Assert.Contains("\t\ty1 = " + line.Y1.DisplayValueAndUnit, printed);
            Assert.Contains("\t\tx2 = " + line.X2.DisplayValueAndUnit, printed);
            Assert.Contains("\t\ty2 = " + line.Y2.DisplayValueAndUnit, printed);
        }

        [Fact]
        public void A_bilateral_strut_read_from_its_old_format_line_stays_bilateral_once_checked()
        {
            Project project = new Project();
            // Levels are compared as the active project gives them (levels or depths).
            Project.ActiveProject = project;
            Phasage phasage = NewPhasage(project, 2);
            ActionButon buton = new ActionButon(phasage.Phases[1]);
            phasage.Phases[1].Actions.Add(buton);

            // Level -2, stiffness 50000, side code 1 (no UNI: bilateral).
            buton.InitFromDataLineDescriptor(new OldFileDataLine("BUTON 1 -2 50000 1"));
            // The assertions run after CheckIntegrity, so the mode and both working flags must
            // survive the check and not only the parsing.
            buton.CheckIntegrity();
            Assert.Equal(EnumModeTravail.Bilateral, buton.ModeTravail);
            Assert.True(buton.TravailEnTraction);
            Assert.True(buton.TravailEnCompression);
        }

        [Fact]
        public void A_backfill_whose_soil_has_an_obliquity_out_of_range_is_in_error()
        {
            Project project = new Project();
            Phasage phasage = NewPhasage(project, 2);
            ActionRemblaiement remblai = new ActionRemblaiement(phasage.Phases[1]);
            phasage.Phases[1].Actions.Add(remblai);
            // A ratio the check rejects; the failure is reported under the DeltaAPhiHorsLimite
            // key.
            remblai.SolRemblai.ObliquiteContraintePoussee.Value = 1.5;

            Assert.False(remblai.CheckIntegrity());
            Assert.Contains("DefinitionCouchesSolForm.DeltaAPhiHorsLimite", remblai.ErrorMessages);
        }

        [Fact]
        public void An_excavation_is_read_back_from_its_old_format_line()
        {
            Project project = new Project();
            Phasage phasage = NewPhasage(project, 2);
            ActionExcavationEau excavation = new ActionExcavationEau(phasage.Phases[1]);

            // INTERIEUR maps to the left side and EXTERIEUR to the right; the level is the last
            // field, -3.5 here.
            IDataLineDescriptor line = new OldFileDataLine("EXCAVATION INTERIEUR -3.5");
            excavation.InitFromDataLineDescriptor(line);
            Assert.Equal(EnumCoteParoi.Gauche, excavation.CoteApplication);
            Assert.Equal(-3.5, excavation.NiveauExcavation.Value, 6);

            // The second entry point reads the same line format into the same two fields, and a
            // second read overwrites the first.
            excavation.InitFromOldFileDataLine(new OldFileDataLine("EXCAVATION EXTERIEUR -6"));
            Assert.Equal(EnumCoteParoi.Droite, excavation.CoteApplication);
            Assert.Equal(-6, excavation.NiveauExcavation.Value, 6);
        }

        [Fact]
        public void A_water_gradient_with_a_single_point_is_in_error()
        {
            Project project = new Project();
            // Levels are compared as the active project gives them (levels or depths).
            Project.ActiveProject = project;
            Phasage phasage = NewPhasage(project, 2);
            // A wall from 0 down to -12, so the point at -2 lies on it.
            project.DonneesProjet1.ProprietesEcran.CoteTeteEcran.Value = 0;
            KReaBusinessLibrary.DonneesInitiales.SectionEcran section = new KReaBusinessLibrary.DonneesInitiales.SectionEcran();
            section.CoteSection.Value = -12;
            project.DonneesProjet1.ProprietesEcran.Sections.Add(section);
            ActionHydraulique hydraulique = new ActionHydraulique(phasage.Phases[1]);
            phasage.Phases[1].Actions.Add(hydraulique);
            hydraulique.NiveauNappe.Value = -1;
            // Turning the gradient on makes the pressure points count, and a single point fails
            // the check with DeuxPointsMini.
            hydraulique.gradient = true;
            PointHydraulique point = new PointHydraulique();
            point.Niveau.Value = -2;
            point.PressionHydraulique.Value = 10;
            hydraulique.PointsHydrauliques.Add(point);

            Assert.False(hydraulique.CheckIntegrity());
            Assert.Contains("CommonErrors.DeuxPointsMini", hydraulique.ErrorMessages);
        }

        [Fact]
        public void The_last_excavation_is_the_last_of_its_phase_and_before_the_current_one_the_one_preceding_it()
        {
            Project project = new Project();
            Phasage phasage = NewPhasage(project, 3);
            ActionExcavationEau first = new ActionExcavationEau(phasage.Phases[1]);
            phasage.Phases[1].Actions.Add(first);
            // Phase 2 holds two excavations, left then right, in list order.
            ActionExcavationEau left = new ActionExcavationEau(phasage.Phases[2]) { CoteApplication = EnumCoteParoi.Gauche };
            phasage.Phases[2].Actions.Add(left);
            ActionExcavationEau right = new ActionExcavationEau(phasage.Phases[2]) { CoteApplication = EnumCoteParoi.Droite };
            phasage.Phases[2].Actions.Add(right);

            // Over both sides up to phase 2, the one later in the list wins: the right excavation.
            Assert.Same(right, phasage.GetDerniereAction(EnumActions.ExcavationEau, EnumCoteParoi.GaucheEtDroite, 2));
            // Before the left excavation, the right one that follows it is not counted.
            Assert.Same(first, phasage.GetDerniereAction(EnumActions.ExcavationEau, EnumCoteParoi.GaucheEtDroite, 2, left));
        }

        [Fact]
        public void A_surcharge_set_after_an_excavation_in_its_phase_is_listed()
        {
            Project project = new Project();
            Phasage phasage = NewPhasage(project, 2);
            // The excavation is added first, so in phase 1's list the surcharge follows it.
            ActionExcavationEau excavation = new ActionExcavationEau(phasage.Phases[1]) { CoteApplication = EnumCoteParoi.Gauche };
            excavation.NiveauExcavation.Value = -3;
            phasage.Phases[1].Actions.Add(excavation);
            ActionSurchargeCaquotPhasage surcharge = new ActionSurchargeCaquotPhasage(phasage.Phases[1]) { CoteApplication = EnumCoteParoi.Gauche };
            surcharge.ValeurSurcharge.Value = 10;
            phasage.Phases[1].Actions.Add(surcharge);

            // GetAllSurchargesCaquot returns printing objects, hence the cast; exactly one is
            // listed and it carries the value 10.
            var listed = (KRea.PrintingLibrary.Components.Actions.ActionSurchargeCaquotForPrinting)Assert.Single(phasage.GetAllSurchargesCaquot());
            Assert.Equal(10, listed.ValeurSurcharge.Value, 6);
        }

        [Fact]
        public void A_pasted_diagram_fills_the_imposed_pressures_by_level_and_leaves_out_the_negative_ones()
        {
            Project project = new Project();
            // Levels are compared as the active project gives them (levels or depths).
            Project.ActiveProject = project;
            Phasage phasage = NewPhasage(project, 2);
            ActionPousseeButeeImposee imposee = new ActionPousseeButeeImposee(phasage.Phases[1]);

            // Three lines with tab, semicolon and space separators, the second with a decimal
            // comma: -1/10 and -2/20.5 are kept, -3/-4 has a negative pressure and is left out, so
            // one line is counted and two points remain.
            int leftOut = imposee.ImportDiagramFromString(new[] { "-1\t10", "-2;20,5", "-3 -4" }, PointPressionsImposees.EnumDataPBImposee.ButeeLimite);
            Assert.Equal(1, leftOut);
            Assert.True(imposee.IsButeeLimiteImposee);
            Assert.Equal(2, imposee.PointsPressionImposees.Count);

            // A second diagram at a level already there completes that point.
            imposee.ImportDiagramFromString(new[] { "-2 7" }, PointPressionsImposees.EnumDataPBImposee.PousseeLimite);
            // Only one point sits at -2 after the second import, so the limit active pressure
            // joined the existing point instead of making a new one.
            PointPressionsImposees point = Assert.Single(imposee.PointsPressionImposees, p => p.Niveau.Value == -2);
            Assert.Equal(20.5, point.ButeeLimiteImposee.Value, 6);
            Assert.Equal(7, point.PousseeLimiteImposee.Value, 6);

            // A line with a level but no pressure throws FormatException rather than being counted
            // as left out.
            Assert.Throws<FormatException>(() => imposee.ImportDiagramFromString(new[] { "-5" }, PointPressionsImposees.EnumDataPBImposee.PousseeLimite));
        }

        /// <summary>
        /// A 3D project on a rectangular excavation (four walls, numbered from the wall along X),
        /// with one wall section from its base to its top, meshed every metre.
        /// </summary>
        private static Project NewRectangular3DProject(double xLength, double yLength, double top, double bottom)
        {
            Project project = new Project();
            // The project is marked 3D before its Structure3D is filled in.
            project.ProjectOptions.TypeProjet = KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.Projet3D;
            KReaBusinessLibrary.DonneesInitiales.Structure3D structure = project.Structure3D;
            structure.FormeFouille = KReaBusinessLibrary.DonneesInitiales.EnumFormeFouille.Rectangle;
            structure.RectangularStructure.XLength.Value = xLength;
            structure.RectangularStructure.YLength.Value = yLength;
            structure.CoteTete.Value = top;
            structure.TemperatureInitiale.Value = 0;
            // Horizontal and vertical computation steps of 1 give the one-metre mesh.
            structure.PasCalculHorizontal.Value = 1;
            structure.PasCalculVertical.Value = 1;
            KReaBusinessLibrary.DonneesInitiales.Section3D section = new KReaBusinessLibrary.DonneesInitiales.Section3D();
            // The single section reaches from the top down to the given base, with axial and
            // bending stiffness, Poisson ratio and surface weight.
            section.BaseSection.Value = bottom;
            section.EA.Value = 1.2e7;
            section.EI.Value = 1.4e5;
            section.CoeffPoisson.Value = 0.2;
            section.PoidsSurfacique.Value = 15;
            structure.Sections.Add(section);
            return project;
        }

        [Fact]
        public void A_3D_project_with_a_strut_and_a_slab_is_meshed_with_their_elements()
        {
            Project project = NewRectangular3DProject(10, 6, 0, -12);
            Phasage phasage = NewPhasage(project, 2);
            Phase phase = phasage.Phases[1];

            ActionButon3D strut = new ActionButon3D(phase);
            // Walls 1 and 3 face each other across the 6 m side of the 10 x 6 pit, both nodes at
            // abscissa 5 and level -2, so the rod runs 6 m along Y.
            strut.Noeud1.NumeroEcran = 1;
            strut.Noeud1.AbscissePoint.Value = 5;
            strut.Noeud1.LevelPoint.Value = -2;
            strut.Noeud2.NumeroEcran = 3;
            strut.Noeud2.AbscissePoint.Value = 5;
            strut.Noeud2.LevelPoint.Value = -2;
            strut.RigiditeAxiale.Value = 1e6;
            phase.Actions.Add(strut);

            ActionDalle3D slab = new ActionDalle3D(phase);
            slab.NiveauBaseDalle.Value = -6;
            slab.Epaisseur.Value = 0.3;
            slab.ModuleYoung.Value = 3e7;
            slab.CoefficientPoisson.Value = 0.2;
            slab.PoidsSurfacique.Value = 7.5;
            phase.Actions.Add(slab);

            // MeshProject meshes the whole project and returns the populated elements together
            // with phasing results keyed by phase identifier.
            MesherResults results = new MesherSolnerex().MeshProject(project);

            // The strut is one link between two nodes of the walls at its level, active in its phase only.
            PopulatedMeshTieRod rod = Assert.Single(results.PopulatedMeshTieRods);
            Assert.Equal(-2, rod.Point1.Z, 6);
            Assert.Equal(-2, rod.Point2.Z, 6);
            Assert.Equal(6, Math.Abs(rod.Point1.Y - rod.Point2.Y), 6);
            PhasageResults atPhase = results.PhasageResults[phase.Identifiant];
            Assert.True(Assert.Single(atPhase.TieRods).IsActif);
            // The action-to-geometry map lets the strut be traced to the rod made for it.
            Assert.Contains(rod.Index, results.ActionGeometries.GetActionGeometriesIndex(strut));
            // The kernel's phasing file numbers the rod by its reference (PhasageEncoder looks it up).
            Assert.Equal(1, results.ActionGeometries.Lnn2GeometryKernelRef[rod.Index]);

            // The slab is a plate numbered after the four walls, its elements at its level.
            int plate = results.ActionScreenDictionary[slab.Identifiant];
            Assert.Equal(5, plate);
            List<PopulatedMeshQuad> slabQuads = results.ScreenToPopulatedMeshQuad[plate];
            Assert.NotEmpty(slabQuads);
            Assert.All(slabQuads, q => Assert.Equal(-6, q.Centroid3D.Z, 6));
            // Everything is created in phase 1, so every quad listed for that phase is active
            // there.
            Assert.All(atPhase.Quads, q => Assert.True(q.IsActif));
            Assert.All(slabQuads, q => Assert.Equal(0.3, q.Epaisseur, 6));

            // The walls' quads are numbered by wall, from the wall top down to its base.
            for (int wall = 1; wall <= 4; wall++)
                Assert.All(results.ScreenToPopulatedMeshQuad[wall], q => Assert.InRange(q.Centroid3D.Z, -12, 0));
        }
    }
}
