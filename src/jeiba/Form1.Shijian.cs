/*
 * Event handlers for a claims-checking window. richTextBox3 holds the claims text, richTextBox4 is
 * a search box and richTextBox2 shows results. Term lists are passed between steps through
 * tezheng.txt and tezheng1.txt in the working directory. The term-inconsistency step copies the
 * first into the second, and the later first-occurrence and position-relation steps require it.
 * The first-occurrence step fills the parallel lists wenben3weizhi and wenben2hangshu and sets
 * suofufenxiisend; the double-click and locate handlers then use these to flash the matching spot
 * in the claims. Closing the form empties the working files again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Diagnostics;
using System.Linq;

using JiebaNet.Segmenter.PosSeg;
using JiebaNet.Segmenter;
using 文本查看工具;
using 超级形缺工具;
using Loading;

using System.Management;



namespace jeiba
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the terms similar to the selected claims text in a new Form6, joined by a
        /// full-width semicolon. The flag temp only records whether the "select text" message was
        /// shown, so nothing else runs after it.
        /// </summary>
        private void 模糊查找ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int temp = 0;
            if (richTextBox3.SelectedText.Length == 0)
            {
                MessageBox.Show("请选中文本");
                temp = 1;
            }
            if (temp == 0)
            {
                List<string> listsimily = xiangsitezheng(richTextBox3.SelectedText);
                if (listsimily.Count == 0)
                {
                    // With no match, one placeholder entry is shown instead of an empty window.
                    listsimily.Add("无相似特征");

                }
                Form6 fm = new Form6();

                fm.richTextBox1.Text = String.Join("；", listsimily.ToArray());
                fm.Show();
                

            }

        }


        /// <summary>
        /// The terms of tezheng.txt similar to chazhao: similarity 50–99 by LevenshteinDistance, or a
        /// longer term ending with it.
        /// </summary>
        private List<string> xiangsitezheng(string chazhao)
        {
            List<string> listsimily = new List<string>();
            var curpath = Directory.GetCurrentDirectory();
            var tezheng = File.ReadAllText(curpath + "\\tezheng.txt", Encoding.UTF8);
            // Every term in tezheng.txt is a run of Chinese characters, digits and word
            // characters. Any other character, such as "*", "#" or a line break, separates terms.
            string[] tezhengsplit = find_str(@"[\u4e00-\u9fa5\d\w]+", tezheng);
            foreach (var one in tezhengsplit)
            {
                // The percentage is scaled to 0–100 and rounded by Convert.ToInt32, which rounds
                // halves to the even neighbour (62.5 becomes 62).
                var result = Convert.ToInt32(LevenshteinDistance.Instance.LevenshteinDistancePercent(chazhao, one) * 100);
                if (result >= 50 && result < 100)
                {
                    listsimily.Add(one);

                }
                // IndexOf finds the first occurrence, so this accepts a term only when that first
                // occurrence ends it: "螺栓" in "固定螺栓" gives 2 + 2 = 4, the length, and is added.
                // "板" in "板底板" gives 0 + 1 ≠ 3 and is not. A term that passes both tests is added
                // twice.
                if (one.Contains(chazhao)&&one!= chazhao&& one.IndexOf(chazhao)+ chazhao.Length==one.Length)
                {
                    listsimily.Add(one);

                }
            }
            return listsimily;
        }

        /// <summary>
        /// The fuzzy half of the search box: highlights in richTextBox3 every occurrence of each
        /// term similar to richTextBox4's text.
        /// </summary>
        private void mohuchazhao()
        {
            // Reads tezheng.txt again through xiangsitezheng on every call. The selection is left
            // on the last marked span.
            foreach (var one in xiangsitezheng(richTextBox4.Text))
            {
                foreach (var one2 in find_pos0(one, richTextBox3.Text))
                {
                    richTextBox3.SelectionStart = one2;
                    richTextBox3.SelectionLength = one.Length;
                    richTextBox3.SelectionBackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Starts the program, waits for it to exit and discards its error output. Only standard
        /// error is redirected, and UseShellExecute must be false for that. The calling thread is
        /// blocked until the child ends.
        /// </summary>
        public static void runScript(string fileName, string arguments)
        {
            Process p = new Process();
            try
            {
                p.StartInfo.FileName = fileName;//不建议直接运行bat，运行bat内指定的exe
                p.StartInfo.Arguments = arguments;//exe需要的参数字符串
                p.StartInfo.UseShellExecute = false;//必须禁用操作系统外壳程序
                p.StartInfo.RedirectStandardInput = false;
                p.StartInfo.RedirectStandardOutput = false;
                p.StartInfo.RedirectStandardError = true;//重定向错误输出
                p.StartInfo.CreateNoWindow = false;

                p.Start();
                // The error output is read to its end, so a full pipe cannot block the child.
                p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
            finally { p.Close(); }

        }

        private void 进行文本编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The RTF written here is the file that 格式刷新 loads back into richTextBox3, so edits
            // made in the opened program return through that button.
            var aa = Application.StartupPath + "\\权利要求.rtf";
            richTextBox3.SaveFile(aa, RichTextBoxStreamType.RichText);
            Process.Start(aa);

        }

        private void button31_Click(object sender, EventArgs e)
        {
            
           
            // The result goes to richTextBox2, and the claims stay unchanged. One level of half-
            // or full-width parentheses is removed with its contents. "所述的" is listed before "所述"
            // so the longer form is taken whole. The lookbehind keeps the "该" of "应该". Example:
            // "所述的支架(1)固定于该底座" becomes "支架固定于底座".
            richTextBox2.Text = Regex.Replace(richTextBox3.Text, @"[\(\（][^\)\）\(\）]+[\）\)]|所述的|所述|上述的|上述|(?<!应)该|前述的|前述", "");

        }

        private void button32_Click(object sender, EventArgs e)
        {
            tezhengtiqu();
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            // The delegate only sleeps for ten seconds and does no work.
            LoadingHelper.ShowLoading("正在初始化请稍后", this, new ParameterizedThreadStart((o) =>
            {
                Thread.Sleep(10000);//耗时加载的时候
              
              
            }));
        }

        private void richTextBox2_TextChanged_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Spins, calling Application.DoEvents, so the window keeps painting and handling input
        /// during the wait. Events queued in that time, such as further clicks, are handled inside
        /// this loop. The CPU stays busy throughout.
        /// </summary>
        public static void Delay(int milliSecond)
        {
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)  //毫秒
            {
                Application.DoEvents();
            }

        }
        private void richTextBox2_MouseDown(object sender, MouseEventArgs e)
        {
            // Acts only on a left double-click after the first-occurrence analysis has filled the
            // two parallel lists.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (suofufenxiisend)
                {
                    // The first character of the caret's line, turned back into a line number plus
                    // one, gives the 1-based display line. This is the same numbering stored into
                    // wenben2hangshu by Button3_Click_4.
                    var rowIndex = richTextBox2.GetFirstCharIndexOfCurrentLine();
                    rowIndex = richTextBox2.GetLineFromCharIndex(rowIndex) + 1;

                    var hangshu = wenben2hangshu.ToArray();
                    var weizhi = wenben3weizhi.ToArray();
                    int num = 0;
                    int ii = 0;
                    int nextpos = 0;
                    // num is the index shared by hangshu and weizhi. Every entry whose line
                    // matches is flashed in turn, not only the first.
                    foreach (var one in hangshu)
                    {
                        if (rowIndex == one)
                        {

                            ii = 1;

                            while (ii <= 2)
                            {

                                // The highlighted span ends at the first non-Chinese character
                                // after the recorded position, usually the punctuation that ends
                                // the term.
                                foreach (var one2 in find_pos(@"[^\u4e00-\u9fa5]", richTextBox3.Text))
                                {
                                    if (one2 > weizhi[num])
                                    {

                                        nextpos = one2;
                                        break;
                                    }



                                }
                                // When no later non-Chinese character was found, ten characters
                                // are selected. Example: a term at 40 followed by "，" at 43
                                // selects 40–42.
                                if (nextpos == 0)
                                {
                                    nextpos = weizhi[num] + 10;
                                }

                                // The caret is shown alone for 200 ms, then the span for 200 ms.
                                // Two passes make it blink. Focus is set each time because a
                                // RichTextBox hides its selection while unfocused.
                                richTextBox3.SelectionStart = weizhi[num];
                                richTextBox3.SelectionLength = 0;
                                richTextBox3.Focus();
                                Application.DoEvents();
                                Delay(200);
                                richTextBox3.SelectionStart = weizhi[num];
                                richTextBox3.SelectionLength = nextpos - weizhi[num];
                                richTextBox3.Focus();
                                Application.DoEvents();
                                Delay(200);
                                ii = ii + 1;
                            }



                        }
                        num = num + 1;
                    }
                }


               




            }
        }

        private void 问题定位ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same lookup as the double-click handler, for the caret's current line. It blinks
            // three times between an eight-character and a one-character selection, 500 ms each.
            if (suofufenxiisend)
            {
                var rowIndex = richTextBox2.GetFirstCharIndexOfCurrentLine();
                rowIndex = richTextBox2.GetLineFromCharIndex(rowIndex) + 1;

                var hangshu = wenben2hangshu.ToArray();
                var weizhi = wenben3weizhi.ToArray();
                int num = 0;
                int jj = 0;
                foreach (var one in hangshu)
                {
                    if (rowIndex == one)
                    {

                        jj = 1;

                        while (jj <= 3)
                        {
                            

                            richTextBox3.SelectionStart = weizhi[num];
                            richTextBox3.SelectionLength = 8;
                            richTextBox3.Focus();
                            Application.DoEvents();
                            Delay(500);
                            richTextBox3.SelectionStart = weizhi[num];
                            richTextBox3.SelectionLength = 1;
                            richTextBox3.Focus();
                            Application.DoEvents();
                            Delay(500);
                            jj = jj + 1;
                        }



                    }
                    num = num + 1;
                }
            }

        }





        private void button3_Click_2(object sender, EventArgs e)
        {

            Form7 fm7 = new Form7();
            fm7.Show();

           

        }




         
        private void enter(object sender, EventArgs e)
        {

        }
        
        private void button19_Click_1(object sender, EventArgs e)
        {
            // Steps backwards through exact matches of richTextBox4's text. It selects the last
            // occurrence that begins before the caret.
            start = richTextBox3.SelectionStart;
            start = richTextBox3.SelectionStart;
            List<int> helplist = new List<int>();
            var text = richTextBox4.Text;

            // A caret at the very start counts as the end of the text, so the search wraps to the
            // last occurrence.
            if (start <= 0)
            {
                start = richTextBox3.Text.Length;
            }
            int[] pos = find_pos0(text, richTextBox3.Text);
            if (pos.Length == 0)
            {
                MessageBox.Show("没有该词");
                return;
            }
            else
            {
                // The loop stops at the first position not before start, so it treats the
                // positions as ascending. Example: positions 5, 20 and 37 with the caret at 25
                // collect 5 and 20, and 20 is selected.
                for (int i = 0; i < pos.Length; i++)
                {
                    if (pos[i] < start)
                    {

                        helplist.Add(pos[i]);
                    }
                    else
                    {
                        break;
                    }

                }

                // A caret at or before the first occurrence wraps around to the last one.
                if (helplist.Count == 0)
                {
                    helplist.Add(pos[pos.Length - 1]);
                }
                {

                    int[] pos2 = helplist.ToArray();

                    richTextBox3.SelectionStart = pos2[pos2.Length - 1];
                    // start keeps the chosen position, but the next call overwrites it with the
                    // selection start first.
                    start = pos2[pos2.Length - 1];
                    richTextBox3.SelectionLength = text.Length;
                    richTextBox3.Focus();
                }


            }

        }

        /// <summary>
        /// In-place bubble sort. bijiao decides whether a pair is swapped. After pass i, the last i
        /// + 1 entries no longer move.
        /// </summary>
        static void BubbleSort(string[] arr)
        {
            for (int i = 0; i < arr.Length - 1; i++)
            {
                //依次对比两个数，大的靠后
                for (int j = 0; j < arr.Length - i - 1; j++)
                {
                    if (bijiao(arr[j], arr[j + 1]))
                    {
                        string temp = arr[j];
                        arr[j] = arr[j + 1];
                        arr[j + 1] = temp;
                    }
                }
            }

        }



        private void 粘贴ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Pasting changes richTextBox4, which starts the highlight search in
            // richTextBox4_TextChanged.
            richTextBox4.Paste();
        }



        /// <summary>
        /// With bijiaogang this orders "N-M" entries by N, then by M. Example: {"3","2-5","2-3"}
        /// becomes {"2-5","2-3","3"} after the first pass and {"2-3","2-5","3"} after the second.
        /// </summary>
        static void BubbleSortgang(string[] arr)
        {
            for (int i = 0; i < arr.Length - 1; i++)
            {
                //依次对比两个数，大的靠后
                for (int j = 0; j < arr.Length - i - 1; j++)
                {
                    if (bijiaogang(arr[j], arr[j + 1]))
                    {
                        string temp = arr[j];
                        arr[j] = arr[j + 1];
                        arr[j + 1] = temp;
                    }
                }
            }
        }

        

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void richTextBox2_MouseHover(object sender, EventArgs e)
        {
            // rich3 and rich2 make hovering move focus only once per change of box. Hovering
            // richTextBox2 focuses it and sets its tooltip until richTextBox3 is hovered, which
            // resets rich3, and the reverse.
            if (rich3 == 0)
            {
                richTextBox2.Focus();
                rich3 = rich3 + 1;
                // tishi is one shared ToolTip. Every hover handler rewrites its delays, so the
                // last control hovered sets the timing for all of its tips.
                ToolTip t = tishi;
                t.AutoPopDelay = 5000;
                t.InitialDelay = 500;
                t.ReshowDelay = 500;
                // 设置工具的啥时候可用
                t.ShowAlways = true;
                t.SetToolTip(this.richTextBox2, "双击出问题的行，可以在权利要求中进行问题定位，必须双击某个句子的句号所在行！");
            }

            rich2 = 0;


        }

        private void richTextBox3_MouseHover(object sender, EventArgs e)
        {
            if (rich2 == 0)
            {
                richTextBox3.Focus();
                rich2 = rich2 + 1;
            }
            rich3 = 0;
        }

        private void button10_MouseHover(object sender, EventArgs e)
        {
            // Only the shared delays change here. No text is set for button10.
            ToolTip t = tishi;
            t.AutoPopDelay = 10000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
        }

        private void button32_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = tishi;
            t.AutoPopDelay = 10000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
            t.SetToolTip(this.button32, "此功能可以将1a 1b 1c 2 3 4转化成1a-1c、2-4");
        }

        private void button31_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = tishi;
            t.AutoPopDelay = 10000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
            t.SetToolTip(this.button31, "可以去掉技术特征中的(所述，该，上述)以及所有括号，方便撰写通知书");
        }

        private void button4_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = tishi;
            t.AutoPopDelay = 10000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
            t.SetToolTip(this.button4, "权利要求分析第2部，技术术语不一致分析！");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // tezheng.txt must hold the freshly extracted terms by the time ShowLoading returns,
            // because it is read right after.
            LoadingHelper.ShowLoading("正在进行术语不一致分析请稍后", this, new ParameterizedThreadStart((o) =>
            {
                tezhengtiqu();
            }));
            // Steps 3 and 4 read the extracted terms from tezheng1.txt.
            string tezheng = File.ReadAllText(Directory.GetCurrentDirectory() + "\\tezheng.txt", Encoding.UTF8);
            File.WriteAllText(Directory.GetCurrentDirectory() + "\\tezheng1.txt", tezheng);
            List<string> buyizhi = new List<string>();
            // Terms are split on "*" and "#". Each one is compared with all terms again, and
            // tezheng.txt is reread once per term.
            foreach (string one in find_str(@"[^\*#]+", tezheng))
            {
                foreach (string one2 in xiangsitezheng(one))
                {
                    // A pair counts once in either order. If "螺栓" and "固定螺栓" are each similar to
                    // the other, only the first pair found is kept.
                    if (!buyizhi.Contains(one2 + "——" + one) && !buyizhi.Contains(one + "——" + one2))
                    {
                        buyizhi.Add(one + "——" + one2);
                    }
                }
            }
            richTextBox2.Text = "术语不一致分析：\n" + string.Join("\n", buyizhi.ToArray());
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label5_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = tishi;
            t.AutoPopDelay = 5000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
            t.SetToolTip(this.label5, "选择在线模式可以实时更新词库和软件；选择离线模式不能更新词库和软件，每次打开软件都会默认为在线模式");
        }

        private void radioButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = tishi;
            t.AutoPopDelay = 5000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
            t.SetToolTip(this.radioButton1, "可以自动更新词库和软件");
        }

        private void radioButton2_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = tishi;
            t.AutoPopDelay = 5000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
            t.SetToolTip(this.radioButton2, "脱机状态下不连接服务器");
        }

        private void label4_Click(object sender, EventArgs e)
        {
            // Form4 is shown modally, so this handler waits until it closes.
            MessageBox.Show("欢迎使用超级形缺工具");
            Form4 fm4 = new Form4();
            fm4.ShowDialog();

        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Setting the flag stops FormClosing from asking about the specification check.
            shuomingshu_fenxi = true;
            Form8 fm8 = new Form8();
            fm8.Show();
        }

        private void 权利要求添加附图标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            callButtonEvent(button7,"OnClick");
        }

       

        private void 添加附图标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            

        }

        private void 加载附图标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void button23_KeyDown(object sender, KeyEventArgs e)
        {
            
        }




        private void richTextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 colours every occurrence of the selection with textBox10's background colour. F2
            // sets them back to white.
            if (e.KeyCode == Keys.F1)
            {
                int p = richTextBox3.SelectionStart;
                int le = richTextBox3.SelectionLength;

                if (richTextBox3.SelectedText.Length > 0)
                {

                    int[] pos = find_pos0(richTextBox3.SelectedText, richTextBox3.Text);

                    foreach (var one in pos)
                    {

                        richTextBox3.SelectionStart = one;
                        // Setting SelectionStart keeps the current length, so each occurrence is
                        // coloured over the length of the original selection.
                        richTextBox3.SelectionLength = richTextBox3.SelectionLength;
                        richTextBox3.SelectionBackColor = textBox10.BackColor;
                        richTextBox3.Focus();
                        

                    }
                }
                // Restores the user's selection after the loop has moved it.
                richTextBox3.SelectionStart = p;
                richTextBox3.SelectionLength = le;
                richTextBox3.Focus();
            }

           
           
            if (e.KeyCode == Keys.F2)
            {
                int p = richTextBox3.SelectionStart;
                int le = richTextBox3.SelectionLength;

                if (richTextBox3.SelectedText.Length > 0)
                {

                    int[] pos = find_pos0(richTextBox3.SelectedText, richTextBox3.Text);

                    foreach (var one in pos)
                    {

                        richTextBox3.SelectionStart = one;
                        richTextBox3.SelectionLength = richTextBox3.SelectionLength;
                        richTextBox3.SelectionBackColor = Color.White;
                       

                    }
                }
                richTextBox3.SelectionStart = p;
                richTextBox3.SelectionLength = le;
                richTextBox3.Focus();
               
            }


        }


       
        private void 添加附图标记ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            int selectpos = richTextBox3.SelectionStart;
            int num = 0;
            int suc=0;
            if (richTextBox3.SelectedText.Length == 0)
            {
                MessageBox.Show("没有选中文本");
            }
            else
            {
                string biaoji = "";
                // When this file holds exactly "没有分析过附图", biaoji stays empty. No line can then
                // match, and the "not found" message follows.
                string fujianjieguo = File.ReadAllText(Directory.GetCurrentDirectory() + "\\shifoufutufenxi.txt", Encoding.UTF8);
                if(fujianjieguo!= "没有分析过附图")
                {
                    biaoji = File.ReadAllText(Directory.GetCurrentDirectory() + "\\shuomingshufigall.txt", Encoding.UTF8);
                }
                // Wraps each run of digits, letters and hyphens not followed by a Chinese
                // character in parentheses. Example: "支架1" becomes "支架(1)", and "支架10a-2" becomes
                // "支架(10a-2)".
                biaoji = Regex.Replace(biaoji, @"([\da-zA-Z\-]+)(?![\u4e00-\u9fa5])", "($1)");
                string[] whole = find_str(@"[^\n]+", biaoji);

                string resulttect = richTextBox3.Text;

                int[] pos6 = find_pos0(richTextBox3.SelectedText, richTextBox3.Text);

                // num counts the occurrences before the selection start. Each of them grows by bi
                // when replaced, so the caret is shifted by num × bi. Example: occurrences at 5
                // and 30 with the selection at 30 give num 1. With "支架(1)", bi is 3 and the caret
                // lands at 33.
                foreach (var onepp in pos6)
                {
                    if (onepp < selectpos)
                    {
                        num = num + 1;
                    }

                }

                int bi = 0;

                foreach (var one in whole)
                {
                    // A line is accepted when its first name run is at most one character longer
                    // than the selection; a line without one, such as a blank "\r", counts as 0.
                    int sd = (find_str(@"[\u4e00-\u9fa5a-zA-Z]+", one).FirstOrDefault() ?? "").Length;
                    if (one.Contains(richTextBox3.SelectedText)&&sd-richTextBox3.SelectedText.Length<=1)
                    {
                        // Every occurrence in the whole text is replaced, not only the selected
                        // one. Only the first qualifying line is used.
                        resulttect = resulttect.Replace(richTextBox3.SelectedText, one);
                        bi = one.Length - richTextBox3.SelectedText.Length;
                        suc = 1;
                        break;
                    }
                }
               
                // Assigning Text loads plain text, so earlier background highlights in
                // richTextBox3 are cleared.
                richTextBox3.Text = "";
                richTextBox3.Text = resulttect;
                richTextBox3.SelectionStart = selectpos + num * bi;
            }
            // suc is also 0 when nothing was selected, so this message follows the "no selection"
            // one.
            if(suc==0)
            {
                MessageBox.Show("没有找到附图标记");
            }


        }

        private void 换肤ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 驳回案由自动生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }



        private void KillProcess(string processName)
        {
            // ProcessName carries no ".exe" extension, so processName must be given without it.
            // Every process with that exact name is killed.
            Process[] processes = Process.GetProcesses();

            foreach (Process process in processes)
            {
                if (process.ProcessName == processName)
                {
                    process.Kill();
                }
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            

            // Paths here are relative to the working directory, the same base as
            // Directory.GetCurrentDirectory.
            if (Directory.Exists("更新"))
            {
                Directory.Delete("更新",true);
            }
                
            if (File.Exists(Directory.GetCurrentDirectory() + "\\更新.exe"))
            {
                Process.Start(Directory.GetCurrentDirectory() + "\\更新.exe");

            }
            else
            {
                // With no 更新.exe yet, it is created as a copy of 1.exe before being started.
                File.Copy("1.exe", "更新.exe");
                Process.Start(Directory.GetCurrentDirectory() + "\\更新.exe");
            }

            // Environment.Exit ends the process at once, without running Form1_FormClosing.
            Environment.Exit(0);
        }



        private void shuomingshugaoliang()
        {
            // temp records the string that was highlighted, so qushuomingshugaoliang can clear
            // those spans after richTextBox4 has changed.
            temp = "";
            string test = richTextBox4.Text;
            int[] pos = find_pos0(test, richTextBox3.Text);
            foreach (var one in pos)
            {


                richTextBox3.SelectionStart = one;
                richTextBox3.SelectionLength = test.Length;
                richTextBox3.SelectionBackColor = Color.LightPink;
              

            }
            temp = test;
        }

        private void qushuomingshugaoliang()
        {
            // Only spans of the previous search string are set back to white. Green marks that
            // mohuchazhao put on other terms stay.
            string test = temp;
            int[] pos = find_pos0(test, richTextBox3.Text);
            foreach (var one in pos)
            {


                richTextBox3.SelectionStart = one;
                richTextBox3.SelectionLength = test.Length;
                richTextBox3.SelectionBackColor = Color.White;


            }

        }


        private void richTextBox4_TextChanged(object sender, EventArgs e)
        {
            // A new Task is built per event because a Task can be run only once. It runs on this
            // UI thread, since it changes richTextBox3. The task sets zengliangsousuo to 0 while
            // it runs, so edits during a pass do not start another pass. The first edit always
            // starts one through kaishi.
            var task=new System.Threading.Tasks.Task(()=>
            {
                zengliangsousuo = 0;
                qushuomingshugaoliang();
              
                shuomingshugaoliang();
               
                zengliangsousuo = 1;
                // The fuzzy pass runs only when the text grew against bijiaotemp, the text of the
                // previous pass. Typing "螺栓" after "螺" runs it, and deleting back to "螺" does not.
                if (richTextBox4.Text.Length > bijiaotemp.Length)
                {
                    qushuomingshugaoliang();
                    shuomingshugaoliang();

                    mohuchazhao();
                }
                bijiaotemp = richTextBox4.Text;

            });

            if(kaishi==0)
            {
                task.RunSynchronously();
                kaishi = kaishi + 1;
            }
            else if (zengliangsousuo == 1)
            {
                
                task.RunSynchronously();


            }
           
        }



        private void 校验特征提取ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           

            
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            // With "No", Environment.Exit ends the process at once, so the file cleanup below runs
            // only when the dialog is skipped. "Yes" cancels the close and runs the specification
            // check instead, keeping the files.
            if (!shuomingshu_fenxi & ! checkBox1.Checked)
            {

                if (MessageBox.Show("系统检测到没有核查说明书内容，是否继续核查说明书？", "！！提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = true;
                    button7.PerformClick();
                    return;
                }
                else
                {
                    e.Cancel = false;//如果取消关闭，则x.Cancel=true
                    System.Environment.Exit(0);
                }

            }


            // Emptying these files means Button3_Click_4 and Button8_Click_1 show the
            // "需要（术语不一致分析）" message until the inconsistency step runs again.
            File.WriteAllText(Directory.GetCurrentDirectory() + "\\tezheng1.txt", @"");
            File.WriteAllText(Directory.GetCurrentDirectory() + "\\guolvclaim.txt", @"");
            File.WriteAllText(Directory.GetCurrentDirectory() + "\\tezheng.txt", @"");

            // temphebing is a file path kept by the form. It is deleted only when not empty.
            if (temphebing.Length > 0)
            {
                File.Delete(temphebing);//给删了
            }

            KillProcess("超级形缺工具");


        }

        private void 特征提取ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Removes the line break before "1.", drops ASCII spaces, collapses blank lines and
            // turns full-width parentheses into half-width ones. Example: "权利要求书\n\n1.一种（见图1）"
            // becomes "权利要求书\n1.一种(见图1)". Each assignment replaces the text and its formatting.
            richTextBox3.Text = Regex.Replace(richTextBox3.Text, @"\n1\.", "1.");
            richTextBox3.Text = Regex.Replace(richTextBox3.Text, @" ", "");
            richTextBox3.Text = Regex.Replace(richTextBox3.Text, @"\n{2,}", "\n");
            richTextBox3.Text = Regex.Replace(richTextBox3.Text, @"\（", "(");
            richTextBox3.Text = Regex.Replace(richTextBox3.Text, @"\）", ")");

            string path = Directory.GetCurrentDirectory() + "\\quanliyaoqiu.txt";
            // The normalised claims are written to quanliyaoqiu.txt before the extraction starts.
            File.WriteAllText(path, richTextBox3.Text);


            LoadingHelper.ShowLoading("正在提取特征请稍后", this, new ParameterizedThreadStart((o) =>
            {
                
                tezhengtiqu();




            }));

            Form14 fm14 = new Form14();
           
            fm14.Show();


        }

        private void 问题反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form fm = new Form15();
            fm.Show();

        }

        private void 搜索SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void 格式刷新_Click(object sender, EventArgs e)
        {
            richTextBox3.Clear();
            var claima = Application.StartupPath + "\\权利要求.rtf";
            // LoadFile reads the RTF written by 进行文本编辑, replacing the current text and formatting.
            richTextBox3.LoadFile(claima);
        }

        private void Button3_Click_3(object sender, EventArgs e)
        {
            


            System.Diagnostics.Process.Start(Directory.GetCurrentDirectory() + "\\重复授权核查.exe");
        }

        private void Button5_Click_1(object sender, EventArgs e)
        {
            richTextBox2.Clear();
            richTextBox2.Text = jiebafenci;
        }

        private void Button6_Click_1(object sender, EventArgs e)
        {
            richTextBox2.Clear();
            richTextBox2.Text = jiebafencitiqu;
        }


        public void gaoliang()
        {
            // Same colouring as F1 in richTextBox3_KeyDown, after moving focus to richTextBox4.
            // The original selection is restored at the end.
            int p = richTextBox3.SelectionStart;
            int l = richTextBox3.SelectionLength;

            richTextBox4.Focus();


            if (richTextBox3.SelectedText.Length > 0)
            {

                int[] pos2 = find_pos0(richTextBox3.SelectedText, richTextBox3.Text);
                foreach (var one in pos2)
                {


                    richTextBox3.SelectionStart = one;
                    richTextBox3.SelectionLength = richTextBox3.SelectionLength;
                    richTextBox3.SelectionBackColor = textBox10.BackColor;




                }

            }

            richTextBox3.SelectionStart = p;
            richTextBox3.SelectionLength = l;
            richTextBox3.Focus();


        }

        private void RichTextBox3_SelectionChanged(object sender, EventArgs e)
        {
            
            

        }

        private void Button3_Click_4(object sender, EventArgs e)
        {

            var curpathtezheng = Directory.GetCurrentDirectory() + "\\tezheng1.txt";
            var tezheng = File.ReadAllText(curpathtezheng, Encoding.UTF8);


            // An empty tezheng1.txt means the inconsistency step has not run since the last close.
            if (tezheng == "")
            {
                MessageBox.Show("需要（术语不一致分析）！");
                return;
            }

            string[] tezhengsplit = find_str(@"[^\*#]+", tezheng);

            string resultivat = richTextBox3.Text;

            List<string> bothsep = new List<string>();
            // Both lists are refilled in the same order as bothsep. Index i of wenben3weizhi, a
            // position in richTextBox3, pairs with index i of wenben2hangshu, a line in
            // richTextBox2.
            wenben2hangshu.Clear();
            wenben3weizhi.Clear();
            Dictionary<int, int> distinguish = new Dictionary<int, int>();
            // NumSectencs numbers the reported findings from 1. NumSectencs2 counts terms started,
            // for the progress figure: with four terms it shows 25.00% as the first begins.
            double NumSectencs = 1;
            double NumSectencs2 = 1;
            double deu = tezhengsplit.Length;
            foreach (string one in tezhengsplit)
            {


                richTextBox2.Clear();
                var jindu = string.Format("{0:F}", 100 * NumSectencs2 / deu);
                richTextBox2.Text = jindu + "%";
                richTextBox2.Refresh();
                Application.DoEvents();
                NumSectencs2 = NumSectencs2 + 1;


                int[] pos2 = find_pos(one, resultivat);

                foreach (var one2 in pos2)
                {
                    int RightClaim = PosToClaim(one2, richTextBox3.Text);
                    // Only dependent claims, numbered above 1, are checked.
                    if (RightClaim > 1)
                    {
                        string[] fangan = Claimtofangan(PosToClaim(one2, richTextBox3.Text), richTextBox3.Text);

                        foreach (string one5 in fangan)
                        {
                            bool sec = false;
                            // For each scheme that Claimtofangan gives for this claim,
                            // featurestring is the text the term is counted in.
                            string featurestring = jishufanganTostring(one5, richTextBox3.Text) + beforeposclaimstring(one2, richTextBox3.Text);
                           

                            foreach (string one3 in tezhengsplit.ToArray())
                            {


                                // Each longer term containing the current one is handled in two
                                // ways. An occurrence inside one of its spans is skipped: "杆" at
                                // 12 inside "连接杆" at 10 gives 10 ≤ 12 < 13. Its text is also
                                // removed from featurestring so the shorter term is not counted
                                // inside it.
                                if (one3.Length != one.Length & one3.Contains(one))
                                {

                                    int[] pos3 = find_pos(one3, resultivat);
                                    foreach (var onepos in pos3)
                                    {
                                        // An occurrence starting right at the end of a longer
                                        // feature is not inside it.
                                        if (one2 >= onepos & one2 < onepos + one3.Length)
                                        {
                                            sec = true;
                                        }
                                    }
                                    // The longer term is used as a regular-expression pattern, so
                                    // characters such as parentheses in it act as pattern syntax.
                                    featurestring = Regex.Replace(featurestring, one3, "");
                                }

                            }

                            if (sec == false)
                            {
                                int countpos = find_count(one, featurestring);

                                // Zero occurrences in featurestring marks a first occurrence. It
                                // is reported, its position recorded and coloured yellow. One
                                // position can be recorded once per referenced scheme.
                                if (countpos == 0)
                                {
                                    richTextBox2.BackColor = Color.White;
                                    bothsep.Add(NumSectencs.ToString() + "权利要求" + RightClaim.ToString() + "引用权" + one5 + "时：特征（" + one + "）首次出现，应当注意！！");
                                    wenben3weizhi.Add(one2);

                                    richTextBox3.SelectionStart = one2;
                                    richTextBox3.SelectionLength = one.Length;
                                    richTextBox3.SelectionBackColor = Color.Yellow;
                                    richTextBox3.Focus();
                                    Application.DoEvents();
                                    NumSectencs = NumSectencs + 1;
                                }


                            }


                        }

                    }

                }

            }
        
            richTextBox2.AppendText("\n其中黄色特征为单个技术方案中首次出现的特征，需要人工核对来判断是否导致权利要求不清楚！\n***********特征首次出现分析*********：\n" + string.Join("\n", bothsep.ToArray()));
            // Each result stands for the position recorded beside it; its line number is the line of
            // its last character, where the sentence ends, as the tooltip asks the user to double-click.
            int hangweizhi = richTextBox2.Text.Length - string.Join("\n", bothsep.ToArray()).Length;
            foreach (string one6 in bothsep)
            {
                wenben2hangshu.Add(richTextBox2.GetLineFromCharIndex(hangweizhi + one6.Length - 1) + 1);
                hangweizhi += one6.Length + 1;
            }
            // Turns on the double-click and 问题定位 lookups in richTextBox2.
            suofufenxiisend = true;
            richTextBox2.Focus();
        }

        private void ContextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            
        }

        private void 搜索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox4.Clear();
            // Clear and AppendText each raise TextChanged, so the search runs for the empty text
            // and then for the selection.
            richTextBox4.AppendText(richTextBox2.SelectedText);
        }

        private void GroupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void Button8_Click_1(object sender, EventArgs e)
        {
            LoadingHelper.ShowLoading("正在进行分析请稍后！！！", this, new ParameterizedThreadStart((o) =>
            {
                var handlerText = richTextBox3.Text;

                var curpathtezheng = Directory.GetCurrentDirectory() + "\\tezheng1.txt";
                var tezheng = File.ReadAllText(curpathtezheng, Encoding.UTF8);


                if (tezheng == "")
                {
                    MessageBox.Show("需要（术语不一致分析）！");
                    // This return leaves only the delegate passed to ShowLoading.
                    return;
                }

                string[] tezhengsplit = find_str(@"[^\*#]+", tezheng);


                var weizhidata = File.ReadAllText(Directory.GetCurrentDirectory() + "\\weizhiguanxi.txt");
                string[] weizhimatch = find_str(@"[^\|]+", weizhidata);

                List<string> helpweizhi = new List<string>();
                List<string> helpweizhi2 = new List<string>();
                foreach (var weizhione in weizhimatch)
                {
                    // Each run of "*" in a relation pattern becomes a filler matching Chinese
                    // characters, parentheses of either width and digits. The filler does not
                    // cross "，" or "。".
                    var rep = Regex.Replace(weizhione, @"\*+", @"[\u4e00-\u9fa5\(\)（）\d]*");
                    foreach (var tezhengone in tezhengsplit)
                    {
                        // The same term must stand at both ends of the relation. Example: pattern
                        // "设于*上" and term "支架" give "支架设于[…]*上支架", which matches "支架设于底座上支架".
                        var helpmatch = find_str(tezhengone + rep + tezhengone, handlerText);
                        foreach (var helpmatchone in helpmatch)
                        {
                            // Each term is reported once, for its first match.
                            if (!helpweizhi2.Contains(tezhengone))
                            {
                                helpweizhi.Add("特征“" + helpmatchone + "”中：(" + tezhengone +")出现两次以上可能导致位置关系错误，要注意！！");
                                helpweizhi2.Add(tezhengone);
                            }
                            

                        }

                    }



                }
                richTextBox2.AppendText("位置关系分析(beta)：\n"+string.Join("\n",helpweizhi.ToArray()));

                string yanse = @"位置关系分析\(beta\)";
                // The escaped pattern finds the first heading in richTextBox2, and Regex.Unescape
                // gives its literal length for the colouring.
                int pos = find_pos(yanse, richTextBox2.Text)[0];
                richTextBox2.SelectionStart = pos;
                richTextBox2.SelectionLength = Regex.Unescape(yanse).Length;
                richTextBox2.SelectionColor = Color.White;
                richTextBox2.SelectionBackColor = Color.Red;

            }));
           
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button1_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = tishi;
            t.AutoPopDelay = 10000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
            t.SetToolTip(this.button1, "权利要求分析第一步，核心分析");
        }

        private void button3_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = tishi;
            t.AutoPopDelay = 10000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
            t.SetToolTip(this.button3, "权利要求分析第三步，可以发现首次出现的特征，找出隐藏的不清楚问题！");
        }

        private void button8_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = tishi;
            t.AutoPopDelay = 10000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            // 设置工具的啥时候可用
            t.ShowAlways = true;
            t.SetToolTip(this.button8, "权利要求分析第四步，能够发现简单的特征之间位置关系错误！");
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void 行间距ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 调整行间距ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string shuru = Microsoft.VisualBasic.Interaction.InputBox("输入行间距", "行间距", "450");
            if (shuru == "")
            {


            }
            else
            {
                // InputBox returns "" on cancel, which is skipped above. Non-numeric input makes
                // Convert.ToInt32 throw.
                int x = Convert.ToInt32(shuru);
                // Selecting all first applies the spacing to the whole text.
                richTextBox3.SelectAll();
                CSetLineSpace.SetLineSpace(richTextBox3, x);
            }
        }

        private void 调整显示比例ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string shuru = Microsoft.VisualBasic.Interaction.InputBox("输入显示比例", "显示比例", "1.7");
            if (shuru == "")
            {


            }
            else
            {
                float x = Convert.ToSingle(shuru);
                // RichTextBox accepts a ZoomFactor only between 1/64 and 64, exclusive.
                // Convert.ToSingle parses with the current culture.
                richTextBox3.ZoomFactor = x;


            }
        }




        /// <summary>
        /// Returns true when a must move after b, for entries shaped like "N-M" or "N". A larger N
        /// always moves later. With equal N, a moves later when b's M is the smaller string, unless
        /// either M is "0" or missing. M values are compared as strings, not numbers, so only
        /// equal-length suffixes order numerically. Example: ("3-1","2-5") gives true; ("2-5","2-3")
        /// gives true.
        /// </summary>
        public static bool bijiaogang(string a,string b)
        {
            string acurrenttezheng = findpatternfirst(@"^\d+", a);
            string bcurrenttezheng = findpatternfirst(@"^\d+", b);


            // An entry that does not start with digits counts as 0.
            int numa = int.Parse(acurrenttezheng);
            int numb = int.Parse(bcurrenttezheng);

            if (numa > numb)
            {
                return true;
            }
            else
            {
                string aword = findpatternfirst(@"(?<=-)\d+", a);
                string bword = findpatternfirst(@"(?<=-)\d+", b);

                // Reached when numa ≤ numb. The suffixes are compared only when the numbers are
                // equal and neither suffix is "0".
                if (bword != "0" && aword != "0" && numa == numb)
                {
                    List<string> Alist = new List<string>();
                    Alist.Add(aword);
                    Alist.Add(bword);

                    // Alist.Min compares strings, so "10" sorts before "9" and ("2-9","2-10")
                    // returns true. Equal suffixes also return true, so equal entries are swapped.
                    if (bword == Alist.Min())
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public static int stringtoint(string input)
        {
            char[] arrstr = input.ToCharArray();
            // The character code of the first character minus 64: "A" gives 1 and "B" gives 2,
            // while "a" gives 33. An empty string throws IndexOutOfRangeException.
            int data = Convert.ToInt32(arrstr[0]);
            return data - 64;

        }
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter_1(object sender, EventArgs e)
        {

        }

        private void aB文本比较器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("compare\\compare.exe");


        }
    }
}
