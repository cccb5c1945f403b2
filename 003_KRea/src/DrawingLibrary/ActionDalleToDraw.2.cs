/*
 * Holds the data needed to draw a slab action: parent phase, wall side, bottom and top levels, and
 * Young's modulus. Everything is set once in the constructor and is read-only afterwards.
 */
using System.Drawing.Drawing2D;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Math;
using KReaBusinessLibrary.Actions;


namespace KRea.DrawingLibrary
{/// <summary>
 /// Classe qui permet de dessiner les actions de type dalle
 /// </summary>

    public class ActionDalleToDraw
    {
        public Phase ParentPhase { get; }
        public EnumCoteParoi CoteParoi { get; }
        public Data NiveauBas { get; }
        public Data NiveauHaut { get; }
        public Data ModuleYoung { get; }

        /// <summary>
        /// The Data arguments are stored as the same references that were passed in, not copied
        /// with new Data.
        /// </summary>
        public ActionDalleToDraw(Phase parent, EnumCoteParoi coteParoi, Data zBas, Data zHaut, Data moduleYoung)
        {
            ParentPhase = parent;
            CoteParoi = coteParoi;
            NiveauBas = zBas;
            NiveauHaut = zHaut;
            ModuleYoung = moduleYoung;
        }
    }
}
