/*
 * Scores how similar two strings are from their Levenshtein edit distance. It keeps two rolling
 * rows instead of a full matrix, so memory grows only with the length of b. Null arguments throw
 * at the first Length access.
 */
using System;

namespace jeiba
{
    public class LevenshteinDistance
    {
        public static readonly LevenshteinDistance Instance = new LevenshteinDistance();

        /// <summary>
        /// 相似度：1 − 编辑距离 / 较长字符串的长度；两个字符串相同时为 1。
        /// </summary>
        public double LevenshteinDistancePercent(string a, string b)
        {
            int changdu = Math.Max(a.Length, b.Length);
            if (changdu == 0)
            {
                return 1;
            }
            int[] shang = new int[b.Length + 1];
            int[] dangqian = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++)
            {
                shang[j] = j;
            }
            for (int i = 1; i <= a.Length; i++)
            {
                dangqian[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    // This is the diagonal step: a substitution, which costs nothing when the
                    // characters match.
                    int tihuan = shang[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1);
                    dangqian[j] = Math.Min(Math.Min(shang[j] + 1, dangqian[j - 1] + 1), tihuan);
                }
                // Swap the rows so the finished row becomes shang. For example, "kitten" and
                // "sitting" end at distance 3, which gives 1 − 3/7 ≈ 0.571.
                int[] jiaohuan = shang;
                shang = dangqian;
                dangqian = jiaohuan;
            }
            return 1 - (double)shang[b.Length] / changdu;
        }
    }
}
