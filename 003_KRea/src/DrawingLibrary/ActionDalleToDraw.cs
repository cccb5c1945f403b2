/*
 * Holds a slab action for drawing as five values set once in the constructor: parent phase, wall
 * side, bottom and top levels, and Young's modulus. Nothing here checks that bottom lies below
 * top.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary
{
    public class ActionDalleToDraw
    {
        public Phase ParentPhase { get; }
        public EnumCoteParoi CoteParoi { get; }
        public Data NiveauBas { get; }
        public Data NiveauHaut { get; }
        public Data ModuleYoung { get; }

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
