/*
 * Checks term extraction from claims. button1 normalises the claims, saves them and writes the
 * terms '*'-separated to tezheng.txt. Form14 lists those terms, and buttons 5 and 6 show the
 * extraction in other forms. tezhengtiqubuyong writes terms to the same file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static jeiba.Tests.Gongju;

namespace jeiba.Tests
{
    public class TezhengTests
    {
        /// <summary>
        /// The claims use full-width brackets and an empty line between claims 1 and 2. Claim 3
        /// shortens 第一齿轮 to 第一齿.
        /// </summary>
        public const string Quanliyaoqiu = "1.一种齿轮箱，其特征在于，包括底座（1）和设置在所述底座（1）上的第一齿轮（2），所述第一齿轮（2）与第二齿轮（3）啮合。\n\n2.根据权利要求1所述的齿轮箱，其特征在于，所述第二齿轮（3）通过转轴（4）连接在所述底座（1）上。\n3.根据权利要求1或2所述的齿轮箱，其特征在于，所述第一齿（2）的外侧设有防护罩（5）。";

        /// <summary>
        /// Both 第一齿轮 and the short 第一齿 are expected as terms.
        /// </summary>
        static readonly string[] Tezheng = { "齿轮箱", "底座", "第一齿轮", "第二齿轮", "转轴", "第一齿", "防护罩" };

        [Fact]
        public void Button1NormalisesSavesAndExtractsTheClaimTerms()
        {
            Sta(() =>
            {
                File.WriteAllText("tezheng.txt", "");
                Form1 fm = Chuangkou(Quanliyaoqiu);
                Click(fm, "button1");
                string quanliyaoqiu = File.ReadAllText("quanliyaoqiu.txt");
                Assert.Equal(Get<RichTextBox>(fm, "richTextBox3").Text, quanliyaoqiu);
                Assert.Contains("底座(1)", quanliyaoqiu);
                // Saving converts full-width brackets to ASCII and removes empty lines.
                Assert.DoesNotContain("\n\n", quanliyaoqiu);
                // Empty pieces from leading, trailing or doubled '*' are dropped before comparing.
                string[] tezheng = File.ReadAllText("tezheng.txt").Split('*').Where(t => t != "").ToArray();
                Assert.Equal(Tezheng.OrderBy(t => t), tezheng.OrderBy(t => t));
                Assert.Equal(tezheng, Application.OpenForms.OfType<Form14>().Single().richTextBox1.Lines);
                Assert.Contains("第二齿轮", File.ReadAllText("guolvclaim.txt"));
                Click(fm, "button5");
                // button5 output tags each term, such as /n after 齿轮箱.
                Assert.Contains("齿轮箱/n", Get<RichTextBox>(fm, "richTextBox2").Text);
                Click(fm, "button6");
                Assert.Contains("防护罩", Get<RichTextBox>(fm, "richTextBox2").Text.Split('*'));
            });
        }

        [Fact]
        public void FixedPhrasesMatchCapitalLettersInBothExtractions()
        {
            Sta(() =>
            {
                File.WriteAllText("tezheng.txt", "");
                // The capital letters test fixed phrases with letters: C座 only appears after 固定在
                // and must still be taken whole.
                Form1 fm = Chuangkou("1.A轴与B轴连接，所述A轴固定在C座上。");
                Click(fm, "button1");
                Assert.Contains("C座", File.ReadAllText("tezheng.txt").Split('*'));
                fm.tezhengtiqubuyong();
                Assert.Contains("C座", File.ReadAllText("tezheng.txt").Split('*'));
            });
        }

        [Fact]
        public void TezhengtiqubuyongWritesItsTerms()
        {
            Sta(() =>
            {
                File.WriteAllText("tezheng.txt", "");
                Form1 fm = Chuangkou(Quanliyaoqiu);
                fm.tezhengtiqubuyong();
                string[] tezheng = File.ReadAllText("tezheng.txt").Split('*');
                // Assert.Subset takes the superset first, so all four names must be among the
                // written terms.
                Assert.Subset(tezheng.ToHashSet(), new[] { "底座", "第一齿轮", "转轴", "防护罩" }.ToHashSet());
                // No written term keeps the referring word 所述.
                Assert.DoesNotContain("所述", string.Join("", tezheng));
            });
        }
    }
}
