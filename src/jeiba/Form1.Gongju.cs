/*
 * Event handlers of the main form and the static regex helpers the rest of the form uses.
 * Pattern-first wrappers return match values, positions or counts. Over patent-claim text, where
 * each claim starts a line with its number and a separator, the helpers map a position to its
 * claim, cut out one claim's text and find the lower claims it cites. jishufanganTostring chains
 * these into a full technical scheme by recursion. shuzijianhua and the button32 handler compress
 * lists of reference signs such as 1, 2, 3 or 10a, 10b, 10c into ranges. The helpers keep no state
 * of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JiebaNet.Segmenter;
using JiebaNet.Segmenter.Common;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Reflection;

namespace jeiba
{
    public partial class Form1 : Form
    {

        private void 使用说明书ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual lies beside the program. The shell opens it with whatever program
            // handles .pdf; where none can, a message says so.
            try
            {
                Process.Start(System.IO.Path.Combine(Application.StartupPath, "超级形缺工具使用说明书.pdf"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开使用说明书：" + ex.Message);
            }
        }


        /// <summary>
        /// Stores the checkbox state as the text true or false. The file is named by a relative
        /// path, so it lands in the process's current directory, which need not be the
        /// Application.StartupPath used for the manual. Each change overwrites it.
        /// </summary>
        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                System.IO.File.WriteAllText("说明书提醒.txt", "true");
            }
            else
            {
                System.IO.File.WriteAllText("说明书提醒.txt", "false");
            }
        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a fixed notice in a message box and changes nothing else.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("如果想支持作者的辛勤劳动，可以对作者进行捐赠，有任何意见可以留言\n2020年9月：\n1、新增：技术方案中出现重复句子导致不简要的问题检测（用户反馈）\n2、修复部分敏感词错误高亮的问题（用户反馈）\n3、修复非择一识别错误问题（用户反馈）");
        }


        /// <summary>
        /// Returns true when a's first digit run, parsed as an int, exceeds b's. Text with no
        /// digits counts as 0 because findpatternfirst yields "0", and a run too long for int
        /// throws OverflowException. With equal numbers and a letter in each, it returns true when
        /// b's first letter is not greater than a's as a string, taken by List.Min: "10b" against
        /// "10a" gives true, while "9" against "10" gives false.
        /// </summary>
        public static bool bijiao(string a, string b)//a>b?
        {
            string aNumber = findpatternfirst("\\d+", a);
            string bNumber = findpatternfirst("\\d+", b);
            int A = Int32.Parse(aNumber);
            int B = Int32.Parse(bNumber);
            if (A > B)
            {
                return true;
            }
            else
            {
                string A_ = findpatternfirst("[a-zA-Z]", a);
                string B_ = findpatternfirst("[a-zA-Z]", b);
                if (B_ != "0" && A_ != "0" && A == B)
                {
                    List<string> list = new List<string>();
                    list.Add(A_);
                    list.Add(B_);
                    if (B_ == list.Min())
                    {
                        return true;
                    }
                }


                return false;
            }

        }

        //第一个
        public static string findpatternfirst(string patn, string input)
        {
            // Returns the first match of patn in input, or the string "0" when there is none.
            // bijiao and shuzijianhua treat "0" as missing, so a pattern that really matches "0"
            // reads the same as no match.
            MatchCollection newss = Regex.Matches(input, patn);
            List<string> matches = new List<string>();
            foreach (Match matchs in newss)
            {
                matches.Add(matchs.Value);
            }
            if (matches.Count > 0)
            {
                return matches.ToArray()[0];
            }
            else
            {
                return "0";
            }


        }

        /// <summary>
        /// Returns every match value of patn in input in order of position, or an empty array when
        /// nothing matches. find_str is the same call under another name.
        /// </summary>
        public static string[] findpatternall(string patn, string input)
        {
            MatchCollection newss = Regex.Matches(input, patn);
            List<string> matches = new List<string>();
            foreach (Match matchs in newss)
            {
                matches.Add(matchs.Value);
            }
            return matches.ToArray();

        }

        public static string[] find_str(string patn, string input)
        {
            return findpatternall(patn, input);
        }

        /// <summary>
        /// Returns the start index of each match of patn, in the same order as find_str gives the
        /// values.
        /// </summary>
        public static int[] find_pos(string patn, string input)
        {
            List<int> weizhi = new List<int>();
            foreach (Match matchs in Regex.Matches(input, patn))
            {
                weizhi.Add(matchs.Index);
            }
            return weizhi.ToArray();
        }

        public static int find_count(string patn, string input)
        {
            return Regex.Matches(input, patn).Count;
        }

        /// <summary>
        /// Positions of the literal text in input, left to right and not overlapping; an empty text
        /// has none.
        /// </summary>
        public static int[] find_pos0(string text, string input)
        {
            List<int> weizhi = new List<int>();
            int pos = text.Length == 0 ? -1 : input.IndexOf(text, StringComparison.Ordinal);
            while (pos >= 0)
            {
                weizhi.Add(pos);
                pos = input.IndexOf(text, pos + text.Length, StringComparison.Ordinal);
            }
            return weizhi.ToArray();
        }

        /// <summary>
        /// Counts non-overlapping literal hits: "aa" in "aaaa" gives 2, not 3.
        /// </summary>
        public static int find_count0(string text, string input)
        {
            return find_pos0(text, input).Length;
        }

        /// <summary>
        /// Takes input first, unlike the other helpers here, which take the pattern first. tihuan
        /// may use group references such as $1, as the button32 handler does.
        /// </summary>
        public static string Regx_replaceall(string input, string patn, string tihuan)
        {
            return Regex.Replace(input, patn, tihuan);
        }

        public static bool ismatch(string patn, string input)
        {
            return Regex.IsMatch(input, patn);
        }

        /// <summary>
        /// Calls a protected On... method of the button, so the button acts as if clicked.
        /// </summary>
        private void callButtonEvent(Button btn, string EventName)
        {
            // The named method must take a single argument that accepts EventArgs.Empty, such as
            // OnClick. A name with no match makes GetMethod return null, and Invoke then throws
            // NullReferenceException.
            btn.GetType().GetMethod(EventName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(btn, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The number of the claim holding pos; a claim starts at a line beginning with its number
        /// and ".", "．" or "、". 0 before the first claim.
        /// </summary>
        public static int PosToClaim(int pos, string text)
        {
            // Claim starts come in text order, so the last one at or before pos wins. With text
            // "1.A\n2.B", pos 5 gives 2 and pos 3 gives 1. Without the Multiline option, ^ matches
            // only at the very start, so every later claim must follow a \n.
            int claim = 0;
            foreach (Match matchs in Regex.Matches(text, @"(?<=^|\n)(\d+)[\.．、]"))
            {
                if (matchs.Index <= pos)
                {
                    claim = Convert.ToInt32(matchs.Groups[1].Value);
                }
            }
            return claim;
        }

        /// <summary>
        /// The text of claim n, from its number up to the next claim.
        /// </summary>
        public static string quanliyaoqiuwenben(int n, string text)
        {
            // The lazy body stops before the first \n that is followed by a claim number and
            // separator, or at the end of the text; without Multiline, $ also matches before a
            // final \n. If claim n is absent, Value is the empty string. "1." does not catch "10."
            // because the separator must follow the number directly.
            return Regex.Match(text, @"(?<=^|\n)" + n + @"[\.．、][\s\S]*?(?=\n\d+[\.．、]|$)").Value;
        }

        /// <summary>
        /// The numbers of the lower claims that claim n cites: "权利要求1", "权利要求1或2",
        /// "权利要求1、2或3", and ranges "1-3" and "1至3".
        /// </summary>
        public static string[] Claimtofangan(int n, string text)
        {
            List<string> fangan = new List<string>();
            // For n = 6 and "权利要求1-3或5", the run splits at 或 into "1-3" and "5", which gives 1, 2,
            // 3 and 5.
            foreach (string yinyong in find_str(@"(?<=权利要求)\d+(?:[、或\-至]\d+)*", quanliyaoqiuwenben(n, text)))
            {
                foreach (string duan in Regex.Split(yinyong, "[、或]"))
                {
                    string[] shuzi = find_str(@"\d+", duan);
                    // The first and last digit runs of a piece bound an inclusive range. A single
                    // number gives a range of one, and a descending range such as 3-1 adds
                    // nothing.
                    for (int i = Convert.ToInt32(shuzi[0]); i <= Convert.ToInt32(shuzi[shuzi.Length - 1]); i++)
                    {
                        // Only lower numbers are kept, so a claim never cites itself or a later
                        // one, which bounds the recursion in jishufanganTostring. A duplicate
                        // keeps its first position.
                        if (i < n && !fangan.Contains(i.ToString()))
                        {
                            fangan.Add(i.ToString());
                        }
                    }
                }
            }
            return fangan.ToArray();
        }

        /// <summary>
        /// The technical scheme of claim m: its text and, recursively, that of every claim it cites.
        /// </summary>
        public static string jishufanganTostring(string m, string text)
        {
            // Convert.ToInt32 throws when m is not a whole number. Cited claims are always lower,
            // so the recursion ends. A claim reached by two paths is appended each time: if 3
            // cites 1 and 2, and 2 cites 1, the result is the text of 3, 1, 2, 1.
            string fangan = quanliyaoqiuwenben(Convert.ToInt32(m), text);
            foreach (string one in Claimtofangan(Convert.ToInt32(m), text))
            {
                fangan += jishufanganTostring(one, text);
            }
            return fangan;
        }

        /// <summary>
        /// The text of pos's claim from its start up to pos.
        /// </summary>
        public static string beforeposclaimstring(int pos, string text)
        {
            // Stays 0 when pos lies before the first claim, so the slice then starts at the
            // beginning of the text. Substring throws when pos is past the end of text.
            int kaitou = 0;
            foreach (int one in find_pos(@"(?<=^|\n)\d+[\.．、]", text))
            {
                if (one <= pos)
                {
                    kaitou = one;
                }
            }
            return text.Substring(kaitou, pos - kaitou);
        }


        /// <summary>
        /// Compresses the reference signs in input0 into a list joined by "、". Exactly one of the
        /// two branches runs: the first when there is a digits-digits pair and no Latin letter, the
        /// second otherwise. Grouping merges only neighbours, in the order BubbleSortgang or
        /// BubbleSort leaves the array. A run of two stays as two separate items, and three or more
        /// become one range. Empty input gives an empty string.
        /// </summary>
        public static string shuzijianhua(string input0)
        {



            List<string> all = new List<string>();



            if (find_str("\\d+-\\d+", input0).Length != 0 && find_str("[a-zA-Z]", input0).Length == 0)//带数字
            {


                string[] aaa = findpatternall("\\d+-\\d+|\\d+", input0);
                BubbleSortgang(aaa);

                for (int i = 0; i < aaa.Length; i++)//1
                {
                    int j = 0;
                    int k = i;
                    while (k < aaa.Length - 1)//2

                    {

                        // The numbers before the hyphen must be equal and the ones after it rise by
                        // one. So 1-1, 1-2, 1-3, 2-1 gives "1-1—1-3、2-1"; a plain number stays alone.
                        if (findpatternfirst("\\d+(?=-)", aaa[k]) == findpatternfirst("\\d+(?=-)", aaa[k + 1]) && Convert.ToInt32(findpatternfirst("(?<=-)\\d+", aaa[k])) + 1 == Convert.ToInt32(findpatternfirst("(?<=-)\\d+", aaa[k + 1])))//前一个数+1=后一个
                        {
                            k++;//指针前移
                            j++;//计数器++
                        }
                        else
                            break;
                    }

                    // j counts the steps taken past i, so k = i + j is the last index of the run.
                    // With j = 1, both items are listed and i moves onto the second; the loop's
                    // i++ then steps past it.
                    if (j == 1)//只连续两个的情况
                    {
                        all.Add(aaa[i]);
                        all.Add(aaa[i + 1]);
                        i = i + 1;
                    }
                    if (j == 0)//只有一个数字
                    {
                        all.Add(aaa[i]);
                    }
                    if (j > 1)
                    {
                        // This branch joins a range with "—", while the other branch uses "-".
                        // Setting i = k, plus the loop's i++, resumes just after the run.
                        all.Add(aaa[i] + "—" + aaa[k]);
                        i = k;
                    }



                }

            }
            // This is the exact complement of the first condition. Input with both pairs and
            // letters, such as "1-2 3a", is split here into the bare tokens "1", "2" and "3a".
            if (find_str("\\d+-\\d+", input0).Length == 0 || (find_str("\\d+-\\d+", input0).Length != 0 && find_str("[a-zA-Z]", input0).Length > 0))
            {
                string[] bbb = findpatternall("[\\dA-Za-z]+", input0);


                BubbleSort(bbb);




                for (int i = 0; i < bbb.Length; i++)
                {
                    if (findpatternall("[a-zA-z]", bbb[i]).Length != 0)//第一个是带字母的

                    {
                        int j = 0;
                        int k = i;
                        // Each item's first letter goes to stringtoint; the digits beside it must
                        // be equal.
                        while (findpatternall("[a-zA-Z]", bbb[k]).Length != 0)//只要还是带字母的就一个一个比
                        {
                            // A token with no digits, such as "a", gets "0" from findpatternfirst,
                            // so letter-only tokens compare as if their digits were equal.
                            if (k == bbb.Length - 1 || find_str("[a-zA-Z]", bbb[k + 1]).Length == 0)//到末尾，下一个不是字母
                                break;

                            else if (findpatternfirst("\\d+", bbb[k]) == findpatternfirst("\\d+", bbb[k + 1]) && stringtoint(findpatternfirst("[a-zA-Z]", bbb[k])) + 1 == stringtoint(findpatternfirst("[a-zA-Z]", bbb[k + 1])))//连续
                            {
                                k++;
                                j++;
                            }
                            else
                                break;
                        }
                        if (j == 1)//旁边的字母是连续的，只差1个且没有跳过
                        {
                            all.Add(bbb[i]);
                            all.Add(bbb[i + 1]);
                            i = i + 1;
                        }
                        if (j == 0)//只有一个数字
                        {
                            all.Add(bbb[i]);
                        }
                        if (j > 1)//超过2个字母连续
                        {
                            // A letter run of three or more becomes first-last joined by "-", such
                            // as "10a-10c" when stringtoint rises by one per token; a run of two
                            // stays apart as "10a、10b".
                            all.Add(bbb[i] + "-" + bbb[k]);
                            i = k;
                        }

                    }
                    else
                    {
                        int k = i;
                        int j = 0;

                        // The loop test reads bbb[i], which holds no letter in this branch, so
                        // only the breaks below end the loop.
                        while (findpatternall("[a-zA-z]", bbb[i]).Length == 0)
                        {

                            if ((k + 1 > bbb.Length - 1))//到末尾了
                                break;
                            // A lettered neighbour ends the run. Plain numbers join while each is
                            // one more than the last, so 1, 2, 3, 5 gives "1-3" and "5".
                            // Convert.ToInt32 throws on a digit run beyond int range.
                            if (find_str("[a-zA-Z]", bbb[k + 1]).Length != 0)
                                break;
                            else if (Convert.ToInt32(bbb[k]) + 1 == Convert.ToInt32(bbb[k + 1]))
                            {
                                k++;
                                j++;
                            }
                            else
                                break;
                        }

                        if (j == 1)//只连续两个的情况
                        {
                            all.Add(bbb[i]);
                            all.Add(bbb[i + 1]);
                            i = i + 1;
                        }
                        if (j == 0)//只有一个数字
                        {
                            all.Add(bbb[i]);
                        }
                        if (j >= 2)
                        {
                            all.Add(bbb[i] + "-" + bbb[k]);
                            i = k;
                        }
                    }




                }

            }




            // Joins the items with "、"; with no tokens the result is empty.
            return string.Join("、", all.ToArray());


        }


        /// <summary>
        /// Runs the shuzijianhua grouping on the text of richTextBox3 and writes two lines to
        /// richTextBox2: the items joined by "、", then joined by "，". When any opening parenthesis,
        /// half or full width, is present, all parentheses are stripped from the box first, and the
        /// original text is put back afterwards.
        /// </summary>
        private void button32_Click_1(object sender, EventArgs e)
        {
            string yuanwenben = richTextBox3.Text;
            int zhu = find_count("[\\(\\（]", richTextBox3.Text);
            if (zhu > 0)//有圆括号
            {
                richTextBox3.Text = Regx_replaceall(richTextBox3.Text, "[\\(\\)\\（\\）]", "");
            }






            List<string> beizhu = new List<string>();



            // These are the same two branches as in shuzijianhua, read straight from the box. A
            // change to the grouping has to be made in both places.
            if (find_str("\\d+-\\d+", richTextBox3.Text).Length != 0 && find_str("[a-zA-Z]", richTextBox3.Text).Length == 0)//带数字
            {
                string[] aaa = findpatternall("\\d+-\\d+|\\d+", richTextBox3.Text);

                BubbleSortgang(aaa);

                for (int i = 0; i < aaa.Length; i++)//1
                {
                    int j = 0;
                    int k = i;
                    while (k < aaa.Length - 1)//2

                    {

                        if (findpatternfirst("\\d+(?=-)", aaa[k]) == findpatternfirst("\\d+(?=-)", aaa[k + 1]) && Convert.ToInt32(findpatternfirst("(?<=-)\\d+", aaa[k])) + 1 == Convert.ToInt32(findpatternfirst("(?<=-)\\d+", aaa[k + 1])))//前一个数+1=后一个
                        {
                            k++;//指针前移
                            j++;//计数器++
                        }
                        else
                            break;
                    }

                    if (j == 1)//只连续两个的情况
                    {
                        beizhu.Add(aaa[i]);
                        beizhu.Add(aaa[i + 1]);
                        i = i + 1;
                    }
                    if (j == 0)//只有一个数字
                    {
                        beizhu.Add(aaa[i]);
                    }
                    if (j > 1)
                    {
                        beizhu.Add(aaa[i] + "—" + aaa[k]);
                        i = k;
                    }



                }

            }
            if (find_str("\\d+-\\d+", richTextBox3.Text).Length == 0 || (find_str("\\d+-\\d+", richTextBox3.Text).Length != 0 && find_str("[a-zA-Z]", richTextBox3.Text).Length > 0))
            {
                string[] bbb = findpatternall("[\\dA-Za-z]+", richTextBox3.Text);


                BubbleSort(bbb);




                for (int i = 0; i < bbb.Length; i++)
                {
                    if (findpatternall("[a-zA-z]", bbb[i]).Length != 0)//第一个是带字母的

                    {
                        int j = 0;
                        int k = i;
                        while (findpatternall("[a-zA-Z]", bbb[k]).Length != 0)//只要还是带字母的就一个一个比
                        {
                            if (k == bbb.Length - 1 || find_str("[a-zA-Z]", bbb[k + 1]).Length == 0)//到末尾，下一个不是字母
                                break;

                            else if (findpatternfirst("\\d+", bbb[k]) == findpatternfirst("\\d+", bbb[k + 1]) && stringtoint(findpatternfirst("[a-zA-Z]", bbb[k])) + 1 == stringtoint(findpatternfirst("[a-zA-Z]", bbb[k + 1])))//连续
                            {
                                k++;
                                j++;
                            }
                            else
                                break;
                        }
                        if (j == 1)//旁边的字母是连续的，只差1个且没有跳过
                        {
                            beizhu.Add(bbb[i]);
                            beizhu.Add(bbb[i + 1]);
                            i = i + 1;
                        }
                        if (j == 0)//只有一个数字
                        {
                            beizhu.Add(bbb[i]);
                        }
                        if (j > 1)//超过2个字母连续
                        {
                            beizhu.Add(bbb[i] + "-" + bbb[k]);
                            i = k;
                        }

                    }
                    else
                    {
                        int k = i;
                        int j = 0;

                        while (findpatternall("[a-zA-z]", bbb[i]).Length == 0)
                        {

                            if ((k + 1 > bbb.Length - 1))//到末尾了
                                break;
                            if (find_str("[a-zA-Z]", bbb[k + 1]).Length != 0)
                                break;
                            else if (Convert.ToInt32(bbb[k]) + 1 == Convert.ToInt32(bbb[k + 1]))
                            {
                                k++;
                                j++;
                            }
                            else
                                break;
                        }

                        if (j == 1)//只连续两个的情况
                        {
                            beizhu.Add(bbb[i]);
                            beizhu.Add(bbb[i + 1]);
                            i = i + 1;
                        }
                        if (j == 0)//只有一个数字
                        {
                            beizhu.Add(bbb[i]);
                        }
                        if (j >= 2)
                        {
                            beizhu.Add(bbb[i] + "-" + bbb[k]);
                            i = k;
                        }
                    }




                }

            }




            // Restores the text saved in yuanwenben, which undoes the parenthesis removal above.
            richTextBox3.Text = null;
            richTextBox3.AppendText(yuanwenben);

            {

                richTextBox2.Text = string.Join("、", beizhu.ToArray());
            }
            richTextBox2.Text += Environment.NewLine + string.Join("，", beizhu.ToArray());
            if (zhu > 0)//有圆括号
            {
                richTextBox2.AppendText(Environment.NewLine);
                // The replacement runs over the whole of richTextBox2, both lines, and appends the
                // result. So "10a、10b" gains a further "10(a)、10(b)", and the "，" line is copied
                // the same way.
                richTextBox2.AppendText(Regx_replaceall(richTextBox2.Text, "([a-zA-Z])", "($1)"));
            }


        }

        /// <summary>
        /// Returns true when str matches the pattern held in regInt.
        /// </summary>
        public static bool IsNumber(string str)
        {
            return Regex.IsMatch(str, regInt);
        }

        private void button10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When disposing and a components container exists, disposes it before the base form
        /// releases its own resources. With disposing false, only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
