/*
 * Drives Form1's text tools through its private controls: merging figure numbers, stripping
 * brackets, search highlighting, previous-match search, F1/F2 highlighting and fuzzy search. The
 * search tests wait on the bijiaotemp field, which the search pass sets when it finishes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 文本查看工具;
using static jeiba.Tests.Gongju;

namespace jeiba.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// In 1a 1b 1c 2 3 4, runs of letters and of numbers each compress. Hyphenated numbers join
        /// with an em dash instead of a hyphen. The source box keeps its input.
        /// </summary>
        [Theory]
        [InlineData("1a 1b 1c 2 3 4", "1a-1c、2-4")]
        [InlineData("1-1 1-2 1-3 3", "1-1—1-3、3")]
        public void Button32MergesFigureNumbers(string bianhao, string hebing)
        {
            Sta(() =>
            {
                Form1 fm = Chuangkou(bianhao);
                Click(fm, "button32");
                Assert.Equal(hebing, Get<RichTextBox>(fm, "richTextBox2").Lines[0]);
                Assert.Equal(bianhao, Get<RichTextBox>(fm, "richTextBox3").Text);
            });
        }

        [Fact]
        public void Button31RemovesBracketsAndReferringWords()
        {
            Sta(() =>
            {
                Form1 fm = Chuangkou("所述的齿轮(12)与该轴（3）连接，应该");
                Click(fm, "button31");
                // The numerals in both bracket styles are removed, along with 所述的 and 该 before a
                // noun. The 该 inside 应该 stays.
                Assert.Equal("齿轮与轴连接，应该", Get<RichTextBox>(fm, "richTextBox2").Text);
            });
        }

        /// <summary>
        /// The background richTextBox3 shows at start. Mono's RichTextBox gives the whole box the
        /// last SelectionBackColor set, so the tests read the colour, not which spans carry it.
        /// </summary>
        static int Beijing(RichTextBox r3, int start)
        {
            r3.Select(start, 1);
            return r3.SelectionBackColor.ToArgb();
        }

        /// <summary>
        /// Types into the search box and waits for its pass to finish; a pass that touches the
        /// boxes from another thread fails and never finishes.
        /// </summary>
        static void Sousuo(Form1 fm, string text)
        {
            // With cross-thread checks on, a pass that touches a control from another thread
            // throws, so it never sets bijiaotemp.
            Control.CheckForIllegalCrossThreadCalls = true;
            Get<RichTextBox>(fm, "richTextBox4").Text = text;
            Stopwatch sw = Stopwatch.StartNew();
            // Events are pumped until the pass records the searched text, giving up after 10
            // seconds.
            while (Get<string>(fm, "bijiaotemp") != text && sw.ElapsedMilliseconds < 10000)
                Application.DoEvents();
            Control.CheckForIllegalCrossThreadCalls = false;
            Assert.Equal(text, Get<string>(fm, "bijiaotemp"));
        }

        [Fact]
        public void SearchBoxHighlightsOccurrencesPinkAndSimilarTermsOfTheirOwnColour()
        {
            Sta(() =>
            {
                File.WriteAllText("tezheng.txt", "第一齿轮*底座");
                Form1 fm = Chuangkou("第一齿轮与底座连接，第三齿轮");
                RichTextBox r3 = Get<RichTextBox>(fm, "richTextBox3");
                Sousuo(fm, "连接");
                // Index 7 is 连 in 第一齿轮与底座连接.
                Assert.Equal(Color.LightPink.ToArgb(), Beijing(r3, 7));
                Sousuo(fm, "第三齿轮");
                // 第三齿轮 is not in the text, but it is close to 第一齿轮 at index 0, so that term gets a
                // colour other than pink or white.
                int mohu = Beijing(r3, 0);
                Assert.NotEqual(Color.LightPink.ToArgb(), mohu);
                Assert.NotEqual(Color.White.ToArgb(), mohu);
            });
        }

        [Fact]
        public void Button19FindsThePreviousOccurrenceAndWrapsAround()
        {
            Sta(() =>
            {
                File.WriteAllText("tezheng.txt", "");
                // 齿轮 occurs at indexes 0, 3 and 6.
                Form1 fm = Chuangkou("齿轮A齿轮B齿轮");
                RichTextBox r3 = Get<RichTextBox>(fm, "richTextBox3");
                Sousuo(fm, "齿轮");
                r3.Select(6, 0);
                Click(fm, "button19");
                // From caret 6, the previous occurrence is the one at 3, selected whole.
                Assert.Equal(3, r3.SelectionStart);
                Assert.Equal(2, r3.SelectionLength);
                r3.Select(0, 0);
                Click(fm, "button19");
                // From caret 0, there is none before, so the search wraps to the last occurrence
                // at 6.
                Assert.Equal(6, r3.SelectionStart);
            });
        }

        [Fact]
        public void F1HighlightsTheSelectedTermAndF2ClearsIt()
        {
            Sta(() =>
            {
                Form1 fm = Chuangkou("齿轮与齿轮啮合");
                RichTextBox r3 = Get<RichTextBox>(fm, "richTextBox3");
                // OnKeyDown is protected, so it is called by reflection on richTextBox3.
                Action<Keys> key = k => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(r3, new object[] { new KeyEventArgs(k) });
                r3.Select(3, 2);
                key(Keys.F1);
                Assert.Equal(3, r3.SelectionStart);
                Assert.Equal(2, r3.SelectionLength);
                // F1 keeps the selection and colours with textBox10's background colour.
                Assert.Equal(Get<TextBox>(fm, "textBox10").BackColor.ToArgb(), Beijing(r3, 0));
                r3.Select(0, 2);
                key(Keys.F2);
                // F2 with a selection on 齿轮 resets the background to white.
                Assert.Equal(Color.White.ToArgb(), Beijing(r3, 3));
            });
        }

        [Fact]
        public void FuzzySearchListsSimilarTermsInForm6()
        {
            Sta(() =>
            {
                File.WriteAllText("tezheng.txt", "第一齿轮*底座*齿轮箱*齿轮");
                Form1 fm = Chuangkou("齿轮");
                Get<RichTextBox>(fm, "richTextBox3").Select(0, 2);
                Get<ToolStripMenuItem>(fm, "模糊查找ToolStripMenuItem1").PerformClick();
                string jieguo = Application.OpenForms.OfType<Form6>().Single().richTextBox1.Text;
                Assert.Contains("第一齿轮", jieguo);
                Assert.Contains("齿轮箱", jieguo);
                Assert.DoesNotContain("底座", jieguo);
                // The surrounding ；characters make 齿轮 count only as a whole ；-separated entry, so
                // longer terms that contain it still pass.
                Assert.DoesNotContain("；齿轮；", "；" + jieguo + "；");
            });
        }
    }
}
