/*
 * A bare window whose constructor sets only its title.
 */
using System.Windows.Forms;

namespace jeiba
{
    public class Form7 : Form
    {
        public Form7()
        {
            Text = "Form7";
        }
    }
}
