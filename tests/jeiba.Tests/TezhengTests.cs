using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using static jeiba.Tests.Gongju;

namespace jeiba.Tests
{
    public class TezhengTests
    {
        public const string Quanliyaoqiu = "1.一种齿轮箱，其特征在于，包括底座（1）和设置在所述底座（1）上的第一齿轮（2），所述第一齿轮（2）与第二齿轮（3）啮合。\n\n2.根据权利要求1所述的齿轮箱，其特征在于，所述第二齿轮（3）通过转轴（4）连接在所述底座（1）上。\n3.根据权利要求1或2所述的齿轮箱，其特征在于，所述第一齿（2）的外侧设有防护罩（5）。";
        readonly ITestOutputHelper output;
        public TezhengTests(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void TezhengtiquExtractsTerms()
        {
            Sta(() =>
            {
                Form1 fm = Chuangkou(Quanliyaoqiu);
                Click(fm, "button1");
                output.WriteLine(File.ReadAllText("tezheng.txt"));
                output.WriteLine(File.ReadAllText("quanliyaoqiu.txt"));
                Form14 fm14 = Application.OpenForms.OfType<Form14>().Single();
                output.WriteLine(fm14.richTextBox1.Text);
                Click(fm, "button5");
                output.WriteLine(Get<RichTextBox>(fm, "richTextBox2").Text);
                Click(fm, "button6");
                output.WriteLine(Get<RichTextBox>(fm, "richTextBox2").Text);
                fm.tezhengtiqubuyong();
                output.WriteLine(File.ReadAllText("tezheng.txt"));
            });
        }
    }
}
