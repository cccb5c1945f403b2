using System;
using System.Drawing;

namespace KRea.DrawingLibrary
{
    /// <summary>
    /// Owns a Pen that it creates itself. Callers must not dispose the Pen obtained from the Pen
    /// property.
    /// </summary>
    class LineStyle : IDisposable
    {
        #region Attributes & Properties

        //pens must be disposed after use
        private Pen pen;

        #endregion
        #region Constructors

        /// <summary>
        /// Copies the colour and width of the shared system pen into a new pen, so the system pen
        /// itself is never wrapped or disposed.
        /// </summary>
        public LineStyle()
            : this(SystemPens.ControlText)
        {

        }

        public LineStyle(Pen pen)
            : this(pen.Color, pen.Width)
        {
        }

        public LineStyle(Color color)
        {
            pen = new Pen(color, 1.0F);
        }

        public LineStyle(Color color, float width)
        {
            pen = new Pen(color, width);
        }

        #endregion constructors
        #region getset properties
        /// <summary>
        /// Obtient ou définit la couleur du trait.
        /// </summary>
        public Color Color
        {
            get
            {
                return pen.Color;
            }
            set
            {
                // Changes the owned pen in place, so anyone holding the Pen reference sees the
                // change.
                pen.Color = value;
            }
        }

        /// <summary>
        /// Obtient ou définit l'épaisseur du trait.
        /// </summary>
        public float Width
        {
            get
            {
                return pen.Width;
            }
            set
            {
                pen.Width = value;
            }
        }

        /// <summary>
        /// Obtient le crayon associé au style de trait.
        /// </summary>
        public Pen Pen
        {
            get
            {
                return pen;
            }
        }
        #endregion

        #region IDisposable & destructor
        /// <summary>
        /// Libère les ressources système.
        /// </summary>
        private void DisposePen()
        {
            // The field is not set to null afterwards, so Dispose and the finalizer both call
            // pen.Dispose on the same object.
            if (pen != null)
            {
                pen.Dispose();
            }
        }

        /// <summary>
        /// Finalizer fallback for when Dispose is never called. GC.SuppressFinalize is not called,
        /// so the finalizer runs even after Dispose.
        /// </summary>
        ~LineStyle()
        {
            DisposePen();
        }

        public void Dispose()
        {
            DisposePen();
        }
        #endregion
    }
}
