/*
 * Declares the enumerations nested in MainForm: six private sets of combo action kinds, a public
 * set of drawing area display states, a private choice among Ecran1, Ecran2 and Groupes, and the
 * steps of the project creation assistant. Only the assistant steps set any value explicitly, so
 * every other member's integer value is its position, starting at 0.
 */
using KRea.CommonLibrary.GUI;
using KRea.MainLibrary.Object;
using KRea.MainLibrary.Object.Action;
using KRea.MainLibrary.Object.Ecran;
using KRea.MainLibrary.Object.Ouvrage;
using KRea.MainLibrary.Util;
using KRea.MainLibrary.Util.CalculationKernel;
using KRea.MainLibrary.Util.DrawingTools;
using DevExpress.Utils.Localization;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraSplashScreen;
using KRea.Util.CONST;
using KReaSyntheseResultat;
using System.Drawing;
using System.Windows.Forms;
using KRea.MainLibrary.GUI.KReaClassRibbonDevExpress;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using DevExpress.XtraEditors;
using KRea.MainLibrary.Vu;
namespace KRea.MainLibrary.GUI
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Members take 0 through 6 in declaration order, so inserting or reordering entries
        /// changes the integer behind every later member.
        /// </summary>
        private enum EnumComboActionsAncragesEcran
        {
            Tirant,
            Buton,
            Encastrement,
            Lierne,
            AppuiSurfacique,
            AncrageLiaison,
            Dalle,
        }
        private enum EnumComboActionsCaracteristiquesSols
        {
            RedefinitionCouchesSols,
            PousseeButeeImposee,
            PousseeReduite,
        }
        private enum EnumComboActionsChargementsForcesMoments
        {
            SurchargeCaquot,
            SurchargeBoussinesq,
            SurchargeGraux,
            ForceLineaire,
            Moment,
            ChargesTrapezoidales
        }
        /// <summary>
        /// Holds one member, so Hydraulique is 0 and is also the default of this type.
        /// </summary>
        private enum EnumComboActionsHydraulique
        {
            Hydraulique
        }
        private enum EnumComboActionsStructureEcran
        {
            ModificationRaideurEcran,
            AssistantCorrosion,
            RehausseEcran,
            ModificationFacteurBetaD
        }
        private enum EnumComboActionsTravaux
        {
            ExcavationEau,
            Remblaiement,
            PoseBlindage,
        }
        /// <summary>
        /// The only public enum here, so code outside MainForm can name these states; AllCollapsed
        /// is 4.
        /// </summary>
        public enum EnumDrawingAreaDisplayState
        {
            ExpandedDrawingArea,
            ExpandedTopRightChart,
            ExpandedBottomLeftChart,
            ExpandedBottomRightChart,
            AllCollapsed
        }
        private enum EnumEcranDessinMainForm
        {
            Ecran1,
            Ecran2,
            Groupes
        }
        /// <summary>
        /// The explicit 0 and 1 start the sequence and the rest follow on implicitly, so
        /// OpenDefinitionCouchesSolFormEcran1 is 2 and EndAssistant is 5.
        /// </summary>
        private enum EnumEtapesAssistantCreationProjet
        {
            GoBackToProjectSelection = 0,
            OpenTitreOptionsform = 1,
            OpenDefinitionCouchesSolFormEcran1,
            OpenDefinitionCouchesSolFormEcran2,
            OpenDefinitionSectionsFormEcran,
            EndAssistant
        }
    }
}
