/*
 * Sets a fixed line spacing on the selected paragraphs of a RichTextBox by filling a PARAFORMAT2
 * structure and sending it to the control's window through user32 SendMessage. The platform check
 * comes first, so the native call runs only on Windows NT-family systems.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace jeiba
{
    public class CSetLineSpace
    {
        private const int EM_SETPARAFORMAT = 0x0400 + 71;
        /// <summary>
        /// This mask bit tells the control to read only the line-spacing fields, so the other
        /// fields can stay zero without changing anything.
        /// </summary>
        private const int PFM_LINESPACING = 0x00000100;

        [StructLayout(LayoutKind.Sequential)]
        private struct PARAFORMAT2
        {
            public int cbSize;
            public int dwMask;
            public short wNumbering;
            public short wReserved;
            public int dxStartIndent;
            public int dxRightIndent;
            public int dxOffset;
            public short wAlignment;
            public short cTabCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public int[] rgxTabs;
            public int dySpaceBefore;
            public int dySpaceAfter;
            public int dyLineSpacing;
            public short sStyle;
            public byte bLineSpacingRule;
            public byte bOutlineLevel;
            public short wShadingWeight;
            public short wShadingStyle;
            public short wNumberingStart;
            public short wNumberingStyle;
            public short wNumberingTab;
            public short wBorderSpace;
            public short wBorderWidth;
            public short wBorders;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, ref PARAFORMAT2 lParam);

        /// <summary>
        /// 把选中段落的行距设为固定值 dyLineSpacing（单位 twip）。只有 Windows 的 RichEdit 支持段落行距，
        /// 其他平台（Mono）上不做任何改变。
        /// </summary>
        public static void SetLineSpace(RichTextBox richTextBox, int dyLineSpacing)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            PARAFORMAT2 fmt = new PARAFORMAT2();
            // cbSize must equal the marshaled size, including the 32-int tab array, so the control
            // reads the structure as PARAFORMAT2.
            fmt.cbSize = Marshal.SizeOf(fmt);
            fmt.dwMask = PFM_LINESPACING;
            // Rule 4 makes dyLineSpacing an exact spacing rather than a multiple. For example, 360
            // puts lines a quarter inch apart, because an inch is 1440 twips.
            fmt.bLineSpacingRule = 4;
            fmt.dyLineSpacing = dyLineSpacing;
            SendMessage(richTextBox.Handle, EM_SETPARAFORMAT, 0, ref fmt);
        }
    }
}
