using System;
using System.Collections.Generic;
using KRea.MainLibrary.Classes;
using KRea.UI.Temps;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.CommonLibrary.ESFichiers
{
    /// <summary>
    /// Helper class for ES that generates the lists of construction actions of the current project
    /// </summary>
    class k0ListAncrageProjet
    {
        public List<Action> listeTirant { get; set; }
        public List<Action> listeButon { get; set; }
        public List<Action> listeLiaison { get; set; }
        public List<Action> listeEncastrement { get; set; }
        public List<Action> listeAppuiSurfacique { get; set; }
        public List<Action> listeLierne { get; set; }
        public List<Action> listeDalle { get; set; }

        /// <summary>
        /// Creates a helper object
        /// </summary>
        public k0ListAncrageProjet(Project project)
        {
            // All seven lists are filled here, once per project; the properties keep their values
            // afterwards unless a caller replaces them.
            GenereListesActions(project);
        }

        /// <summary>
        /// Creates the lists
        /// </summary>
        private void GenereListesActions(Project project)
        {
            listeTirant = GenereListeAction(project, Action.EnumActions.Tirant);
            listeButon = GenereListeAction(project, Action.EnumActions.Buton);
            listeLiaison = GenereListeAction(project, Action.EnumActions.AncrageLiaison);
            listeEncastrement = GenereListeAction(project, Action.EnumActions.Encastrement);
            listeAppuiSurfacique = GenereListeAction(project, Action.EnumActions.AppuiSurfacique);
            listeLierne = GenereListeAction(project, Action.EnumActions.Lierne);
            listeDalle = GenereListeAction(project, Action.EnumActions.Dalle);
        }

        /// <summary>
        /// Creates a list of all the construction actions for a given action type
        /// </summary>
        private List<Action> GenereListeAction(Project project, Action.EnumActions typeAction)
        {
            // The arguments -1 and true are passed unchanged for every action type, so all seven
            // lists are built with the same selection rule.
            List<Action> result = project.DonneesProjet1.Phasage.GetAllActionsOfType(typeAction, -1, true);
            // In double-wall projects the actions of the second wall are appended after those of
            // the first, so each list holds first-wall actions then second-wall ones. Links
            // (AncrageLiaison) are taken from the first wall only, so a link is never listed
            // twice.
            if (project.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran && typeAction!=Action.EnumActions.AncrageLiaison)
                result.AddRange(project.DonneesProjet2.Phasage.GetAllActionsOfType(typeAction, -1, true));
            return result;
        }
    }
}
