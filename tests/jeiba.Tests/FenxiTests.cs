using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using static jeiba.Tests.Gongju;

namespace jeiba.Tests
{
    public class FenxiTests
    {
        const string Quanliyaoqiu = "1.一种齿轮箱，包括底座(1)和齿轮(2)。\n2.根据权利要求1所述的齿轮箱，其特征在于，还包括转轴(3)和电机(5)。\n3.根据权利要求1或2所述的齿轮箱，其特征在于，所述转轴(3)与所述齿轮(2)连接。\n4.根据权利要求1-3中任一项所述的齿轮箱，其特征在于，所述电机(5)上设有防护罩(4)，所述防护罩(4)固定在所述防护罩(4)的外侧。";
        readonly ITestOutputHelper output;
        public FenxiTests(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Steps()
        {
            Sta(() =>
            {
                Form1 fm = Chuangkou(TezhengTests.Quanliyaoqiu);
                Click(fm, "button4");
                output.WriteLine(Get<RichTextBox>(fm, "richTextBox2").Text);
                output.WriteLine(File.ReadAllText("tezheng1.txt"));
                fm.Dispose();
                fm = Chuangkou(Quanliyaoqiu);
                Click(fm, "button4");
                output.WriteLine(File.ReadAllText("tezheng1.txt"));
                Click(fm, "button3");
                output.WriteLine(Get<RichTextBox>(fm, "richTextBox2").Text);
                output.WriteLine(string.Join(",", Get<System.Collections.Generic.List<int>>(fm, "wenben2hangshu")));
                output.WriteLine(string.Join(",", Get<System.Collections.Generic.List<int>>(fm, "wenben3weizhi")));
                RichTextBox r2 = Get<RichTextBox>(fm, "richTextBox2");
                r2.SelectionStart = r2.Text.IndexOf("特征（转轴）");
                Call(fm, "richTextBox2_MouseDown", r2, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                output.WriteLine("sel=" + Get<RichTextBox>(fm, "richTextBox3").SelectedText);
                Click(fm, "button8");
                output.WriteLine(Get<RichTextBox>(fm, "richTextBox2").Text);
            });
        }
    }
}
