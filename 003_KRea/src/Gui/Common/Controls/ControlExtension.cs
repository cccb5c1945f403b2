/*
 * Scales a horizontal pixel length from the 96-DPI baseline to the control's DPI, rounding up: 10
 * at 144 DPI gives 15.
 */
using System;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls;

public static class ControlExtension
{
    public static int DpiScaledX(this Control ctrl, int x)
    {
        var g = ctrl.CreateGraphics();
        try
        {
            x = (int)Math.Ceiling((float)(x * g.DpiX / 96f));
        }
        finally
        {
            g.Dispose();
        }

        return x;
    }
}
