/*
 * Builds projects in code, writes each to a script string with V5ScriptCodec, decodes that string
 * into a new Project and checks that chosen values come back. Each test starts from
 * ProjectFixture's project, or from its empty project turned into a double wall, then adds or
 * edits actions in phases. The first test also re-encodes the decoded project and requires the
 * same text. The other tests check only the fields they set.
 */
using System.IO;
using System.Linq;
using KRea.Files;
using KRea.Files.ScriptCodec;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;

namespace FilesTests
{
    /// <summary>
    /// The project script (the script editor's text): a project written by the script codec and
    /// read back.
    /// </summary>
    public class ScriptCodecTests
    {
        /// <summary>
        /// Soil names, friction angle, water level and wall foot are asserted but never set here,
        /// so they check data that the fixture's project carries through the codec.
        /// </summary>
        [Fact]
        public void A_project_written_as_a_script_is_read_back_with_the_same_content()
        {
            Project project = ProjectFixture.NewProject();

            // Phase 1 excavates to -3 on the left, phase 2 (accidental) sets a strut at -1 and a
            // Caquot load of 10 on the right.
            Phase phase2 = project.AddNewPhase();
            phase2.IsAccidental = true;
            ActionButon buton = new ActionButon(phase2);
            buton.NiveauApplication.Value = -1;
            buton.Raideur.Value = 50000;
            phase2.Actions.Add(buton);
            ActionSurchargeCaquotPhasage caquot = new ActionSurchargeCaquotPhasage(phase2) { CoteApplication = EnumCoteParoi.Droite };
            caquot.NiveauApplication.Value = 0;
            caquot.ValeurSurcharge.Value = 10;
            phase2.Actions.Add(caquot);

            // A new codec instance is used for each call, so no state carried between encode and
            // decode can hide a loss.
            string script = new V5ScriptCodec().Encode(project);
            Project lu = new V5ScriptCodec().Decode(script);

            // Re-encoding the decoded project must give the identical string: any field the
            // encoder writes but the decoder drops or changes shows up here, beyond the few values
            // asserted below.
            Assert.Equal(script, new V5ScriptCodec().Encode(lu));
            DonneesProjet donnees = lu.DonneesProjet1;
            Assert.Equal(new[] { "Sable", "Argile" }, donnees.CouchesSol.Select(s => s.Nom));
            Assert.Equal(25, donnees.CouchesSol[1].AngleFrottement.Value);
            Assert.Equal(-2, donnees.NiveauPhreatique.Value);
            Assert.Equal(-12, donnees.ProprietesEcran.GetNiveauPiedEcran().Value);
            Assert.Equal(3, donnees.Phasage.Phases.Count);
            // Single fails if phase 1 reads back with no excavation or with more than one, so a
            // duplicated action is caught too.
            Assert.Equal(-3, ((ActionExcavationEau)donnees.Phasage.Phases[1].Actions.Single(a => a is ActionExcavationEau)).NiveauExcavation.Value);
            Phase lu2 = donnees.Phasage.Phases[2];
            Assert.True(lu2.IsAccidental);
            // OfType and Single require exactly one strut in the decoded phase 2.
            Assert.Equal(-1, lu2.Actions.OfType<ActionButon>().Single().NiveauApplication.Value);
            ActionSurchargeCaquotPhasage caquotLu = lu2.Actions.OfType<ActionSurchargeCaquotPhasage>().Single();
            Assert.Equal(EnumCoteParoi.Droite, caquotLu.CoteApplication);
            Assert.Equal(10, caquotLu.ValeurSurcharge.Value);
        }

