/*
 * Starts Form1 online against a local folder laid out as the dictionary share. The tests check
 * whether the seven dictionary files and the version file lead to replacement and keep the online
 * choice. Local file contents are saved first and written back in finally blocks, so later tests
 * see the shipped files.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static jeiba.Tests.Gongju;

namespace jeiba.Tests
{
    public class QidongTests
    {
        /// <summary>
        /// A rooted path. Qidong creates it and deletes it after each run.
        /// </summary>
        const string Gongxiang = "/cikuserver.example/词库下载";
        static readonly string[] Ciku = { "gudingdapei2.txt", "gudingdapei.txt", "userdict.txt", "useless_word.txt", "useless_word2.txt", "minganci.txt", "futubiaojifuzhu.txt" };

        /// <summary>
        /// Lays the share's stand-in folder equal to the shipped files, lets change alter it, starts
        /// Form1 online as the program does and puts the local files back afterwards.
        /// </summary>
        static void Qidong(System.Action change, System.Action<Form1> check)
        {
            Sta(() =>
            {
                // Contents are read before anything changes, so the finally block can restore
                // them.
                string[] bendi = Ciku.Select(File.ReadAllText).ToArray();
                Directory.CreateDirectory(Gongxiang);
                try
                {
                    // banben.txt is copied too, so the share's version equals the local one unless
                    // change alters it.
                    foreach (string wenjian in Ciku.Concat(new[] { "banben.txt" }))
                        File.Copy(wenjian, Path.Combine(Gongxiang, wenjian), true);
                    change();
                    // radioButton2 is not set here, unlike Chuangkou, so the online start-up path
                    // runs.
                    Form1 fm = new Form1();
                    fm.Show();
                    Application.DoEvents();
                    check(fm);
                }
                finally
                {
                    Directory.Delete(Gongxiang, true);
                    for (int i = 0; i < Ciku.Length; i++)
                        File.WriteAllText(Ciku[i], bendi[i]);
                }
            });
        }

        [Fact]
        public void StartWithAnEqualShareChangesNothing()
        {
            Qidong(() => { }, fm =>
            {
                // radioButton1 still checked means the start stayed online.
                Assert.True(Get<RadioButton>(fm, "radioButton1").Checked);
                Assert.Equal(File.ReadAllText(Path.Combine(Gongxiang, "userdict.txt")), File.ReadAllText("userdict.txt"));
            });
        }

        [Fact]
        public void StartWithADifferingDictionaryReplacesTheSevenFiles()
        {
            Qidong(() =>
            {
                File.AppendAllText(Path.Combine(Gongxiang, "userdict.txt"), "\n电机 10 n");
                File.WriteAllText(Path.Combine(Gongxiang, "minganci.txt"), "武汉");
                // Two share files differ, and the local gudingdapei.txt is changed as well. All
                // seven are expected to end equal to the share.
                File.WriteAllText("gudingdapei.txt", "位于*内");
            }, fm =>
            {
                foreach (string wenjian in Ciku)
                    Assert.Equal(File.ReadAllText(Path.Combine(Gongxiang, wenjian)), File.ReadAllText(wenjian));
                Assert.EndsWith("电机 10 n", File.ReadAllText("userdict.txt"));
            });
        }

        [Fact]
        public void StartWithoutALocalVersionFileTakesVersion00000()
        {
            // banben.txt is not among the seven files Qidong restores, so this test saves and
            // rewrites it itself.
            string lujing = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "banben.txt");
            string banben = File.ReadAllText(lujing);
            try
            {
                Qidong(() =>
                {
                    // The share's version is set to 00000 and the local file is deleted, so the
                    // missing local version must be read as 00000 too.
                    File.WriteAllText(Path.Combine(Gongxiang, "banben.txt"), "00000");
                    File.Delete("banben.txt");
                }, fm => Assert.True(Get<RadioButton>(fm, "radioButton1").Checked));
            }
            finally
            {
                File.WriteAllText(lujing, banben);
            }
        }

        [Theory]
        [InlineData("true", true)]
        [InlineData("false", false)]
        public void CheckBox1TakesTheSavedReminderSetting(string saved, bool expected)
        {
            Sta(() =>
            {
                File.WriteAllText("说明书提醒.txt", saved);
                try
                {
                    // checkBox1 is expected to be set by the constructor; the form is never shown.
                    Assert.Equal(expected, Get<CheckBox>(new Form1(), "checkBox1").Checked);
                }
                finally
                {
                    // The file is reset to false afterwards.
                    File.WriteAllText("说明书提醒.txt", "false");
                }
            });
        }
    }
}
