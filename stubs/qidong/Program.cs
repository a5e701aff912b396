// 替身程序（stand-in）：代替程序启动的外部程序，即更新程序 1.exe（复制成 更新.exe 后启动）
// 和 AB 文本比较器 compare\compare.exe。它不更新也不比较，只在自己旁边的 qidong.log 里
// 记下一行：自己的文件名和所在文件夹，然后退出。
using System;
using System.IO;
using System.Reflection;

namespace qidong
{
    static class Program
    {
        static void Main()
        {
            string lujing = Assembly.GetEntryAssembly().Location;
            string wenjianjia = Path.GetDirectoryName(lujing);
            File.AppendAllText(Path.Combine(wenjianjia, "qidong.log"), Path.GetFileName(lujing) + " " + wenjianjia + Environment.NewLine);
        }
    }
}
