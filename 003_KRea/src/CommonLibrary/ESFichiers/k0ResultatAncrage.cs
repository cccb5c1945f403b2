using System;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.Classes;
using KRea.UI.Temps;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.CommonLibrary.ESFichiers
{
    /// <summary>
    /// Helper class that stores the result for an reinforcement action
    /// </summary>
    class k0ResultatAncrage
    {
        public Action action { get; set; }
        /// <summary>
        /// Result computed for this action; stored as given, with no check that it matches the
        /// action.
        /// </summary>
        public Data resultat { get; set; }

        /// <summary>
        /// initializes a new helper object
        /// </summary>
        public k0ResultatAncrage(Action action, Data resultat)
        {
            // Pairs one support action with its result so export code can write both together.
            this.action = action;
            this.resultat = resultat;
        }
    }
}
