using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Design;
using DevComponents.Editors.DateTimeAdv;

namespace TortaVo.Controls
{
    public class MyTaskDialog
    {
        public MyTaskDialog()
        {
        }
    }
}
