/*
 * Takes the description text pasted into richTextBox1 and shows a message box for each formal
 * problem it finds, such as certain words, a missing final full stop or numerals in brackets. It
 * then extracts name-plus-reference-numeral terms from the 附图说明 section and from the text after
 * the first 具体实施方式. It groups those terms by their trailing numeral, reduces each group to one
 * shared suffix, and writes the groups and results to shuomingshufig.txt and shuomingshufigall.txt
 * in the working directory. Finally it opens 说明书分析 and hides itself. Tiquchongfu reads
 * shuomingshu.txt, which button1_Click writes, so it needs that file in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using jeiba;

namespace 超级形缺工具
{
    public partial class Form8 : Form
    {
        /// <summary>
        /// Receives the raw, unmodified box text when button1_Click starts its analysis.
        /// </summary>
        private string shuomingshuinput = "";

        public Form8()
        {
            InitializeComponent();
        }




        /// <summary>
        /// Forces a full garbage collection. On NT platforms it then calls SetProcessWorkingSetSize
        /// with -1 for both sizes, which asks Windows to trim the working set of this process.
        /// </summary>
        public void ClearMemory()//清理内存函数
        {
            GC.Collect();
            GC.SuppressFinalize(this);
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize", ExactSpelling = true,

        CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]

        private static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

        /// <summary>
        /// Returns the greatest position at which the name part of any entry occurs in
        /// mubiaostring, and reports that entry's name and numeral through the ref parameters. The
        /// name is the entry with its trailing letter or digit run removed. Ties go to the later
        /// entry because the test is &gt;=. A result of 0 can mean either no match or a match at
        /// position 0, and in the no-match case the ref values are left untouched. For example,
        /// with entries 底座1 and 支架2, where 底座 is found at 5 and 支架 at 0, the method returns 5 and
        /// sets maxstring=底座 and maxfig=1.
        /// </summary>
        public static int maxpos(string[] stringarray, string mubiaostring, ref string maxstring, ref string maxfig)
        {

            int num = 0;
            foreach (var item in stringarray)
            {
                // The first element of the find_str result is read without a check, so each entry
                // is expected to end in a run of letters or digits.
                string s1 = Regex.Replace(item, @"[\da-zA-Z]+$", "");
                string s2 = Form1.find_str("[\\da-zA-Z]+$", item)[0];

                if (mubiaostring.Contains(s1))
                {
                    int x = Form1.find_pos(s1, mubiaostring)[0];
                    if (x >= num)
                    {
                        num = x;
                        maxstring = s1;
                        maxfig = s2;
                    }

                }
            }
            return num;
        }

        /// <summary>
        /// Returns the smallest position, after startpos plus the length of the current name, at
        /// which any entry's name occurs. It returns mubiaostring.Length when no entry qualifies.
        /// Here the trailing numeral run may also contain '-'. For example, with startpos 10 and
        /// the name 底座 (length 2), only positions above 12 count.
        /// </summary>
        public static int minpos(string[] stringarray, string mubiaostring, ref string minstring, ref string minfig, ref int startpos)
        {

            int num = mubiaostring.Length;
            foreach (var item in stringarray)
            {
                string s1 = Regex.Replace(item, @"[\da-zA-Z\-]+$", "");
                string s2 = Form1.find_str("[\\da-zA-Z\\-]+$", item)[0];

                if (mubiaostring.Contains(s1))
                {
                    // This list is rebuilt for each entry, so it only lets the first qualifying
                    // position of the current entry update the minimum. Because of the <= test, a
                    // later entry wins a tie.
                    List<string> tempfig = new List<string>();
                    int[] temppos = Form1.find_pos(s1, mubiaostring);
                    foreach (var pos in temppos)
                    {
                        if (pos <= num && pos > startpos + s1.Length)
                        {

                            if (!tempfig.Contains(s2))
                            {
                                num = pos;
                                minstring = s1;
                                minfig = s2;
                                tempfig.Add(s2);
                            }

                        }

                    }


                }
            }
            return num;
        }



        /// <summary>
        /// Finds, for each numeral in a ';'-separated list of terms, the longest run of text before
        /// that numeral that still behaves like a repeated name. It returns those runs, with
        /// duplicates removed. The fig argument is only read.
        /// </summary>
        public static string[] Tiquchongfu(string inputstr, ref string fig)
        {




            // A trailing ';' yields an empty last part, and that part sorts first. For example,
            // 和散热片合拢结构716;散热片合拢结构716;重新伸出滑孔716; is rejoined as ;重新伸出滑孔716;散热片合拢结构716;和散热片合拢结构716.
            string[] tempshuzu = Regex.Split(inputstr, ";", RegexOptions.IgnoreCase);
            //对数组按照长度进行排序
            tempshuzu = tempshuzu.OrderBy(s => s.Length).ToArray();
            //将遍历的字符串数组加入进去
            inputstr = string.Join(";", tempshuzu);
            List<string> qutezhengtmpstr = new List<string>();  //存放最终的结果
            List<string> wuyongzifu = new List<string>();  //存放无用的字符串
            int[] pos = Form1.find_pos("[\\da-zA-Z\\-]+", inputstr);//找特征附图标记的位置


            // Baseline count of fig in the list. jiangju starts at this value and may be lowered
            // once, after the first widening step, and every later ratio divides by it.
            int shuailin = Form1.find_count(fig, inputstr); //    帅  
            double jiangju = shuailin;  //将帅改为将
            double lastratio = 0;  //用于存放上一次一次计算的比值，用于判断用于判断当前比值是否一直在下降
            foreach (var indexxx in pos)
            {
                // Width of the window that ends just before the numeral. The window grows leftward
                // one character at a time.
                int jinzi = 1;
                string lastjinbufen = "";
                int count = 0;
                while (indexxx >= jinzi)
                {
                    string curstr = inputstr.Substring(indexxx - jinzi, jinzi);  //从后向前开始遍历每个字符;档前字符
                    if (curstr.Contains(";"))
                    {

                        break;
                    }                                            //；加结束
                    else if (curstr.Substring(0, 1) == ";")                          //当前字符是；号，判断上一个循环是否正确
                    {
                        if (jiangju<shuailin&&lastratio==1)  //当判断截取得字符是；的时候，
                        {
                            qutezhengtmpstr.Add(lastjinbufen.Replace(";",""));
                        }
                        break;             
                    }                                                                  //分界
                    // When the window occurs more than once in the list, it is widened and the
                    // window plus fig is counted. The ratio of that count to jiangju decides the
                    // next step. For example, with jiangju 5, a count of 4 gives 0.8, which lies
                    // in (0.6,1), so the window is kept and the search for this numeral ends. A
                    // count of 5 gives 1 and widening continues. A count of 2 gives 0.4, so the
                    // previous window is restored and the search ends.
                    int cishu = Form1.find_count0(curstr, inputstr);//                
                    if (cishu > 1)
                    {
                        jinzi += 1;
                        if (indexxx - jinzi < 0)
                        {
                            break;
                        }
                        string lastjinbuferenfen = lastjinbufen;
                        lastjinbufen = inputstr.Substring(indexxx - jinzi, jinzi);
                        if (lastjinbufen.Contains(";")) {
                            lastjinbufen = lastjinbuferenfen;
                            break;                                               //如果进步得所有字符含有; 结束
                        }
                        double jiangtmpnum = Form1.find_count0(lastjinbufen + fig, inputstr);
                        count += 1;
                        // When the count is 1, the widened window is kept and widening continues
                        // if a result already exists and the window does not contain the first
                        // result. Otherwise lastjinbufen falls back to the previous window.
                        if (jiangtmpnum == 1) //如果将的数量为1，说明没有匹配上
                        {
                            if (qutezhengtmpstr.Count > 0 && !(lastjinbufen.Contains(qutezhengtmpstr[0])))
                            {
                                continue;
                            }
                            lastjinbufen = lastjinbuferenfen;
                        }
                        // Only on the first widening step, and only when the ratio is below 1,
                        // does the baseline drop to the current count.
                        if (count == 1 && jiangtmpnum / jiangju < 1)  //表示第一次找，把帅的值改为第一次得找
                        {
                            jiangju = jiangtmpnum;
                        }
                        if (jiangtmpnum > 1 && jiangtmpnum / jiangju < 1&&jiangtmpnum / jiangju>0.6)
                        {

                            qutezhengtmpstr.Add(lastjinbufen);
                            break;//把当前正确的数量保存下来，供下一次比较 （准备跳出循环）
                        }
                        else if (jiangtmpnum > 1 && jiangtmpnum / jiangju == 1)  //当前字符匹配的数量和第一次匹配的数量相同，说明该字符可以加上去，不作改变
                        {
                            continue;
                        }
                        else if (jiangtmpnum > 1 && jiangtmpnum / jiangju <= 0.4)//如果当前占比不大于0.4，说明当前新加的字符可能不是有用的  （跳出循环）
                        {
                            lastjinbufen = lastjinbuferenfen;
                            break;

                        }
                        else                                    //没几乎情况
                        {
                            lastratio = jiangtmpnum / jiangju;
                            continue;
                        }
                    }
                    else                //cishu==0||cishu==1
                    {
                        if (curstr.Length == 1&&jinzi==1) {
                            // Each run of characters that are neither digits nor ';' contributes
                            // its last k characters, where k is the length of the shortest run.
                            // For example, the runs 底座 and 支架杆 give k=2 and add 底座 and 架杆.
                            string[] findfuhao = Form1.find_str("[^\\d;]+", inputstr);  //特殊情况下要用的附号
                            findfuhao = findfuhao.OrderBy(s => s.Length).ToArray();
                            foreach (var xitem in findfuhao)
                            {
                                string xftemp = xitem.Substring(xitem.Length-findfuhao[0].Length, findfuhao[0].Length);
                                wuyongzifu.Add(xftemp);
                            }
                        }
                        // Reads the whole saved description, so this branch fails if
                        // shuomingshu.txt is missing from the working directory.
                        string shumingshuallstr = File.ReadAllText(Directory.GetCurrentDirectory() + "\\shuomingshu.txt", Encoding.UTF8);
                        int customjin = jinzi;
                        curstr= inputstr.Substring(indexxx - customjin, customjin);
                        // Ends the search for this numeral when the window already contains the
                        // first result found.
                        if (qutezhengtmpstr.Count > 0 && curstr.Contains(qutezhengtmpstr[0])) {
                            break;
                        }
                        // Widens while the window still repeats in the whole description;
                        // lastjinbufen holds the last repeated window, and the loop stops at the
                        // start of inputstr, also when the window already reaches it.
                        while (customjin < indexxx && Form1.find_count(curstr, shumingshuallstr) > 1)
                        {
                            lastjinbufen = curstr;
                            customjin += 1;
                            curstr = inputstr.Substring(indexxx - customjin, customjin);
                            if (customjin==indexxx)
                            {
                                break;
                            }

                        }
                        // The rare-window branch always ends the search for this numeral after
                        // widening against the full description.
                        break;
                    }
                }
                // lastjinbufen can still be empty when no widening took place. The Contains check
                // keeps that empty entry, like any other, from being added twice.
                if (!qutezhengtmpstr.Contains(lastjinbufen))
                {
                    qutezhengtmpstr.Add(lastjinbufen);
                }


            }
            return qutezhengtmpstr.ToArray();






        }

        /// <summary>
        /// Replaces the character at pos with '*'. For example, (1, 底座1) gives 底*1. When pos is at
        /// or past the end, the input is returned unchanged. A negative pos makes String.Remove
        /// throw.
        /// </summary>
        public static string deletezifu(int pos, string inputstr)
        {
            if (pos < inputstr.Length)
            {
                return inputstr.Remove(pos, 1).Insert(pos, "*");
            }
            else
                return inputstr;


        }
        public void tezhengtiqu()
        {
            string addir = Directory.GetCurrentDirectory();


            string uselessstr = File.ReadAllText(addir + "\\useless_word.txt", Encoding.UTF8);
            string readstr = richTextBox1.Text;
            //将原来用于匹配的字符串copy进去
            string matchstr = richTextBox1.Text;


            // Replaces Chinese and ASCII punctuation with '*', so later matches can treat it as a
            // boundary.
            readstr = Form1.Regx_replaceall(readstr, "[,;，。；、：:\\-]", "*");//这一步是为了将原来的标点置为*
            // Replaces each bracketed group, in ASCII or full-width brackets, with '#'.
            readstr = Form1.Regx_replaceall(readstr, "([\\(\\（][^\\(\\（]+[\\)\\）])", "#");//这一步时将()置为#
            // Deletes expressions built around a full-width equals sign, such as a＝3, whose sides
            // contain neither Chinese nor listed punctuation.
            readstr = Form1.Regx_replaceall(readstr, "[^\\u4e00-\\u9fa5:,;\\.。；：]+[\\＝][^\\u4e00-\\u9fa5:,;\\.。；：]+", "");
            readstr = Form1.Regx_replaceall(readstr, " ", "");
            List<int> temppos = new List<int>();
            // The word list in useless_word.txt is '|'-separated.
            string[] uselessshuzu = uselessstr.Split(new char[] { '|' });//分割不是特征字符的串
            string shuchuuserstr = readstr;

        }





        /// <summary>
        /// Runs the full analysis on the UI thread. Application.DoEvents calls let the progress bar
        /// and label repaint between stages. Every warning is informational, and the analysis
        /// continues after each one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Spaces are removed before the checks, so a phrase broken by spaces still matches.
            string str = richTextBox1.Text.Replace(" ", "");
            //首先检查说明书中是否存在敏感词：武汉，肺炎，实用新型，权利要求，句号检查
            if (str.Contains("武汉"))
            {
                MessageBox.Show("存在敏感词：" + "武汉");
            }
            if (str.Contains("肺炎"))
            {
                MessageBox.Show("存在敏感词：" + "肺炎");
            }
            if (str.IndexOf("权利要求") >= 0)
            {
                MessageBox.Show("说明书中引用了“权利要求”,不符合细则17条3款");
            }
            // Line breaks are removed so that trailing line breaks cannot hide a final 。 from the
            // end-of-text test.
            str = Regex.Replace(str, "[\\r\\n]+", "");
            if (Form1.find_count("。$", str) == 0)
            {
                MessageBox.Show("说明书末尾没有句号，请核查最新提交的说明书是否完整！");
            }
            if (str.IndexOf("实用新型") >= 0)
            {
                MessageBox.Show("说明书中存在实用新型的情况");
            }
            // Uses the raw text and matches numerals in ASCII or full-width brackets, such as (1)
            // or （12a）.
            bool youkuohao = Regex.IsMatch(richTextBox1.Text, @"[\(（]\d+[a-zA-Z]*[\)）]");
            if (youkuohao)
            {
                MessageBox.Show("说明书中的附图标记存在括号（1），应当删掉括号！");
            }


            progressBar1.Maximum = 100;
            progressBar1.Value = 0;
            Application.DoEvents();

            // The relative path resolves against the current directory, which is the same file
            // that Tiquchongfu later reads through Directory.GetCurrentDirectory.
            File.WriteAllText("shuomingshu.txt", richTextBox1.Text.Replace(" ", ""));

            string addir = Directory.GetCurrentDirectory();



            string quanliyaoqiustr = File.ReadAllText(addir + "\\quanliyaoqiu.txt", Encoding.UTF8);
            quanliyaoqiustr = quanliyaoqiustr.Replace(" ", "");
            quanliyaoqiustr = quanliyaoqiustr.Replace(".", "");
            quanliyaoqiustr = quanliyaoqiustr.Replace("(", "");
            quanliyaoqiustr = quanliyaoqiustr.Replace(")", "");
            quanliyaoqiustr = quanliyaoqiustr.Replace("（", "");
            quanliyaoqiustr = quanliyaoqiustr.Replace("）", "");
            // After spaces, dots and brackets are removed, runs of Chinese or letters, with
            // optional digits, are pulled from the claims file and joined with '，'.
            string[] allpoststr = Form1.find_str("[\\u4e00-\\u9fa5a-zA-Z]+[\\u4e00-\\u9fa5]+\\d*[\\u4e00-\\u9fa5a-zA-Z]*", quanliyaoqiustr);
            quanliyaoqiustr = string.Join("，", allpoststr.ToArray());  //将权力要求转化为一个文章的来匹配
            string readstr = shuomingshuinput = richTextBox1.Text;
            // Removes figure ranges such as 图1至2 and every bracket character, so that 底座(1) reads
            // as 底座1.
            readstr = Regex.Replace(readstr, @"图\d[至到和]\d|[\(\)\（\）]", "");//不影响前、后导致匹配错误的额情况
            // Removes embodiment labels and referring words, so that 所述底座1 and 底座1 become the same
            // term.
            readstr = Regex.Replace(readstr, @"实施例\d+|所述|前述|上述|该", "");
            //查找"具体实施方式"位置
            int[] fanganweizhi = Form1.find_pos(@"具体实施方式", readstr);
            // Everything before the first 具体实施方式 is dropped. Without that heading, the whole text
            // is kept.
            if (fanganweizhi.Length > 0)
                readstr = readstr.Substring(fanganweizhi[0], readstr.Length - fanganweizhi[0]);
            readstr = readstr.Replace(" ", "");//去掉空格
                                               //目前剩下的干扰项有图1，[2],10度,10.0
            readstr = Regex.Replace(readstr, @"图[\da-zA-Z]+|\[\d+\]|\d+度", "");
            readstr = Regex.Replace(readstr, @"图[a-zA-Z]+|比例\d+", "");
            readstr = Regex.Replace(readstr, @"\d+\.\d+", "");
            string str2 = "";

            // In .NET, Chinese characters are word characters, so \b needs a non-word character or
            // a text edge on each side of the heading, for example a heading on its own line.
            int[] a = Form1.find_pos(@"\b附图说明\b", richTextBox1.Text);
            int[] b = Form1.find_pos(@"\b具体实施方式\b", richTextBox1.Text);
            if ((a.Length == 0) | (b.Length == 0))
            {
                MessageBox.Show("说明书不存在小标题（附图说明）或（具体实施方式）！");
            }

            else
            {

                string sltmepstr = readstr;
                // The section runs from the first 附图说明 heading to the first 具体实施方式 heading. The
                // length b[0]-a[0] must not be negative, so 附图说明 has to come first.
                if (a.Length > 0 && b.Length > 0)
                    sltmepstr = richTextBox1.Text.Substring(a[0], b[0] - a[0]);
                else sltmepstr = "";


                //处理"附图说明"里面的“，”，要求成对出现
                //首先先去除图中.的影响
                sltmepstr = Regex.Replace(sltmepstr, "图中[：:]", "");
                sltmepstr = Regex.Replace(sltmepstr, "([\\u4e00-\\u9fa5]) ([\\u4e00-\\u9fa5])", "$1$2");//连续两中文中的空格
                sltmepstr = Regex.Replace(sltmepstr, "([\\da-zA-Z]) ([\\da-zA-Z])", "$1$2");//数字字母中间的空格去掉
                sltmepstr = Regex.Replace(sltmepstr, "[。. \\n\\r]+$", "");  //去除在结尾处大于等于1位的句号和空格以及回车换行（防止实施方式匹配错乱）
                sltmepstr = Regex.Replace(sltmepstr, "图\\d[^\\n]+", "");  //去除所有以图开始的并以换行截至的内容；
                sltmepstr = Regex.Replace(sltmepstr, "^ +", "");

                int[] temppositionshow = Form1.find_pos(@"\[\d+\]", sltmepstr);
                string[] tempstrshow = Form1.find_str(@"\[\d+\]", sltmepstr);
                // Only the text after the last [nnnn] paragraph marker is kept; without one the
                // whole section stays.
                if (temppositionshow.Length > 0)
                    sltmepstr = sltmepstr.Substring(temppositionshow[temppositionshow.Length - 1] + tempstrshow[tempstrshow.Length - 1].Length);


                List<string> filter = new List<string>();
                // The first pattern finds name-then-numeral entries such as 底座1. The second finds
                // numeral-then-name entries such as 1-底座. Whichever layout gives more matches is
                // used.
                string[] cisqtihuan1 = Form1.find_str("[a-zA-Z]*[\\u4e00-\\u9fa5]+[\\da-zA-Z]*[\\da-zA-Z]+[\\-—\\da-zA-Z]*[\\da-zA-Z]*", sltmepstr);
                string[] cisqtihuan2 = Form1.find_str("[\\da-zA-Z]+[\\-—\\da-zA-Z]*[\\da-zA-Z]*[a-zA-Z]*[\\u4e00-\\u9fa5]+[\\da-zA-Z]*", sltmepstr);
                if (cisqtihuan1.Length > cisqtihuan2.Length)
                {
                    // Name-first entries are already in the final form and are only deduplicated.
                    foreach (var item in cisqtihuan1)
                    {
                        if (!filter.Contains(item))
                        {
                            filter.Add(item);
                        }

                    }
                }
                else if (cisqtihuan1.Length < cisqtihuan2.Length)
                {
                    foreach (var item in cisqtihuan2)
                    {
                        // Numeral-first entries such as "1-底座" become "底座1"; the others, such as
                        // "U形架", carry no numeral and are left out.
                        string end = Regex.Replace(item, "^(\\d+[a-zA-Z]*)[\\-—]?([a-zA-Z]*[\\u4e00-\\u9fa5]+)$", "$2$1");
                        if (end != item && !filter.Contains(end))
                        {
                            filter.Add(end);
                        }
                    }
                }
                else
                {
                    // Without an isolated numeral no separator can be found either.
                    if (cisqtihuan1.Length == 0 & cisqtihuan2.Length == 0 || Form1.find_count("(?<![\\u4e00-\\u9fa5])[\\da-zA-Z']+(?![\\u4e00-\\u9fa5])", sltmepstr) == 0)
                    {

                    }
                    else
                    {
                        //标识符为中文时1位置前置两者相等，标识符是后置则刚刚相反
                        int[] cisqtihuan3 = Form1.find_pos("[a-zA-Z]*[\\u4e00-\\u9fa5]+[\\da-zA-Z]*", sltmepstr);
                        // The separator is the first character that is neither Chinese, a letter
                        // nor a digit, taken from the text between the first name and the first
                        // isolated numeral. For example, in 底座：1 the separator is '：', and the
                        // name-first branch turns 底座：1 into 底座1.
                        int[] cisqtihuan4 = Form1.find_pos("(?<![\\u4e00-\\u9fa5])[\\da-zA-Z']+(?![\\u4e00-\\u9fa5])", sltmepstr);
                        string cisqtihuan5 = sltmepstr.Substring(Math.Min(cisqtihuan3[0], cisqtihuan4[0]), Math.Abs(cisqtihuan4[0] - cisqtihuan3[0]));
                        //首先寻找第一个标识符。
                        cisqtihuan5 = Form1.find_str("[^\\u4e00-\\u9fa5\\da-zA-Z]", cisqtihuan5)[0];
                        if (cisqtihuan3[0] < cisqtihuan4[0])
                        {
                            string[] allcisqtihuan = Form1.find_str("[a-zA-Z]*[\\u4e00-\\u9fa5]+[\\da-zA-Z]*" + cisqtihuan5 + "[\\da-zA-Z]+[\\-—\\da-zA-Z']*[\\da-zA-Z]*", sltmepstr);
                            foreach (var item in allcisqtihuan)
                            {
                                string end = Regex.Replace(item, "([a-zA-Z]*[\\u4e00-\\u9fa5]+[\\da-zA-Z]*)" + cisqtihuan5 + "([\\da-zA-Z]+[\\-—\\da-zA-Z']*[\\da-zA-Z]*)", "$1$2");
                                filter.Add(end);
                            }
                        }
                        // Numeral-first layout: the separator is dropped and the numeral moves
                        // behind the name.
                        if (cisqtihuan3[0] > cisqtihuan4[0])
                        {
                            string[] allcisqtihuan2 = Form1.find_str("[\\da-zA-Z]+[\\-—\\da-zA-Z']*[\\da-zA-Z]*" + cisqtihuan5 + "[a-zA-Z]*[\\u4e00-\\u9fa5]+[\\da-zA-Z]*", sltmepstr);
                            foreach (var item in allcisqtihuan2)
                            {
                                string end = Regex.Replace(item, "([\\da-zA-Z]+[\\-—\\da-zA-Z']*[\\da-zA-Z]*)" + cisqtihuan5 + "([a-zA-Z]*[\\u4e00-\\u9fa5]+[\\da-zA-Z]*)", "$2$1");
                                filter.Add(end);
                            }
                        }

                    }
                }
                // Empty when the section headings are missing.
                str2 = string.Join(",", filter.ToArray());
            }

            //附图说明部分处理完毕 处理具体实施部分
            //去除附图部分的干扰项
            //首先匹配出终结词1234字母中文模糊匹配
            string[] shiyingjust1 = Form1.find_str("[a-zA-Z]*[\\u4e00-\\u9fa5]+[\\da-zA-Z]*[\\da-zA-Z]+[\\-—\\da-zA-Z']*[\\da-zA-Z]*", readstr);
            string shiyingjust2 = string.Join(",", shiyingjust1.ToArray());
            string shiyingjust = shiyingjust2 + "," + str2;
            progressBar1.Value = 20;
            Application.DoEvents();

            List<string> strformat = new List<string>();
            foreach (var item in shiyingjust.Split(new char[] { ',' }))
            {
                if (item != "")
                {
                    strformat.Add(item);
                }
            }
            string[] strarrayq = strformat.ToArray();
            List<string> allfigarray = new List<string>();
            // Collects each distinct trailing numeral in first-seen order. For example, 底座1, 所述底座1
            // and 支架2 give 1 and 2.
            foreach (var item in strarrayq)
            {
                if (item == "")
                {
                    continue;
                }
                string curnumfig = Form1.find_str(@"[\da-zA-Z]+[\-—\da-zA-Z']*[\da-zA-Z]*$", item)[0];
                if (!allfigarray.Contains(curnumfig))
                {
                    allfigarray.Add(curnumfig);
                }
            }
            //确定数组strarrayq中的所有不同的字母，依靠字母寻找
            List<string> fuhaotihuanshuzu = new List<string>();  //存放置换之后的数组
            List<string> tempquchong = new List<string>();       //存放置换后的remove
            int totalnum = allfigarray.Count;
            List<string> removeqitashuzu = new List<string>();//存放剩下其余的数组
            progressBar1.Value = 60;
            Application.DoEvents();


            double totalall = allfigarray.Count();
            double totalxianzai = 0;
            foreach (var mystr in allfigarray)
            {
                totalxianzai++;
                label2.Text = "";

                // Shows the first three characters of the percentage. For example, 1 of 3 gives
                // 33. and 3 of 3 gives 100. A value such as 50 has only two characters, so the
                // label stays blank for that step.
                if ((totalxianzai / totalall * 100).ToString().Length >= 3)
                {
                    label2.Text = "进度" + (totalxianzai / totalall * 100).ToString().Substring(0, 3) + "%";
                }


                Application.DoEvents();
                //开始后面要做的事情
                string tezhenf123 = "";    //存放获得的覆盖符
                List<string> quchong = new List<string>();  //存放获取的去重的数组

                // For the current numeral, quchong gathers the distinct entries that end in it.
                // tezhenf123 gathers every such entry, duplicates included, each followed by ';'.
                // The lock serialises both updates, because List<T> and the string concatenation
                // are shared across the parallel workers.
                Parallel.ForEach(strarrayq, currenttezhengfutubiaojiquchong => {
                    string figout = Form1.find_str(@"[\da-zA-Z]+[\-—\da-zA-Z']*[\da-zA-Z]*$", currenttezhengfutubiaojiquchong)[0];
                    if (figout == mystr)
                    {
                        lock (quchong)
                        {
                            if (!quchong.Contains(currenttezhengfutubiaojiquchong))
                            {
                                quchong.Add(currenttezhengfutubiaojiquchong);
                            }
                            tezhenf123 += currenttezhengfutubiaojiquchong + ";";
                        }
                    }

                });

                //去除包含覆盖字符的字符

                removeqitashuzu = strarrayq.ToList<string>();
                foreach (string item1 in quchong)
                {
                    removeqitashuzu.Remove(item1);
                }
                strarrayq = removeqitashuzu.ToArray();

                // A group is stored only when at least one entry ended in the numeral.
                if (tezhenf123 != "")
                {
                    fuhaotihuanshuzu.Add(tezhenf123);
                    tempquchong.Add(string.Join(";", quchong) + ";");
                }
            }

            //寻找最为相似的字符串
            List<string> result = new List<string>();


            foreach (var item in fuhaotihuanshuzu)
            {
                Application.DoEvents();
                progressBar1.Value = 90;
                // The trailing ';' leaves an empty last element, so countnum equals the number of
                // entries in the group.
                string[] arrayn = item.Split(new char[] { ';' });
                int countnum = arrayn.Length - 1;
                if (countnum > 1)
                {

                    string firstnum = arrayn[0];
                    int xiaweiquchu = 0;//自右向左得距离
                    int rightcount = countnum;  //存放之前假设得附图标记数量
                    string anscurstr = null;  //存放最后的标识符
                    int lastwhilenum = 0;//暂时记累计的次数进行比较
                    // Grows a suffix of the first entry from the right and counts it in the group.
                    // The loop stops when the count falls by at least 2 from the previous suffix,
                    // or reaches 1, and in both cases the suffix one character shorter is kept. It
                    // also stops when the count drops below half the entries (integer division).
                    // For example, in 左支架2;右支架2;, 支架2 occurs twice and 左支架2 once, so the result is
                    // 支架2.
                    while (rightcount >= countnum / 2)
                    {
                        xiaweiquchu++;
                        if ((firstnum.Length - xiaweiquchu) < 0)
                        {
                            // Once the suffix would pass the start of the entry, the whole entry
                            // remains the answer.
                            break;
                        }
                        anscurstr = firstnum.Substring(firstnum.Length - xiaweiquchu, xiaweiquchu);
                        string zuobianzifu = anscurstr.Substring(0, 1);
                        // Suffixes that begin with a letter, digit, dash or apostrophe are skipped
                        // without counting, so the numeral alone is never chosen.
                        if (Form1.find_count(@"[\da-zA-Z\-—']", zuobianzifu) > 0)
                        {
                            continue;

                        }
                        string xiaweiquchu2 = firstnum.Substring(firstnum.Length - xiaweiquchu + 1, xiaweiquchu - 1);
                        rightcount = Form1.find_count0(anscurstr, item);
                        if (lastwhilenum - rightcount >= 2)
                        {
                            anscurstr = xiaweiquchu2;

                            break;
                        }
                        lastwhilenum = rightcount;
                        if (rightcount == 1)
                        {

                            anscurstr = xiaweiquchu2;
                            break;
                        }

                    }
                    result.Add(anscurstr);
                }
                else
                {
                    // A group with a single entry keeps that entry unchanged.
                    result.Add(arrayn[0]);
                }
            }
            // The ';' delimiters let the (?<=;) lookbehind anchor each match at the start of a
            // result.
            string allresultstr = ";" + string.Join(";", result) + ";";
            foreach (var po in result)
            {
                // The bare name is the result with all letter and digit runs removed. For example,
                // results 底座1 and 底座2 inside ;底座1;底座2; form the group 底座1;底座2.
                string stmpstr = Regex.Replace(po, @"[\da-zA-Z]+[\-—\da-zA-Z']*[\da-zA-Z]*", "");
                // When more than one result is the bare name followed by a numeral, the name
                // carries several numerals, and those results are grouped into tempquchong as well.
                if (Form1.find_count(@"(?<=;)" + stmpstr + @"[\da-zA-Z]+[\-—\da-zA-Z']*[\da-zA-Z]*", allresultstr) > 1)
                {
                    string[] elemeted = Form1.find_str(@"(?<=;)" + stmpstr + @"[\da-zA-Z]+[\-—\da-zA-Z']*[\da-zA-Z]*", allresultstr);
                    if (!tempquchong.Contains(string.Join(";", elemeted)))
                    {
                        tempquchong.Add(string.Join(";", elemeted));
                    }
                }
            }
            // Groups are separated by blank lines, and in shuomingshufigall.txt results appear one
            // per line. Both files go to the current directory.
            File.WriteAllText("shuomingshufig.txt", string.Join("\n\n", tempquchong));
            File.WriteAllText("shuomingshufigall.txt", string.Join("\n", result));
            Application.DoEvents();
            progressBar1.Value = 100;
            说明书分析 shuomingshuanalyze = new 说明书分析();
            shuomingshuanalyze.Show();
            // The form is hidden, not closed, so its FormClosed handler does not run here.
            Hide();
        }

        /// <summary>
        /// Builds a text bar jinduzongshu characters long. It uses '&gt;' for indices 0 through
        /// jinduzhi and '=' after that. For example, (2,5) gives &gt;&gt;&gt;== and a total of 0
        /// gives an empty string.
        /// </summary>
        public string jindutiao(int jinduzhi, int jinduzongshu)
        {
            string jindu = "";
            for (int i = 0; i < jinduzongshu; ++i)
            {
                if (i <= jinduzhi)
                {
                    jindu += ">";
                }
                else
                {
                    jindu += "=";

                }
            }
            return jindu;
        }

        /// <summary>
        /// Runs Tiquchongfu on a fixed sample and discards the result. It can read shuomingshu.txt,
        /// so that file needs to exist.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string str = "130";
            string[] reststring = Tiquchongfu("的表面设置有操作控制器130操作控制器130", ref str);
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            string str = "716";
            Tiquchongfu("和散热片合拢结构716;散热片合拢结构716;重新伸出滑孔716;", ref str);
        }

        /// <summary>
        /// Opens 说明书分析 without running the analysis, so any shuomingshufig files from an earlier
        /// run stay as they were.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            Form nextform = new 说明书分析();
            nextform.Show();
            Hide();
        }

        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sample run with a repeated term. After sorting by length, the empty part created by the
        /// trailing ';' comes first.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string str = "10";
            string[] reststring = Tiquchongfu("设置打印机10;设置打印机10;所以查看打印机10;设置打印机10;", ref str);
        }

        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void richTextBox2_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void Form8_Load(object sender, EventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form8_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Opens a new jeiba.Form1 window.
            jeiba.Form1 form = new jeiba.Form1();
            form.Show();
        }

        private void Form8_Load_1(object sender, EventArgs e)
        {

        }

        private void Form8_FormClosed_1(object sender, FormClosedEventArgs e)
        {

        }
    }
}
