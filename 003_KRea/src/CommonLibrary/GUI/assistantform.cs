/*
 * Base dialog for assistant-style menu forms: it derives from DialogForm and keeps the inherited
 * IsFormLoading flag true while its designer layout is built.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.Common.Forms
{
    /// <summary>
    /// Classe de base pour les formulaires de type menu assistant
    /// </summary>
    public class AssistantForm : DialogForm
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructeurs

        public AssistantForm()
        {
            // The flag is cleared only after InitializeComponent has finished.
            IsFormLoading = true;
            InitializeComponent();
            IsFormLoading = false;
        }

        #endregion

        #region Méthodes

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 402);
            this.Name = "AssistantForm";
            this.Text = "AssistantForm";
            this.ResumeLayout(false);
        }

        #endregion
    }    
}
