using System;
using System.Collections.Generic;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec
{
    /// <summary>
    /// Helper class for ES that generates the lists of construction actions of the current project
    /// </summary>
    class ProjectAnchorData
    {
        public List<KReaAction> ListeTirant { get; set; }
        public List<KReaAction> ListeButon { get; set; }
        public List<KReaAction> ListeLiaison { get; set; }
        public List<KReaAction> ListeEncastrement { get; set; }
        public List<KReaAction> ListeAppuiSurfacique { get; set; }
        public List<KReaAction> ListeLierne { get; set; }
        public List<KReaAction> ListeDalle { get; set; }

        /// <summary>
        /// Number of anchors of every type: the kernel writes one anchor result per anchor and phase.
        /// </summary>
        public int AncragesCount => ListeTirant.Count + ListeButon.Count + ListeLiaison.Count + ListeEncastrement.Count + ListeAppuiSurfacique.Count + ListeLierne.Count + ListeDalle.Count;

        /// <summary>
        /// Creates a helper object
        /// </summary>
        public ProjectAnchorData(Project project)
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
            ListeTirant = GenereListeAction(project, EnumActions.Tirant);
            ListeButon = GenereListeAction(project, EnumActions.Buton);
            ListeLiaison = GenereListeAction(project, EnumActions.AncrageLiaison);
            ListeEncastrement = GenereListeAction(project, EnumActions.Encastrement);
            ListeAppuiSurfacique = GenereListeAction(project, EnumActions.AppuiSurfacique);
            ListeLierne = GenereListeAction(project, EnumActions.Lierne);
            ListeDalle = GenereListeAction(project, EnumActions.Dalle);
        }

        /// <summary>
        /// Creates a list of all the construction actions for a given action type
        /// </summary>
        private List<KReaAction> GenereListeAction(Project project, EnumActions typeAction)
        {
            // The arguments -1 and true are passed unchanged for every action type, so all seven
            // lists are built with the same selection rule.
            List<KReaAction> result = project.DonneesProjet1.Phasage.GetAllActionsOfType(typeAction, -1, true);
            // In double-wall projects the actions of the second wall are appended after those of
            // the first, so each list holds first-wall actions then second-wall ones. Links
            // (AncrageLiaison) are taken from the first wall only, so a link is never listed
            // twice.
            if (project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && typeAction!=EnumActions.AncrageLiaison)
                result.AddRange(project.DonneesProjet2.Phasage.GetAllActionsOfType(typeAction, -1, true));
            return result;
        }
    }
}
