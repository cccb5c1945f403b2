using System;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    /// <summary>
    /// Keeps a load's level on the ground when the user moves the load to the other side of the
    /// wall: a level equal to the old side's ground top becomes the new side's ground top. Any
    /// other level is the user's and is left alone.
    /// </summary>
    public class ActionSoilLevelHelper
    {
        private readonly KReaAction _action;

        public ActionSoilLevelHelper(KReaAction action)
        {
            _action = action;
        }

        /// <summary>
        /// Called before the load takes its new side, while the action still holds the old one.
        /// With the old side at 0.00 and the new side at -2.00, a level of 0.00 is set to -2.00
        /// through setLevel, while -1.50 is kept. Nothing is set when the side does not change or
        /// the level is empty.
        /// </summary>
        public void SetNewSoilLevelIfChanged(Action<Data> setLevel, Data level, EnumCoteParoi newCote)
        {
            if (!(_action is IActionSurcharge load) || load.CoteApplication == newCote || DataHelper.IsNullOrVoid(level))
                return;

            DonneesProjet donneesProjet = _action.ParentPhase.ParentPhasage.ParentDonneesProjet;
            Data oldSoilTop = donneesProjet.GetNiveauSolToit(load.CoteApplication, _action.ParentPhase.NumeroPhase, true, true);
            Data newSoilTop = donneesProjet.GetNiveauSolToit(newCote, _action.ParentPhase.NumeroPhase, true, true);

            if (!DataHelper.IsNullOrVoid(oldSoilTop) && level.Value == oldSoilTop.Value)
                setLevel(newSoilTop);
        }
    }
}
