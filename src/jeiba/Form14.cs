/*
 * Opens a text window that lists each run of non-asterisk characters from tezheng.txt in the
 * working directory, one run per line.
 */
using System.IO;
using System.Text;
using 文本查看工具;

namespace jeiba
{
    /// <summary>
    /// 特征提取之后打开：一行一个显示 tezheng.txt 中提取出的特征。
    /// </summary>
    public class Form14 : Form6
    {
        public Form14()
        {
            Text = "提取的技术特征";
            richTextBox1.Text = string.Join("\n", Form1.find_str(@"[^\*]+", File.ReadAllText(Directory.GetCurrentDirectory() + "\\tezheng.txt", Encoding.UTF8)));
        }
    }
}
