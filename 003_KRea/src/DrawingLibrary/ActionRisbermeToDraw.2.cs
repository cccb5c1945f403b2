/*
 * Drawing variant of a berm action that sets the inherited side, base level and identifier and
 * keeps the two widths twice. LargeurPied and LargeurToit hold new Data instances built from the
 * arguments and can be replaced. The ToDisplay properties return the very objects passed in, which
 * this class never reassigns after construction.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.DrawingLibrary
{
    public class ActionRisbermeToDraw : ActionRisberme
    {
        #region attributes

        private Data _LargeurPied;
        private Data _LargeurToit;
        private Data _LargeurPiedToDisplay;
        private Data _LargeurToitToDisplay;

        #endregion
        #region Constructeurs

        public ActionRisbermeToDraw(Phase parentPhase, System.Guid identifiant, 
            Data niveauBaseRisberme, EnumCoteParoi coteApplication, Data largeurPied, Data largeurToit)
            : base(parentPhase)
        {
            CoteApplication = coteApplication;
            NiveauBaseRisberme = niveauBaseRisberme;
            Identifiant = identifiant;
            _LargeurPied = new Data(largeurPied);
            _LargeurToit = new Data(largeurToit);
            _LargeurPiedToDisplay = largeurPied;
            _LargeurToitToDisplay = largeurToit;
        }

        #endregion
        #region properties

        public Data LargeurPied
        {
            get { return _LargeurPied; }
            set { _LargeurPied = value; }
        }
        public Data LargeurToit
        {
            get { return _LargeurToit; }
            set { _LargeurToit = value; }
        }
        public Data LargeurPiedToDisplay => _LargeurPiedToDisplay;

        public Data LargeurToitToDisplay => _LargeurToitToDisplay;

        #endregion
    }
}
