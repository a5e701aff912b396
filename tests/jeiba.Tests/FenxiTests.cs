/*
 * Checks claims analysis steps 2 to 4 through Form1's buttons. Each test first runs step 2
 * (button4) on fixed claims text, then reads the report in richTextBox2 or the files the step
 * writes. Every test runs on an STA thread through Gongju.Sta.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static jeiba.Tests.Gongju;

namespace jeiba.Tests
{
    /// <summary>Claims analysis steps 2 to 4 and locating a problem.</summary>
    public class FenxiTests
    {
        /// <summary>
        /// The claims give these first appearances: 齿轮 in claim 1, 转轴 and 电机 in claim 2. Claim 3
        /// cites 1 or 2, and claim 4 cites claims 1 to 3, so some of their citation chains lack an
        /// antecedent.
        /// </summary>
        const string Quanliyaoqiu = "1.一种齿轮箱，包括底座(1)和齿轮(2)。\n2.根据权利要求1所述的齿轮箱，其特征在于，还包括转轴(3)和电机(5)。\n3.根据权利要求1或2所述的齿轮箱，其特征在于，所述转轴(3)与所述齿轮(2)连接。\n4.根据权利要求1-3中任一项所述的齿轮箱，其特征在于，所述电机(5)上设有防护罩(4)。";

        /// <summary>
        /// tezheng1.txt is emptied first, so the equality check in the next test proves that
        /// button4 rewrote it.
        /// </summary>
        static Form1 Buzhou2(string quanliyaoqiu)
        {
            File.WriteAllText("tezheng1.txt", "");
            Form1 fm = Chuangkou(quanliyaoqiu);
            Click(fm, "button4");
            return fm;
        }

        [Fact]
        public void Step2ReportsATermWrittenTwoWaysAndFillsTezheng1()
        {
            Sta(() =>
            {
                // TezhengTests' claims write 第一齿轮 and, in claim 3, the shorter 第一齿.
                Form1 fm = Buzhou2(TezhengTests.Quanliyaoqiu);
                // Only one ordering of the pair is reported, the longer term first.
                Assert.Contains("第一齿轮——第一齿", Get<RichTextBox>(fm, "richTextBox2").Lines);
                Assert.DoesNotContain("第一齿——第一齿轮", Get<RichTextBox>(fm, "richTextBox2").Lines);
                Assert.Equal(File.ReadAllText("tezheng.txt"), File.ReadAllText("tezheng1.txt"));
                Assert.Contains("第一齿", File.ReadAllText("tezheng1.txt").Split('*'));
            });
        }

        [Fact]
        public void Step3FlagsAFeatureWithoutAntecedentInTheCitedScheme()
        {
            Sta(() =>
            {
                Form1 fm = Buzhou2(Quanliyaoqiu);
                Click(fm, "button3");
                string jieguo = Get<RichTextBox>(fm, "richTextBox2").Text;
                // 转轴 first appears in claim 2, so claim 3 citing claim 1 alone uses it without an
                // antecedent. Citing claim 2 is not flagged, and 齿轮 from claim 1 is never flagged.
                Assert.Contains("权利要求3引用权1时：特征（转轴）首次出现", jieguo);
                Assert.DoesNotContain("权利要求3引用权2时：特征（转轴）", jieguo);
                Assert.DoesNotContain("特征（齿轮）", jieguo);
                Assert.Contains("权利要求4引用权1时：特征（电机）首次出现", jieguo);
                // Claim 3 can reach claim 2 through its own citation, so claim 4 citing claim 3 is
                // not flagged for 电机.
                Assert.DoesNotContain("权利要求4引用权3时：特征（电机）", jieguo);
            });
        }

        [Fact]
        public void DoubleClickOnAStep3ResultSelectsItsFeature()
        {
            Sta(() =>
            {
                Form1 fm = Buzhou2(Quanliyaoqiu);
                RichTextBox r2 = Get<RichTextBox>(fm, "richTextBox2");
                // Narrowing the box wraps the long report line, so the marker clicked on lies on a
                // different visual line from the start of its entry (checked below).
                r2.Width = 200;
                Click(fm, "button3");
                // The index is one character into the 「！！」 marker that follows the 转轴 entry.
                int mo = r2.Text.IndexOf("！！", r2.Text.IndexOf("权利要求3引用权1时：特征（转轴）")) + 1;
                Assert.NotEqual(r2.GetLineFromCharIndex(r2.Text.IndexOf("权利要求3引用权1时")), r2.GetLineFromCharIndex(mo));
                r2.SelectionStart = mo;
                System.Drawing.Point dian = r2.GetPositionFromCharIndex(mo);
                // OnMouseDown is protected, so it is called by reflection; a click count of 2
                // makes it a double-click.
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(r2, new object[] { new MouseEventArgs(MouseButtons.Left, 2, dian.X + 2, dian.Y + 2, 0) });
                RichTextBox r3 = Get<RichTextBox>(fm, "richTextBox3");
                Assert.Equal("转轴", r3.SelectedText);
                // The selection must fall in claim 3, the claim named in the entry.
                Assert.Equal(3, Form1.PosToClaim(r3.SelectionStart, r3.Text));
            });
        }

        [Fact]
        public void Step4FlagsAFeatureOnBothSidesOfAPositionRelation()
        {
            Sta(() =>
            {
                // Claim 5 names 防护罩 on both sides of 固定在, while 电机 appears only once in a position
                // relation.
                Form1 fm = Buzhou2(Quanliyaoqiu + "\n5.根据权利要求4所述的齿轮箱，其特征在于，所述防护罩(4)固定在所述防护罩(4)的一侧。");
                Click(fm, "button8");
                string jieguo = Get<RichTextBox>(fm, "richTextBox2").Text;
                Assert.Contains("位置关系分析(beta)：", jieguo);
                Assert.Contains("(防护罩)出现两次以上可能导致位置关系错误", jieguo);
                Assert.DoesNotContain("(电机)出现两次以上", jieguo);
            });
        }
    }
}
