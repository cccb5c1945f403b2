/*
 * Adapts the DevExpress SplashScreenManager to the IWaitFormManager interface. Each interface
 * member is implemented explicitly and forwards to the inherited member of the same name, adding
 * no state of its own.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using KReaBusinessLibrary;

namespace KRea.Gui;

public class KreaSplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
    : SplashScreenManager(parentForm, splashFormType, useFadeIn, useFadeOut), IWaitFormManager
{
    bool IWaitFormManager.IsSplashFormVisible => IsSplashFormVisible;

    void IWaitFormManager.ShowWaitForm() => ShowWaitForm();

    void IWaitFormManager.SendCommand(Enum cmd, object arg) => SendCommand(cmd, arg);

    void IWaitFormManager.CloseWaitForm() => CloseWaitForm();
}
