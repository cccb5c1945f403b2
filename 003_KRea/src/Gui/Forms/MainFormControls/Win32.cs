using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KRea.Gui.Forms.MainFormControls;

/// <summary>
/// The few Windows API calls of the script editor's rich text box: key state and the scroll
/// position messages. Where user32 is not there (Mono on Linux), the Control key state is read
/// from Windows Forms and the scroll messages do nothing (the scroll position is not kept).
/// </summary>
public static class Win32
{
    private const int VK_CONTROL = 0x11;
    private const int VK_SHIFT = 0x10;
    private const int VK_MENU = 0x12;

    /// <summary>
    /// A point in the native layout, as the scroll position messages read and write it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int X;
        public int Y;
    }

    private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

    /// <summary>
    /// State of a virtual key: the high bit (128) is set while the key is down.
    /// </summary>
    public static short GetKeyState(int virtualKey)
    {
        if (IsWindows)
        {
            return NativeGetKeyState(virtualKey);
        }
        var modifiers = Control.ModifierKeys;
        bool down = virtualKey switch
        {
            VK_CONTROL => (modifiers & Keys.Control) != 0,
            VK_SHIFT => (modifiers & Keys.Shift) != 0,
            VK_MENU => (modifiers & Keys.Alt) != 0,
            _ => false
        };
        return (short)(down ? 0x80 : 0);
    }

    public static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam)
    {
        return IsWindows ? NativeSendMessage(hWnd, msg, (IntPtr)wParam, lParam) : IntPtr.Zero;
    }

    [DllImport("user32.dll", EntryPoint = "GetKeyState")]
    private static extern short NativeGetKeyState(int virtualKey);

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    private static extern IntPtr NativeSendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
}
