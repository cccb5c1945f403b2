using System;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KRea.Gui.Common.Controls;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    /// <summary>
    /// Turns the side and level the user entered into the load's own values, leaving the level
    /// change to the helper. Nothing changes when no side is selected.
    /// </summary>
    public static class LoadPanelHelpers
    {
        /// <summary>
        /// Applique la logique de paires Z/Cote à l'action source (GUI).
        /// </summary>
        /// <param name="source">Action modifiée par l'utilisateur (contient les pairs Z/Cote)</param>
        /// <param name="levelHelper">Helper pour la normalisation des niveaux</param>
        public static void HandleLoadSide(IActionSurcharge source,
                                         ActionSoilLevelHelper levelHelper,
                                         KReaLabelValue txtZ,
                                         KReaRadioButton ctlCote)
        {
            // The side is written only after the level, so the helper sees the side chosen.
            if (ctlCote.SelectedItem is not null)
            {
                // Récupérer la cote souhaitée depuis l'UI
                EnumCoteParoi cote = (EnumCoteParoi)ctlCote.SelectedItem!;

                // Parser le niveau depuis le contrôle Z
                Data parsedLevel = new Data(source.NiveauApplication);
                // Starts from a copy of the current level, so unreadable text leaves that value to
                // be passed on.
                parsedLevel.TrySetValueFromDisplay(txtZ.Text, out parsedLevel);

                // Passed to the helper as the setter. An empty or void level never overwrites the
                // stored one.
                void SetLevel(Data valueToset)
                {
                    if (!DataHelper.IsNullOrVoid(valueToset))
                        source.NiveauApplication.CopyFrom(valueToset);
                }
                // Appliquer la logique centralisée
                levelHelper!.SetNewSoilLevelIfChanged(SetLevel!, parsedLevel, cote);

                // Mettre à jour la cote de l'action
                source.CoteApplication = cote;
            }
        }
    }
}
