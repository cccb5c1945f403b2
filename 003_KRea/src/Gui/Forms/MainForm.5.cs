using KRea.Gui.Common.Forms;

namespace KRea.Gui.Forms;

public partial class MainForm : BaseForm
{
}
