using System.Windows.Forms;

namespace jeiba
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so all Form1 instances share one value; starts empty, not null.
        /// </summary>
        public static string tongzhishu = "";
    }
}