        [Fact]
        public void The_base_level_of_the_limit_equilibrium_options_is_read_back()
        {
            // Phase 1 is a cantilever: its limit-equilibrium options compute the embedment by the
            // D method from a given base level.
            Project project = ProjectFixture.NewProject();
            // The ULS checks are switched on and the cantilever flag is set before
            // UpdateActionsAutomatiques. The next line relies on that update leaving exactly one
            // ActionCoefficientMEL in phase 1.
            project.ProjectOptions.EffectuerVerificationsELU = true;
            Phase phase1 = project.DonneesProjet1.Phasage.Phases[1];
            phase1.EcranConsole = true;
            phase1.UpdateActionsAutomatiques();
            ActionCoefficientMEL mel = phase1.Actions.OfType<ActionCoefficientMEL>().Single();
            // With the automatic method off, the D method and the custom base level below are what
            // the action holds. Only the level of -8 is asserted after the read-back.
            mel.MethodeAutomatique = false;
            mel.CalculMEL = ActionCoefficientMEL.EnumCalculMEL.MethodeD;
            mel.MethodeFicheD = ActionCoefficientMEL.EnumMethodeFicheD.NiveauPersonnalise;
            mel.NiveauBaseFiche.Value = -8;

            string script = new V5ScriptCodec().Encode(project);
            Project lu = new V5ScriptCodec().Decode(script);
            ActionCoefficientMEL melLu = lu.DonneesProjet1.Phasage.Phases[1].Actions.OfType<ActionCoefficientMEL>().Single();
            Assert.Equal(-8, melLu.NiveauBaseFiche.Value);
        }

        [Fact]
        public void A_3D_anchor_modified_with_a_maximum_force_and_no_new_prestress_is_read_back_so()
        {
            // A 3D project on a 10 x 6 pit: an anchor set in phase 1 with a prestress of 100, then
            // modified in phase 2 with a maximum force of 300 and its prestress left as it was.
            Project project = ProjectFixture.NewProject();
            // The project type is switched to 3D before the pit lengths and the 3D anchor are set.
            project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
            project.Structure3D.RectangularStructure.XLength.Value = 10;
            project.Structure3D.RectangularStructure.YLength.Value = 6;
            Phase phase1 = project.DonneesProjet1.Phasage.Phases[1];
            ActionTirantScelle3D tirant = new ActionTirantScelle3D(phase1);
            tirant.Noeud.LevelPoint.Value = -2;
            tirant.Noeud.GlobalX.Value = 5;
            tirant.Raideur.Value = 20000;
            tirant.Precontrainte.Value = 100;
            phase1.Actions.Add(tirant);
            Phase phase2 = project.AddNewPhase();
            // A Modifier action points through ActionCible at the phase 1 anchor rather than
            // creating a second one.
            ActionTirantScelle3D modification = new ActionTirantScelle3D(phase2) { TypeActivation = EnumActiverDesactiver.Modifier, ActionCible = tirant };
            modification.Raideur.Value = 20000;
            modification.ChangePrecontrainte = false;
            modification.OptionElastoplastique = true;
            modification.EffortMaximal.Value = 300;
            phase2.Actions.Add(modification);

            // This test and the ones after it only decode and assert; they do not compare a
            // re-encoded script.
            Project lu = new V5ScriptCodec().Decode(new V5ScriptCodec().Encode(project));

            ActionTirantScelle3D modificationLue = lu.DonneesProjet1.Phasage.Phases[2].Actions.OfType<ActionTirantScelle3D>().Single();
            Assert.False(modificationLue.ChangePrecontrainte);
            Assert.True(modificationLue.OptionElastoplastique);
            Assert.Equal(300, modificationLue.EffortMaximal.Value);
        }

        [Fact]
        public void A_strut_between_two_walls_working_in_traction_alone_is_read_back_so()
        {
            // A double wall whose phase 1 sets a strut between the walls at -1, working in traction
            // and not in compression.
            Project project = ProjectFixture.NewEmptyProject();
            // Replacing the options with ProjectOptionsDoubleEcran, in kN and French, turns the
            // empty project into a double-wall one.
            project.ProjectOptions = new ProjectOptionsDoubleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French);
            // The second wall's data is created and initialised before any phase is added.
            project.DonneesProjet2 = new DonneesProjet(project);
            project.DonneesProjet2.InitSource();
            // The read-back looks at Phases[1], so this added phase is expected at index 1 of the
            // first wall's phasing.
            Phase phase1 = project.AddNewPhase();
            ActionAncrageLiaison buton = new ActionAncrageLiaison(phase1) { TypeLiaison = ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton };
            buton.NiveauAncrageEcran1.Value = -1;
            buton.NiveauAncrageEcran2.Value = -1;
            buton.Raideur.Value = 50000;
            buton.TravailEnTraction = true;
            buton.TravailEnCompression = false;
            phase1.Actions.Add(buton);

