/*
 * Adapts the DevExpress SplashScreenManager to the IWaitFormManager interface. Each explicit
 * interface member forwards to the inherited member of the same name, so code that holds only the
 * interface can show, update and close the wait form without depending on DevExpress types.
 */
using KReaBusinessLibrary;
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace KRea.Gui
{
    /// <summary>
    /// Classe permettant de gerer l'affichage du splashscreen
    /// </summary>
    public class KreaSplashScreenManager : SplashScreenManager, IWaitFormManager
    {
        public KreaSplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut): base(parentForm , splashFormType, useFadeIn, useFadeOut)
        {
        }

        #region IWaitFormManager implementation

        bool IWaitFormManager.IsSplashFormVisible
        {
            get { return IsSplashFormVisible; }
        }

        void IWaitFormManager.ShowWaitForm()
        {
            ShowWaitForm();
        }

        /// <summary>
        /// The command and its argument reach the base manager unchanged.
        /// </summary>
        void IWaitFormManager.SendCommand(Enum cmd, object arg)
        {
            SendCommand(cmd, arg);
        }

        void IWaitFormManager.CloseWaitForm()
        {
            CloseWaitForm();
        }

        #endregion
    }
}
