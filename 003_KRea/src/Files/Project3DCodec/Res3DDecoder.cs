/*
 * Loads a project's 3D results in one pass. It first makes sure the result files are in the
 * calculation folder and gives every ordered phase an empty Resultats3D. It then reads each RES
 * file through Lire, which sends each line to the Resultats3D of the phase it names. A lambda per
 * file builds the result object, and the D, U, F, M and P helpers tag each value with its unit
 * type. Last, the wall sections are computed phase by phase. Any exception is logged and the load
 * reports failure.
 */
using System.Globalization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Resultats.Services;

namespace KRea.Files.Project3DCodec;

/// <summary>
/// Reads the results of the 3D kernel into the phases of a 3D project. The kernel writes, in the
/// calculation folder, one text file per kind of result: RES01.txt (plate node displacements),
/// RES02.txt (beam node displacements), RES03.txt (plate forces), RES04.txt (beam forces),
/// RES05.txt (soil spring states), RES06.txt (soil spring pressures), RES07.txt (tie forces),
/// RES08.txt (link forces) and RES09.txt (passive ratio of the wall sections). Each line starts
/// with the phase's number in the ordered phasing, then gives the values in the order of the
/// result line's properties. The files are taken from the project's result archive when the
/// calculation folder does not hold them.
/// </summary>
public class Res3DDecoder : IResultDecoder
{
    /// <summary>
    /// Returns true once every file present has been read and the sections computed. Returns false
    /// when RES01 is still absent after the archive step, or when anything throws. A throw partway
    /// leaves the phases holding their new, partly filled results.
    /// </summary>
    public bool ChargeResultatsProjet(Project project)
    {
        try
        {
            string dossier = Tools.GetCalculationDirectoryPath(project.ProjectFilePath);
            // The archive is opened only when RES01 is missing and an archive exists. Extraction
            // overwrites same-named files already in the folder.
            if (!File.Exists(Path.Combine(dossier, "RES01.txt")) && File.Exists(project.GetResultFilePath()))
                using (var archive = Ionic.Zip.ZipFile.Read(project.GetResultFilePath())) archive.ExtractAll(dossier, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            // Only RES01 is required; the other files are optional, because Lire skips a missing
            // one.
            if (!File.Exists(Path.Combine(dossier, "RES01.txt")))
                return false;

            // Only the first project data's phasing is used. A phase's index in this list is both
            // the phase number in the files and the index given to ComputeResultats.
            List<Phase> phases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            // The lambdas only add to these objects, so a fresh Resultats3D per phase keeps an
            // earlier load's results from piling up.
            foreach (Phase phase in phases)
                phase.Resultats3D = new Resultats3D();

            // v holds the values after the phase number. For the line "2 5 17 1 …", phase 2 gets
            // NumPlaque 5, NumPoint 17 and Ecran 1. The integer fields are truncated by the casts.
            Lire(dossier, "RES01", phases, (r, v) => r.DeplacementsPlaques.Add(new DeplacementsNoeudPlaque
            {
                NumPlaque = (int)v[0], NumPoint = (int)v[1], Ecran = (int)v[2], X = D("X", v[3]), Y = D("Y", v[4]), Z = D("Z", v[5]),
                Ux = U("Ux", v[6]), Uy = U("Uy", v[7]), Uz = U("Uz", v[8]), Un = U("Un", v[9]),
                DeltaUx = U("dUx", v[10]), DeltaUy = U("dUy", v[11]), DeltaUz = U("dUz", v[12]), DeltaUn = U("dUn", v[13])
            }));
            Lire(dossier, "RES02", phases, (r, v) => r.DeplacementsPoutres.Add(new DeplacementsNoeudPoutre
            {
                NumPoutre = (int)v[0], NumPoint = (int)v[1], X = D("X", v[2]), Y = D("Y", v[3]), Z = D("Z", v[4]),
                Ux = U("Ux", v[5]), Uy = U("Uy", v[6]), Uz = U("Uz", v[7]), DeltaUx = U("dUx", v[8]), DeltaUy = U("dUy", v[9]), DeltaUz = U("dUz", v[10])
            }));
            Lire(dossier, "RES03", phases, (r, v) => r.EffortsPlaques.Add(new EffortsPointPlaque
            {
                NumPlaque = (int)v[0], NumPoint = (int)v[1], Ecran = (int)v[2], X = D("X", v[3]), Y = D("Y", v[4]), Z = D("Z", v[5]),
                Nxx = F("Nxx", v[6]), Nyy = F("Nyy", v[7]), Nxy = F("Nxy", v[8]), Sx = F("Sx", v[9]), Sy = F("Sy", v[10]),
                Mxx = M("Mxx", v[11]), Myy = M("Myy", v[12]), Mxy = M("Mxy", v[13])
            }));
            Lire(dossier, "RES04", phases, (r, v) => r.EffortsPoutres.Add(new EffortsSectionPoutre
            {
                NumPoutre = (int)v[0], NumPoint = (int)v[1], X = D("X", v[2]), Y = D("Y", v[3]), Z = D("Z", v[4]),
                N = F("N", v[5]), Vy = F("Vy", v[6]), Vz = F("Vz", v[7]), Mx = M("Mx", v[8]), My = M("My", v[9]), Mz = M("Mz", v[10]), Nx = F("Nx", v[11]), Ny = F("Ny", v[12])
            }));
            Lire(dossier, "RES05", phases, (r, v) => r.EtatsRessorts.Add(new EtatRessortSolPlaque
            {
                NumPlaque = (int)v[0], X = D("X", v[1]), Y = D("Y", v[2]), Z = D("Z", v[3]), EtatI = (int)v[4], EtatE = (int)v[5], EtatB = (int)v[6]
            }));
            Lire(dossier, "RES06", phases, (r, v) => r.RessortsPressions.Add(new RessortsPression
            {
                Index = (int)v[0], Index2 = (int)v[1], Ecran = (int)v[2], X = D("X", v[3]), Y = D("Y", v[4]), Z = D("Z", v[5]),
                UInt = U("UInt", v[6]), UExt = U("UExt", v[7]), SmvpInt = P("SmvpInt", v[8]), SmvpExt = P("SmvpExt", v[9]),
                PaInt = P("PaInt", v[10]), PaExt = P("PaExt", v[11]), PbInt = P("PbInt", v[12]), PbExt = P("PbExt", v[13]),
                P0Int = P("P0Int", v[14]), P0Ext = P("P0Ext", v[15]), PhInt = P("PhInt", v[16]), PhExt = P("PhExt", v[17])
            }));
            // RES07 and RES08 build their values inline, tagged as a force or moment rather than
            // as values per length.
            Lire(dossier, "RES07", phases, (r, v) => r.TirantsForces.Add(new TirantsForce { Index = (int)v[0], ForceKn = new ResultDataStruct("F", v[1], EnumDataType.Effort) }));
            Lire(dossier, "RES08", phases, (r, v) => r.LiaisonsEfforts.Add(new LiaisonEffort
            {
                Index = (int)v[0], ForceX = new ResultDataStruct("Fx", v[1], EnumDataType.Effort), ForceY = new ResultDataStruct("Fy", v[2], EnumDataType.Effort), ForceZ = new ResultDataStruct("Fz", v[3], EnumDataType.Effort),
                MomentX = new ResultDataStruct("Mx", v[4], EnumDataType.Moment), MomentY = new ResultDataStruct("My", v[5], EnumDataType.Moment), MomentZ = new ResultDataStruct("Mz", v[6], EnumDataType.Moment)
            }));
            // A repeated coordinate pair within one phase overwrites the earlier ratio instead of
            // adding a second entry.
            Lire(dossier, "RES09", phases, (r, v) => r.EcransButee[new Coordinates(v[0], v[1])] = v[2]);
            // The wall sections of each phase, as the printed sections read them.
            for (int index = 0; index < phases.Count; index++)
                project.ResultsService.ComputeResultats(phases[index].Resultats3D, project.Structure3D, index);
            return true;
        }
        catch (Exception ex)
        {
            // Failures are logged at error level, and the caller sees false.
            ExceptionManager.ManageException(ex, LogLevel.ERROR);
            return false;
        }
    }

    /// <summary>
    /// A missing file adds nothing. A token that is not a number makes double.Parse throw, which
    /// ends the whole load through the caller's catch.
    /// </summary>
    private static void Lire(string dossier, string nom, List<Phase> phases, Action<Resultats3D, double[]> ajoute)
    {
        string fichier = Path.Combine(dossier, nom + ".txt");
        if (!File.Exists(fichier))
            return;
        foreach (string ligne in File.ReadAllLines(fichier))
        {
            // Runs of spaces or tabs count as one separator. Parsing uses the invariant culture,
            // so a decimal comma fails.
            double[] valeurs = ligne.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(m => double.Parse(m, CultureInfo.InvariantCulture)).ToArray();
            // A line of a phase out of the phasing is ignored.
            if (valeurs.Length < 2 || valeurs[0] < 0 || valeurs[0] >= phases.Count)
                continue;
            // A fractional phase number such as 1.7 passes the range check and is truncated to
            // phase 1.
            ajoute(phases[(int)valeurs[0]].Resultats3D, valeurs.Skip(1).ToArray());
        }
    }

    /// <summary>
    /// F and M also pass true as a fourth argument, which the other helpers leave out.
    /// </summary>
    private static ResultDataStruct D(string nom, double valeur) => new ResultDataStruct(nom, valeur, EnumDataType.Distance);

    private static ResultDataStruct U(string nom, double valeur) => new ResultDataStruct(nom, valeur, EnumDataType.Deplacement);

    private static ResultDataStruct F(string nom, double valeur) => new ResultDataStruct(nom, valeur, EnumDataType.EffortLineique, true);

    private static ResultDataStruct M(string nom, double valeur) => new ResultDataStruct(nom, valeur, EnumDataType.Moment_lineique, true);

    private static ResultDataStruct P(string nom, double valeur) => new ResultDataStruct(nom, valeur, EnumDataType.Pression);
}
