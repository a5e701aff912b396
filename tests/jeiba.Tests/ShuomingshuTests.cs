/*
 * Runs the specification check. Form8 is opened from Form1's menu, fed a specification and
 * analysed. The tests read the name-numeral files it writes in the working directory and the 说明书分析
 * window it opens. Then figure numerals are added to the selected claim terms from
 * shuomingshufigall.txt.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 超级形缺工具;
using static jeiba.Tests.Gongju;

namespace jeiba.Tests
{
    /// <summary>The specification check: Form8, its result window and figure marks in the claims.</summary>
    public class ShuomingshuTests
    {
        /// <summary>
        /// Numeral 4 has two names, 防护罩 and 保护罩. The figure description in [0003] lists each name
        /// with its numeral.
        /// </summary>
        const string Shuomingshu = "一种齿轮箱\n技术领域\n[0001]本发明涉及一种齿轮箱。\n附图说明\n[0002]图1为本发明的结构示意图。\n[0003]图中：底座1，齿轮2，转轴3，防护罩4，电机5。\n具体实施方式\n[0004]如图1所示，齿轮箱包括底座1和设置在底座1上的齿轮2，齿轮2与转轴3连接，转轴3固定在底座1上，齿轮2的外侧设有防护罩4，防护罩4也称保护罩4，保护罩4固定在底座1上。";

        /// <summary>Opens Form8 as 权利要求添加附图标记 does and runs its analysis.</summary>
        static Form1 Fenxi(string shuomingshu = Shuomingshu)
        {
            // The claims carry no figure marks, so adding them can be checked afterwards.
            Form1 fm = Chuangkou("1.一种箱体，包括底座和设置在所述底座上的齿轮。\n2.根据权利要求1所述的箱体，其特征在于，所述齿轮与转轴连接。");
            Get<ToolStripMenuItem>(fm, "权利要求添加附图标记ToolStripMenuItem").PerformClick();
            Form8 fm8 = Application.OpenForms.OfType<Form8>().Single();
            Get<RichTextBox>(fm8, "richTextBox1").Text = shuomingshu;
            Click(fm8, "button1");
            return fm;
        }

        [Fact]
        public void Form8AnalysisWritesTheNameNumeralResults()
        {
            Sta(() =>
            {
                Fenxi();
                // Each numeral appears once. For numeral 4, the list holds 护罩4, the ending both
                // names share, while shuomingshufig.txt keeps both full names.
                Assert.Equal(new[] { "底座1", "齿轮2", "转轴3", "护罩4", "电机5" }, File.ReadAllText("shuomingshufigall.txt").Split('\n'));
                string fig = File.ReadAllText("shuomingshufig.txt");
                Assert.Contains("防护罩4;", fig);
                Assert.Contains("保护罩4;", fig);
                Assert.StartsWith("[0001]", File.ReadAllText("shuomingshu.txt").Split('\n')[2]);
                Assert.Equal(fig, Application.OpenForms.OfType<说明书分析>().Single().richTextBox1.Text);
            });
        }

        /// <summary>电机5 stands only in the figure description, in each of its layouts.</summary>
        [Theory]
        [InlineData("[0003]图中：1-底座，2-齿轮，3-转轴，4-防护罩，5-电机。")]
        [InlineData("[0003]图中：1、底座，2、齿轮，3、转轴，4、防护罩，5、电机，6、U形架，7、螺栓M8。")]
        [InlineData("图中：底座1，齿轮2，转轴3，防护罩4，电机5。")]
        public void FigureDescriptionLayoutsGiveTheirNamesAndNumerals(string futushuoming)
        {
            Sta(() =>
            {
                // The replacement drops the [0002] paragraph number and puts each layout in place
                // of the original figure description.
                Fenxi(Shuomingshu.Replace("[0002]图1为本发明的结构示意图。\n[0003]图中：底座1，齿轮2，转轴3，防护罩4，电机5。", "图1为本发明的结构示意图。\n" + futushuoming));
                Assert.Contains("电机5", File.ReadAllText("shuomingshufigall.txt").Split('\n'));
            });
        }

        [Fact]
        public void TiquchongfuStopsAtTheStartOfTheText()
        {
            Sta(() =>
            {
                File.WriteAllText("shuomingshu.txt", "大齿轮1与大齿轮2");
                string fig = "1";
                // The name 大齿轮 opens shuomingshu.txt with nothing before it. The test expects the
                // call to end and give an empty entry there, and 小齿轮 for the second entry.
                Assert.Equal(new[] { "", "小齿轮" }, Form8.Tiquchongfu("大齿轮1;小齿轮2", ref fig));
            });
        }

        [Fact]
        public void AddingFigureMarksWritesTheSelectedTermWithItsNumeral()
        {
            Sta(() =>
            {
                Form1 fm = Fenxi();
                RichTextBox r3 = Get<RichTextBox>(fm, "richTextBox3");
                r3.Select(r3.Text.IndexOf("齿轮。"), 2);
                Get<ToolStripMenuItem>(fm, "添加附图标记ToolStripMenuItem").PerformClick();
                // Every occurrence of the selected term gets (2), from 齿轮2 in the analysis. 底座 and
                // 转轴 stay unmarked.
                Assert.Equal("1.一种箱体，包括底座和设置在所述底座上的齿轮(2)。\n2.根据权利要求1所述的箱体，其特征在于，所述齿轮(2)与转轴连接。", r3.Text);
            });
        }

        [Fact]
        public void AddingFigureMarksPassesOverBlankLines()
        {
            Sta(() =>
            {
                // A CRLF-separated list with an empty line in the middle.
                File.WriteAllText("shuomingshufigall.txt", "底座1\r\n\r\n齿轮2");
                Form1 fm = Chuangkou("1.一种箱体，包括底座和齿轮。");
                RichTextBox r3 = Get<RichTextBox>(fm, "richTextBox3");
                r3.Select(r3.Text.IndexOf("齿轮"), 2);
                Get<ToolStripMenuItem>(fm, "添加附图标记ToolStripMenuItem").PerformClick();
                Assert.Equal("1.一种箱体，包括底座和齿轮(2)。", r3.Text);
            });
        }

        [Fact]
        public void SkippingTheAnalysisOpensTheResultWindow()
        {
            Sta(() =>
            {
                File.WriteAllText("shuomingshufig.txt", "底座1;");
                Click(Chuangkou(), "button7");
                // Form8's button2 skips the analysis; the result window still shows the existing
                // shuomingshufig.txt.
                Click(Application.OpenForms.OfType<Form8>().Single(), "button2");
                Assert.Equal("底座1;", Application.OpenForms.OfType<说明书分析>().Single().richTextBox1.Text);
            });
        }
    }
}
