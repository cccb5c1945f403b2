/*
 * Extends the risberme action for drawing with foot and top widths. Each width is kept in two
 * forms: an editable Data built from the constructor argument, and the argument itself, kept
 * read-only for display. The constructor passes the parent phase to the base, then sets the side,
 * base level and identifier on it.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using System;

namespace KRea.DrawingLibrary
{
    public class ActionRisbermeToDraw : ActionRisberme
    {
        private Data _largeurPied;
        private Data _largeurToit;        
        private readonly Data _largeurPiedToDisplay;
        private readonly Data _largeurToitToDisplay;

        public ActionRisbermeToDraw(KReaBusinessLibrary.Phase parentPhase, Guid identifiant, Data niveauBaseRisberme, EnumCoteParoi coteApplication, Data largeurPied, Data largeurToit) : base(parentPhase)
        {
            CoteApplication = coteApplication;
            NiveauBaseRisberme = niveauBaseRisberme;
            Identifiant = identifiant;
            // The editable widths are new Data objects, so replacing them through the setters
            // leaves the display fields pointing at the original arguments.
            _largeurPied = new Data(largeurPied);
            _largeurToit = new Data(largeurToit);

            _largeurPiedToDisplay = largeurPied;
            _largeurToitToDisplay = largeurToit;
        }

        #region Properties

        public Data LargeurPied
        {
            get { return _largeurPied; }
            set { _largeurPied = value; }
        }

        public Data LargeurToit
        {
            get { return _largeurToit; }
            set { _largeurToit = value; }
        }
        
        public Data LargeurPiedToDisplay
        {
            get { return _largeurPiedToDisplay; }
        }

        public Data LargeurToitToDisplay
        {
            get { return _largeurToitToDisplay; }
        }

        #endregion Properties
    }
}
