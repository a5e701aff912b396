using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using 超级形缺工具;
using static jeiba.Tests.Gongju;

namespace jeiba.Tests
{
    public class ShuomingshuTests
    {
        const string Shuomingshu = "一种齿轮箱\n技术领域\n[0001]本发明涉及一种齿轮箱。\n附图说明\n[0002]图1为本发明的结构示意图。\n[0003]图中：底座1，齿轮2，转轴3，防护罩4。\n具体实施方式\n[0004]如图1所示，齿轮箱包括底座1和设置在底座1上的齿轮2，齿轮2与转轴3连接，转轴3固定在底座1上，齿轮2的外侧设有防护罩4，防护罩4也称保护罩4，保护罩4固定在底座1上。";
        readonly ITestOutputHelper output;
        public ShuomingshuTests(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Analysis()
        {
            Sta(() =>
            {
                Form1 fm = Chuangkou("1.一种齿轮箱，包括底座和设置在所述底座上的齿轮。\n2.根据权利要求1所述的齿轮箱，其特征在于，所述齿轮与转轴连接。");
                Click(fm, "button1");
                Click(fm, "button7");
                Form8 fm8 = Application.OpenForms.OfType<Form8>().Single();
                Get<RichTextBox>(fm8, "richTextBox1").Text = Shuomingshu;
                Click(fm8, "button1");
                output.WriteLine(File.ReadAllText("shuomingshufig.txt"));
                output.WriteLine("----");
                output.WriteLine(File.ReadAllText("shuomingshufigall.txt"));
                output.WriteLine("----");
                output.WriteLine(Application.OpenForms.OfType<说明书分析>().Single().richTextBox1.Text);
                RichTextBox r3 = Get<RichTextBox>(fm, "richTextBox3");
                r3.SelectionStart = r3.Text.IndexOf("齿轮。");
                r3.SelectionLength = 2;
                Call(fm, "添加附图标记ToolStripMenuItem_Click_1", null, System.EventArgs.Empty);
                output.WriteLine(r3.Text);
            });
        }
    }
}
