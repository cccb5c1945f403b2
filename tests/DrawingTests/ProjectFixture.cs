using System.Globalization;
using System.Threading;
using KRea.Files;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

// The drawings read the active project (a static of the program): the tests run one after the other.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DrawingTests
{
    /// <summary>
    /// The project the drawings are made of: a single wall from 0 down to -12 in a sand over a
    /// clay, water at -2, and a first phase that excavates to -3 and anchors the wall at -1.5.
    /// </summary>
    internal static class ProjectFixture
    {
        static ProjectFixture()
        {
            // The program shows an exception in a message box, which would block the run.
            typeof(ExceptionManager).GetField("silentMode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, true);
        }

        internal static Project NewProject()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            ProgramOptions.CurrentProgramOptions = new ProgramOptions { DefaultUnitSystem = EnumUnitSystem.MetricSystem1_KN };
            Localizer.Instance.Load(EnumProgramLanguage.French);

            Project project = new Project(new ProjectOptionsSimpleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French), new XmlProjectCodec());
            Project.ActiveProject = project;
            project.InitSource();

            project.DonneesProjet1.CouchesSol.Add(new Soil(0, 18, 10, 30, 0, 0, 0, 0, 0.5, 1, 1, 0.33, 3, 0, 0, 20000, 0, 0.1, 10000) { Nom = "Sable" });
            project.DonneesProjet1.CouchesSol.Add(new Soil(-6, 20, 11, 25, 10, 0, 0, 0, 0.6, 1, 1, 0.4, 2.5, 1.2, 3.1, 15000, 0, 0.1, 10000) { Nom = "Argile" });
            project.DonneesProjet1.NiveauPhreatique.Value = -2;
            ProprietesEcran ecran = project.DonneesProjet1.ProprietesEcran;
            ecran.CoteTeteEcran.Value = 0;
            ecran.CotePiedEcran.Value = -12;
            SectionEcran section = new SectionEcran();
            section.CoteSection.Value = -12;
            section.ProduitInertieSection.Value = 150000;
            section.PoidsSurfaciqueSection.Value = 5;
            ecran.Sections.Add(section);

            Phase phase = project.AddNewPhase();
            ActionExcavationEau excavation = new ActionExcavationEau(phase);
            excavation.NiveauExcavation.Value = -3;
            phase.Actions.Add(excavation);

            ActionTirant tirant = new ActionTirant(phase);
            tirant.CoteApplication = EnumCoteParoi.Droite;
            tirant.NiveauApplication.Value = -1.5;
            tirant.Raideur.Value = 20000;
            tirant.Precontrainte.Value = 0;
            tirant.Angle.Value = 20;
            tirant.LongueurUtile.Value = 8;
            tirant.LongueurScellement.Value = 6;
            phase.Actions.Add(tirant);

            project.SelectedPhaseIndex = 1;
            return project;
        }
    }
}
