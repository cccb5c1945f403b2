using System;

namespace KReaBusinessLibrary
{
    /// <summary>
    /// The wait screen shown during long jobs (the calculation): KRea.Gui.KreaSplashScreenManager
    /// routes it to the splash manager.
    /// </summary>
    public interface IWaitFormManager
    {
        bool IsSplashFormVisible { get; }
        void ShowWaitForm();
        void SendCommand(Enum cmd, object arg);
        void CloseWaitForm();
    }
}
