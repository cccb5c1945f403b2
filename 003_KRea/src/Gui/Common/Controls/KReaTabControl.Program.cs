using KRea.CommonLibrary.SingletonClasses;

namespace KRea.Gui.Common.Controls;

public partial class KReaTabControl
{
    partial void ReadIsRuntime(ref bool isRuntime)
    {
        isRuntime = Program.IsRuntime;
    }
}
