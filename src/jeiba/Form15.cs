/*
 * A bare window titled for problem feedback, with no controls added.
 */
using System.Windows.Forms;

namespace jeiba
{
    public class Form15 : Form
    {
        public Form15()
        {
            Text = "问题反馈";
        }
    }
}
