/*
 * Wraps the DevExpress group control so that it takes part in localization, on by default through
 * IsLocalized, and reports its Name from ToString.
 */
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.CommonLibrary.GUI
{
  public class KReaGroupBox : GroupControl, ILocalizable
  {
    public bool IsLocalized { get; set; }

    public KReaGroupBox()
    {
      IsLocalized = true;
    }

    public override string ToString()
    {
      return string.Format("{0}", Name);
    }
  }
}
