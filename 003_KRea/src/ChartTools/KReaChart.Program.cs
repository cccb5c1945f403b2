using System.Windows.Forms;
using KRea.CommonLibrary.SingletonClasses;
using KRea.Gui;

namespace KRea.ChartTools
{
    public partial class KReaChart
    {
        partial void ReadIsRuntime( ref bool isRuntime )
        {
            isRuntime = Program.IsRuntime;
        }

        partial void PaintFilligrane( PaintEventArgs e )
        {
            e.Graphics.DrawFilligrane( e.ClipRectangle.Width , e.ClipRectangle.Height );
        }
    }
}
