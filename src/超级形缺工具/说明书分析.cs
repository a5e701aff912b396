/*
 * A Form6 subclass that only sets the title and fills the inherited richTextBox1. The file name is
 * relative, so the current directory decides which file is read.
 */
using System.IO;
using 文本查看工具;

namespace 超级形缺工具
{
    /// <summary>
    /// 说明书分析之后打开：显示 Form8 写在当前目录的 shuomingshufig.txt（没有该文件时为空）。
    /// </summary>
    public class 说明书分析 : Form6
    {
        public 说明书分析()
        {
            Text = "说明书分析结果";
            if (File.Exists("shuomingshufig.txt"))
            {
                richTextBox1.Text = File.ReadAllText("shuomingshufig.txt");
            }
        }
    }
}
