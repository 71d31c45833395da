/*
 * Empty class with only a default constructor, and it holds no state or behavior.
 */
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Design;

namespace TortaVo.Controls
{
    public class MyTaskDialog
    {
        public MyTaskDialog()
        {
        }
    }
}
