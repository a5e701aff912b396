/*
 * A base text viewer whose constructor builds the docked rich text box that subclasses fill.
 */
using System.Windows.Forms;

namespace 文本查看工具
{
    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
        }
    }
}
