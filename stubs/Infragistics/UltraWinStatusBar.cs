// Stand-in for Infragistics.Win.UltraWinStatusBar, written from this project's callers; not
// the vendor's code. It shows the text it is given.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusBar, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
