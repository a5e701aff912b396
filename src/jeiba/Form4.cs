/*
 * A bare window whose constructor only sets the title 关于.
 */
using System.Windows.Forms;

namespace jeiba
{
    public class Form4 : Form
    {
        public Form4()
        {
            Text = "关于";
        }
    }
}