            Project lu = new V5ScriptCodec().Decode(new V5ScriptCodec().Encode(project));

            // Exactly one anchor link is expected in phase 1 after decoding.
            ActionAncrageLiaison butonLu = lu.DonneesProjet1.Phasage.Phases[1].Actions.OfType<ActionAncrageLiaison>().Single();
            Assert.True(butonLu.TravailEnTraction);
            Assert.False(butonLu.TravailEnCompression);
        }

        [Fact]
        public void A_strut_between_two_walls_modified_with_a_maximum_force_is_read_back_so()
        {
            // A double wall whose phase 1 sets a strut between the walls working in compression,
            // modified in phase 2 with a maximum force of 300.
            Project project = ProjectFixture.NewEmptyProject();
            // This is the same double-wall setup as the previous test.
            project.ProjectOptions = new ProjectOptionsDoubleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French);
            project.DonneesProjet2 = new DonneesProjet(project);
            project.DonneesProjet2.InitSource();
            Phase phase1 = project.AddNewPhase();
            ActionAncrageLiaison buton = new ActionAncrageLiaison(phase1) { TypeLiaison = ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton, TravailEnCompression = true };
            buton.NiveauAncrageEcran1.Value = -1;
            buton.NiveauAncrageEcran2.Value = -1;
            buton.Raideur.Value = 50000;
            phase1.Actions.Add(buton);
            Phase phase2 = project.AddNewPhase();
            // The modification repeats the compression flag and targets the phase 1 strut.
            ActionAncrageLiaison modification = new ActionAncrageLiaison(phase2) { TypeActivation = EnumActiverDesactiver.Modifier, ActionCible = buton, TravailEnCompression = true };
            modification.Raideur.Value = 50000;
            modification.OptionElastoplastique = true;
            modification.EffortMaximal.Value = 300;
            phase2.Actions.Add(modification);

            // The decoded project must keep both phases, since the modification is read from
            // Phases[2].
            Project lu = new V5ScriptCodec().Decode(new V5ScriptCodec().Encode(project));

            // Only the elastoplastic option and the maximum force of 300 are asserted.
            ActionAncrageLiaison modificationLue = lu.DonneesProjet1.Phasage.Phases[2].Actions.OfType<ActionAncrageLiaison>().Single();
            Assert.True(modificationLue.OptionElastoplastique);
            Assert.Equal(300, modificationLue.EffortMaximal.Value);
        }

        [Fact]
        public void A_strut_working_in_traction_and_compression_modified_with_both_forces_is_read_back_so()
        {
            // Phase 1 sets a strut at -1 working in traction and compression, modified in phase 2
            // with a minimum force of -200 and a maximum force of 300.
            Project project = ProjectFixture.NewProject();
            Phase phase1 = project.DonneesProjet1.Phasage.Phases[1];
            // Both working directions are on, so a minimum and a maximum force can both apply.
            ActionButon buton = new ActionButon(phase1) { TravailEnTraction = true, TravailEnCompression = true };
            buton.NiveauApplication.Value = -1;
            buton.Raideur.Value = 50000;
            phase1.Actions.Add(buton);
            Phase phase2 = project.AddNewPhase();
            // The modification repeats both directions; the test then sets both force limits.
            ActionButon modification = new ActionButon(phase2) { TypeActivation = EnumActiverDesactiver.Modifier, ActionCible = buton, TravailEnTraction = true, TravailEnCompression = true };
            modification.Raideur.Value = 50000;
            modification.OptionElastoplastique = true;
            // A negative minimum of -200 and a positive maximum of 300 check that each value and
            // its sign come back separately.
            modification.EffortMinimal.Value = -200;
            modification.EffortMaximal.Value = 300;
            phase2.Actions.Add(modification);

            Project lu = new V5ScriptCodec().Decode(new V5ScriptCodec().Encode(project));

            // The two limits are read from the single strut of phase 2.
            ActionButon modificationLue = lu.DonneesProjet1.Phasage.Phases[2].Actions.OfType<ActionButon>().Single();
            Assert.Equal(-200, modificationLue.EffortMinimal.Value);
            Assert.Equal(300, modificationLue.EffortMaximal.Value);
        }
    }
}
