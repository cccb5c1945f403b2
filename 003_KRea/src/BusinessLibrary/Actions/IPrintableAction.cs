using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// An action that gives its lines to the phasing synthesis print: its own lines, then the lines
    /// of its sub-table. Every KReaAction is one.
    /// </summary>
    public interface IPrintableAction
    {
        List<string> GetStringToPrint(bool forElu);

        List<string> GetSubStringToPrint(bool inline = true);
    }

    /// <summary>
    /// An action that sets a soil (a backfill, a soil redefinition): the print gives the design
    /// values of that soil after the action's lines.
    /// </summary>
    public interface ISoilAction : IPrintableAction
    {
        /// <summary>
        /// The design values of the action's soil under the project's partial factors; null when the
        /// action has no soil yet.
        /// </summary>
        SoilDesignValues DesignValues { get; }

        /// <summary>
        /// The lines of the design values (none when there are none).
        /// </summary>
        List<string> GetStringSubToPrint(bool inline);
    }

    /// <summary>
    /// An action the phase creates and removes by itself from its settings (the MISS options, the
    /// seismic action, the MEL coefficients): the user edits it but can neither move nor remove it.
    /// </summary>
    public interface IAutomaticAction
    {
    }

    /// <summary>
    /// A surcharge applied behind the wall at a level, on one side (Caquot, Boussinesq).
    /// </summary>
    public interface IActionSurcharge
    {
        Data NiveauApplication { get; set; }

        EnumCoteParoi CoteApplication { get; set; }
    }

    /// <summary>
    /// The activation type no action carries: a deactivable action always has one
    /// (TypeActivation != Sans holds for all of them).
    /// </summary>
    public static class EnumActionTypeActivation
    {
        public const EnumActiverDesactiver Sans = (EnumActiverDesactiver)(-1);
    }
}
