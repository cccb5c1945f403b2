/*
 * Pairs a start phase and an end phase of the phasing as one range, and labels the range by
 * joining both phases' tab names with a hyphen.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Helpers;

public class Enveloppe
{
    /// <summary>
    /// Constructeur sans paramètre pour compatibilité avec Sérialisation XML
    /// </summary>
    [Obsolete("Constructeur sans paramètre pour compatibilité avec Sérialisation XML", true)]
    public Enveloppe()
    {
        
    }

    public Enveloppe(Phase start, Phase end)
    {
        Start = start;
        End = end;
    }

    public Phase Start { get; }
    public Phase End { get; }

    /// <summary>
    /// Rebuilt on every read from Start and End.
    /// </summary>
    public string Name { get => Start.NomPhasePourOnglet + " - " + End.NomPhasePourOnglet; }     
}
