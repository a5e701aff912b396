/*
 * Holds Form1's shared state fields and its startup steps: the constructor builds the controls and
 * then sets checkBox1 from a text file, and the Shown handler runs two routines in turn when
 * radioButton1 is checked.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace jeiba
{
    public partial class Form1 : Form
    {
        public static string tongzhishu = "";

        private string temp = "";
        private int start;
        private int rich2;
        private int rich3;
        private int zengliangsousuo;
        private int kaishi;
        private string bijiaotemp = "";
        private string jiebafenci = "";
        private string jiebafencitiqu = "";
        private string[] quanjutezheng;
        private bool suofufenxiisend;
        private List<int> wenben2hangshu = new List<int>();
        private List<int> wenben3weizhi = new List<int>();
        private bool shuomingshu_fenxi;
        private string temphebing = "";
        /// <summary>
        /// Anchored pattern of an optional sign then one or more digits, so "-42" matches while
        /// "4.2" does not.
        /// </summary>
        private static string regInt = @"^[+-]?\d+$";
        private ToolTip tishi = new ToolTip();

        public Form1()
        {
            InitializeComponent();
            // The comparison is exact and case-sensitive, so only the content "true" checks the
            // box; "True" or a trailing newline leaves it unchecked, and a missing file makes
            // ReadAllText throw.
            checkBox1.Checked = System.IO.File.ReadAllText("说明书提醒.txt") == "true";
        }

        /// <summary>
        /// Online mode (radioButton1, checked at every start) updates the program and the
        /// dictionaries once the form is visible.
        /// </summary>
        private void Form1_Shown(object sender, System.EventArgs e)
        {
            if (radioButton1.Checked)
            {
                zidongjiancegengxin();
                zidonggengxinciku();
            }
        }
    }
}
