/*
 * Extracts technical-feature terms from the claim text in richTextBox3, and keeps the word-list
 * files in the working directory in step with a shared server folder. tezhengtiqu cleans a copy of
 * the text and matches stop-word patterns (useless_word.txt) and one-slot phrase templates
 * (gudingdapei.txt) in parallel, collecting the character positions to blank in one shared list.
 * It then tags the rest with the Jieba part-of-speech segmenter and merges noun-ending word runs,
 * the leftover fragments and names written as "所述 name (label)" into tezheng.txt.
 * tezhengtiqubuyong does the same sequentially with extra lists (useless_word2.txt,
 * gudingdapei2.txt) and grows terms by a longest-match search. Both write tezheng.txt only when it
 * already exists, and all file names are resolved against the current directory.
 */
namespace jeiba {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.IO;
    using JiebaNet.Segmenter.PosSeg;
    using JiebaNet.Segmenter;
    using static 超级形缺工具.Form8;

    public partial class Form1 : Form {
        /// <summary>
        /// Reads useless_word.txt and gudingdapei.txt with File.ReadAllText, so it throws
        /// FileNotFoundException if either is missing. Results go to the fields jiebafenci,
        /// jiebafencitiqu, temp and quanjutezheng, to guolvclaim.txt, and to tezheng.txt.
        /// </summary>
        public void tezhengtiqu() {
            string path = System.IO.Directory.GetCurrentDirectory();
            // A '|'-separated list in which every entry is compiled as a Regex below, so each
            // entry must be a valid pattern.
            string yonghuzidian = System.IO.File.ReadAllText(path + "\\useless_word.txt", System.Text.Encoding.UTF8);
            string jiancing;
            // daichulijieming keeps the raw text with its brackets for the referring-name pass
            // near the end. jiancing becomes the cleaned copy.
            string daichulijieming = richTextBox3.Text;

            jiancing = richTextBox3.Text;
            // Clause punctuation turns into '*', the separator that later splits cut on.
            jiancing = Regx_replaceall(jiancing, "[,;，。；、：:\\-]", "*");
            // A bracketed part such as a reference label "（12）" collapses to a single '#', so
            // "阀门（12）" becomes "阀门#".
            jiancing = Regx_replaceall(jiancing, "([\\(\\（][^\\(\\（]+[\\)\\）])", "#");
            // Removes a non-Chinese expression around a full-width '＝', such as a formula,
            // together with its operands.
            jiancing = Regx_replaceall(jiancing, "[^\\u4e00-\\u9fa5:,;\\.。；：]+[\\＝][^\\u4e00-\\u9fa5:,;\\.。；：]+", "");
            // Spaces are removed before any position is recorded, so every recorded position
            // indexes this final form of jiancing.
            jiancing = Regx_replaceall(jiancing, " ", "");

            // Holds the positions in jiancing to blank. Both parallel loops share it, so every
            // read and write happens under a lock on the list, and Contains keeps each position
            // once.
            List<int> xinghaoweizhiList = new System.Collections.Generic.List<int>();

            string[] chaidianCi = yonghuzidian.Split('|');


            // jiancing1 gets the same blanking as each position is recorded and becomes the
            // segmenter input. jiancing itself is left unchanged during both loops, so Match.Index
            // values from different patterns all refer to the same string.
            string jiancing1 = jiancing;

            // Each stop-word pattern runs on its own thread. Only positions are collected, so the
            // order in which patterns finish doesn't change which characters are blanked.
            System.Threading.Tasks.Parallel.ForEach(chaidianCi, p =>
            {
                Regex re1 = new Regex(p, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                MatchCollection mactches1 = re1.Matches(jiancing);
                foreach (System.Text.RegularExpressions.Match m in mactches1)
                {
                    string temp1 = m.Value;
                    // temp2 is all stars and as long as the match, so its star offsets are
                    // relative to the match. Adding m.Index turns them into positions in jiancing:
                    // a 2-character match at index 5 gives 5 and 6.
                    string temp2 = new string('*', m.Length);
                    int[] xid1 = find_pos(temp1, jiancing);
                    int[] xinghao1 = find_pos(@"\*", temp2);
                    foreach (int i in xinghao1)
                    {
                        lock (xinghaoweizhiList)
                        {
                            // The check and the Add sit under one lock, so two threads can't both
                            // record the same position and call deletezifu twice for it.
                            if (xinghaoweizhiList.Contains(i + m.Index) == false)
                            {
                                xinghaoweizhiList.Add(i + m.Index);
                                jiancing1 = deletezifu(i + m.Index, jiancing1);
                            }
                        }
                    }
                }
            }
            );

            // 分词  提取特征分词库
            List<string> fencitiquciku = new System.Collections.Generic.List<string>();
            {
                string s1 = System.IO.Directory.GetCurrentDirectory();
                JiebaSegmenter jieba = new JiebaSegmenter();
                // userdict.txt is the custom segmentation dictionary, loaded from the working
                // directory.
                jieba.LoadUserDict(s1 + "\\userdict.txt");

                //台词分词
                var segmenter = new PosSegmenter();
                {
                    string text = jiancing1;
                    // With hmm set to true, words missing from the dictionary can still be found.
                    // Each token carries its Word and a part-of-speech Flag.
                    var result = segmenter.Cut(text, hmm: true);
                    // Tokens become "word/flag" joined by spaces, such as "阀门/n 连接/v".
                    string fenci = (string.Join(" ", result.Select(token => string.Format("{0}/{1}", token.Word, token.Flag))));
                    // Star, '#' and digit tokens tagged x turn into '#' separators. This must run
                    // before the spaces are removed.
                    fenci = System.Text.RegularExpressions.Regex.Replace(fenci, @"[\*#\d]/x", "#");
                    // With the spaces gone, tokens run together as "阀门/n连接/v". The rules below
                    // depend on this form.
                    fenci = System.Text.RegularExpressions.Regex.Replace(fenci, " ", "");
                    // [^/#]+ can't cross a '/', so it starts just after the previous slash and
                    // also consumes the previous token's tag letters. "阀门/n连接/d" becomes "阀门/#".
                    // The p, f and vg rules behave the same way.
                    fenci = System.Text.RegularExpressions.Regex.Replace(fenci, @"[^/#]+/d", "#");
                    fenci = System.Text.RegularExpressions.Regex.Replace(fenci, @"[^/#]+/p", "#");
                    fenci = System.Text.RegularExpressions.Regex.Replace(fenci, @"[^/#]+/f", "#");
                    // A word whose tag was consumed by an earlier rule, such as "阀门/#", turns into
                    // '#' too.
                    fenci = System.Text.RegularExpressions.Regex.Replace(fenci, @"[^/#]+/#", "#");
                    fenci = System.Text.RegularExpressions.Regex.Replace(fenci, @"[^/#]+/vg", "#");
                    // jiebafenci keeps the filtered tagged string for use elsewhere in the form.
                    jiebafenci = fenci;
                    // Each run between '#' separators or newlines is a sequence of tagged words,
                    // such as "进水/vn阀门/n".
                    string[] temp1 = find_str("[^#\\n]+", fenci);
                    Parallel.ForEach(temp1, p =>
                    {
                        // Only runs whose last tag is n, vn, nz or x are kept. Tags are stripped
                        // before the term is stored.
                        if (find_count(@"/n$|/vn$|/nz$|/x$", p) > 0)
                        {
                            // Strips tags of one to four lowercase letters, so "进水/vn阀门/n" is
                            // stored as "进水阀门".
                            string tezhengci = System.Text.RegularExpressions.Regex.Replace(p, "/[a-z]{1,4}", "");
                            // Items are added from several threads, so the order of fencitiquciku
                            // depends on scheduling. Contains together with Add under the lock
                            // keeps every term once.
                            lock (fencitiquciku)
                            {
                                if (fencitiquciku.Contains(tezhengci) == false)
                                {
                                    fencitiquciku.Add(tezhengci);
                                }
                            }
                        }
                    });
                    // Stores the segmenter terms '*'-joined in jiebafencitiqu.
                    jiebafencitiqu = string.Join("*", fencitiquciku.ToArray());
                }
            }

            // 开始导入词库
            string gudingdapeiku = System.IO.File.ReadAllText(path + "\\gudingdapei.txt", System.Text.Encoding.UTF8);
            // Every run of '*' in a gudingdapei entry becomes a capture group, and $1 in its replacement is
            // the part to keep. The group accepts '#', so it can span a bracket placeholder.
            gudingdapeiku = Regx_replaceall(gudingdapeiku, @"\*+", @"([\u4e00-\u9fa5a-z\d#]+)");
            string[] gudingduizhao = gudingdapeiku.Split('|');
            {
                Parallel.ForEach(gudingduizhao, p =>
                {
                    // An empty entry, such as one left by a doubled or trailing '|', shows a
                    // message box from a worker thread. Only that entry is skipped, and the other
                    // entries still run.
                    if (p.Length == 0)
                    {
                        MessageBox.Show("固定搭配词库有错误！");
                    }
                    else
                    {

                        Regex re1 = new Regex(p, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        // Matches run against the unchanged jiancing, so the positions line up
                        // with those of the stop-word loop.
                        MatchCollection mactches1 = re1.Matches(jiancing);
                        foreach (System.Text.RegularExpressions.Match m in mactches1)
                        {
                            string temp1 = m.Value;
                            // Replaces the whole match with its first group between stars.
                            // "设置于底座上" becomes "*底座*".
                            temp1 = System.Text.RegularExpressions.Regex.Replace(temp1, p, @"*$1*", RegexOptions.IgnoreCase);
                            // The first piece between '*' and '#' is the text to keep. A capture
                            // made only of '#' yields no piece, and the match is then ignored.
                            string[] xinghaoduizhaoxin = find_str(@"[^\*#]+", temp1);
                            {
                                if (xinghaoduizhaoxin.Length == 0)
                                {
                                }
                                else
                                {
                                    // IndexOf finds the first occurrence of the kept text inside
                                    // the match. For "设置于底座上" that is 3.
                                    int xinghaoqiantou = m.Value.IndexOf(xinghaoduizhaoxin[0]);
                                    string qiantou1 = new string('*', xinghaoqiantou);
                                    // The stars after the kept text fill the match to its end: 6 -
                                    // 3 - 2 = 1. That gives "***底座*" and blanks offsets 0, 1, 2
                                    // and 5. If the capture held a '#', everything after the first
                                    // piece is blanked too.
                                    string houtou1 = new string('*', m.Length - xinghaoqiantou - xinghaoduizhaoxin[0].Length);
                                    string zhuanhuanzhihou = qiantou1 + xinghaoduizhaoxin[0] + houtou1;
                                    int[] xid1 = find_pos(@"\*", zhuanhuanzhihou);
                                    foreach (int i in xid1)
                                    {
                                        lock (xinghaoweizhiList)
                                        {
                                            if (xinghaoweizhiList.Contains(i + m.Index) == false)
                                            {
                                                xinghaoweizhiList.Add(i + m.Index);
                                                jiancing1 = deletezifu(i + m.Index, jiancing1);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                );
            }
            {
                // Positions index jiancing as cleaned at the start. They are applied in recorded order,
                // which the parallel loops leave unordered.
                foreach (int i in xinghaoweizhiList.ToArray())
                {
                    // Positions are applied to jiancing, which still matches the indices recorded
                    // above.
                    jiancing = deletezifu(i, jiancing);
                }
                // The field temp keeps the filtered text for other code in the form.
                temp = jiancing;
            }
            // guolvclaim.txt is overwritten with the filtered text on every run.
            System.IO.File.WriteAllText(path + "\\guolvclaim.txt", temp);
            // Fragments between '*', '#', newlines and spaces are the base feature candidates.
            // They are also kept in the field quanjutezheng.
            string[] jizhuntezheng = find_str("[^\\*#\\n ]+", temp);

            quanjutezheng = jizhuntezheng;

            string jizhuntezheng1 = string.Join("*", jizhuntezheng);
            jizhuntezheng1 = System.Text.RegularExpressions.Regex.Replace(jizhuntezheng1, @"[ \u3000\n]", "");
            // The trailing '*' lets the last item match the single-character pattern too. Any
            // one-character item that survives is dropped by the length check below.
            jizhuntezheng1 += "*";
            // A lone character between two stars turns into "**", so "*阀*门体*" becomes "**门体*".
            jizhuntezheng1 = Regx_replaceall(jizhuntezheng1, @"\*[\u4e00-\u9fa5\w]\*", "**");
            string[] qunanbushanghanzi = find_str("[^#\\*]+", jizhuntezheng1);
            // suixincun is the deduplicated result list, kept in first-seen order. Only items
            // longer than one character after space removal get in.
            List<string> suixincun = new System.Collections.Generic.List<string>();
            foreach (string it in qunanbushanghanzi)
            {
                if (suixincun.Contains(it) == false && System.Text.RegularExpressions.Regex.Replace(it, " ", "").Length > 1)
                {
                    suixincun.Add(it);
                }
            }


            //获取专利中的要求保护的技术特征词
            //筛查与：即使是有括号   和一，  --------------提取×××模式分词
            //去除关键技术特征中的无关词组

            //先 匹配（）后匹配和，保证（）没有被破坏。
            {
                // "与" and "和" turn into '#', so two names joined by them don't merge into one.
                daichulijieming = System.Text.RegularExpressions.Regex.Replace(daichulijieming, @"与|和", "#");
                // The stop-word patterns are applied to the raw text again, here by regex
                // replacement with '#'.
                string[] chaidianCi1 = yonghuzidian.Split('|');
                List<string> chaidianwuliao1 = new System.Collections.Generic.List<string>();
                chaidianwuliao1.Add("所述的");
                chaidianwuliao1.Add("前述的");
                chaidianwuliao1.Add("上述的");
                chaidianwuliao1.Add("该");
                chaidianwuliao1.Add("所述");
                chaidianwuliao1.Add("前述");
                chaidianwuliao1.Add("上述");
                        foreach (string ii in chaidianCi1)
                {
                    // The referring words are kept so the pattern below can still find "所述 name
                    // (label)".
                    if (!chaidianwuliao1.Contains(ii))
                    {
                        daichulijieming = System.Text.RegularExpressions.Regex.Replace(daichulijieming, ii, "#");
                    }
                }
                // Picks names written after 所述, 上述, 该 or 前述 with a bracketed reference label. The
                // replacements strip the label and the marker, and only names under 10 characters are
                // kept.
                string[] lidushuoming = find_str(@"所述[\u4e00-\u9fa5\w]+[\(\（][\d\w\-]+[\)\）]|上述[\u4e00-\u9fa5\w]+[\(\（][\d\w\-]+[\)\）]|该[\u4e00-\u9fa5\w]+[\(\（][\d\w\-]+[\)\）]|前述[\u4e00-\u9fa5\w]+[\(\（][\d\w\-]+[\)\）]", daichulijieming);
                {
                    foreach (string it in lidushuoming)
                    {
                        // Traced with "所述阀门（12）": the label goes and gives "所述阀门", then the marker
                        // removal below gives "阀门", which has length 2 and is kept. "一种" is
                        // stripped as well.
                        string temps1 = System.Text.RegularExpressions.Regex.Replace(it, @"[\(\（][\d\w\-]+[\)\）]", "");
                        temps1 = System.Text.RegularExpressions.Regex.Replace(temps1, " ", "");
                        temps1 = System.Text.RegularExpressions.Regex.Replace(temps1, "所述的|前述的|上述的|上述|所述|前述|该|一种", "");
                        if (suixincun.Contains(temps1) == false && temps1.Length < 10)
                        {
                            suixincun.Add(temps1);
                        }
                    }
                }
                // Segmenter terms are appended last, after the fragment and referring-name terms.
                // Duplicates are skipped.
                foreach (string it in fencitiquciku.ToArray())
                {
                    if (suixincun.Contains(it) == false)
                    {
                        suixincun.Add(it);//把提取技术特征的特征分词词库加入到suixincun中去
                    }
                }
            }

            // The final list is '*'-joined. It reaches a file only through the write below.
            jizhuntezheng1 = string.Join("*", suixincun.ToArray());

            string file = path + "\\tezheng.txt";
            // If tezheng.txt doesn't already exist, nothing is written, and only the fields set
            // earlier keep any of the results.
            if (System.IO.File.Exists(file) == true)
            {
                //文件写入操作.写入固有结构
                {
                    System.IO.File.WriteAllText(file, jizhuntezheng1);
                }
            }

        }

        /// <summary>
        /// A sequential variant that also reads useless_word2.txt and gudingdapei2.txt and extends
        /// each fragment by a longest-match search. It writes guolvclaim.txt and, if present,
        /// tezheng.txt, and sets no form fields.
        /// </summary>
        public void tezhengtiqubuyong() {
            string qiengetezheng = "";
            string path = System.IO.Directory.GetCurrentDirectory();
            string yonghuzidian = System.IO.File.ReadAllText(path + "\\useless_word.txt", System.Text.Encoding.UTF8);
            string yonghuzidian_bujiequ = System.IO.File.ReadAllText(path + "\\useless_word2.txt", System.Text.Encoding.UTF8);

            // Escapes '*' because the whole file is later used as one regex in which its '|'
            // separators act as alternation.
            yonghuzidian_bujiequ = yonghuzidian_bujiequ.Replace("*", @"\*");

            string jiancing;
            string daichulijieming = richTextBox3.Text;

            jiancing = richTextBox3.Text;
            jiancing = Regx_replaceall(jiancing, "[,;，。；、：:\\-]", "*");
            jiancing = Regx_replaceall(jiancing, "([\\(\\（][^\\(\\（]+[\\)\\）])", "#");
            //因为有的专利老喜欢写"几的？？？”并且此时由前后文断句符               ，  。直接告诫的部分包含于"”之中，，不符合前后断句符的语法。所以直接删除。进而导致缺陷数值提取不准确。
            jiancing = Regx_replaceall(jiancing, "[^\\u4e00-\\u9fa5:,;\\.。；：]+[\\＝][^\\u4e00-\\u9fa5:,;\\.。；：]+", "");


            // jiancing1 is never blanked here. It serves as the reference text in which each
            // candidate substring is looked up below.
            string jiancing1 = jiancing;
            string gudingdapeiku1 = System.IO.File.ReadAllText(path + "\\gudingdapei2.txt", System.Text.Encoding.UTF8);
            // Unlike in tezhengtiqu, this wildcard also accepts '*', so a captured term can run across a
            // punctuation boundary.
            gudingdapeiku1 = Regx_replaceall(gudingdapeiku1, @"\*+", @"([\u4e00-\u9fa5\*a-z\d]+)");
            // Each gudingdapei2 entry is a template with two wildcards, and so two capture groups.
            string[] gudingduizhao1 = gudingdapeiku1.Split('|');
            List<int> xinghaoweizhiList = new System.Collections.Generic.List<int>();
            // Deletions go to jiancingshanchu, while jiancing stays intact so each Match.Index
            // still lines up with recorded positions.
            string jiancingshanchu = jiancing;
            if (yonghuzidian != "" && yonghuzidian_bujiequ != "")
            {
                string[] chaidianCi = yonghuzidian.Split('|');
                {
                    foreach (string p in chaidianCi)
                    {
                        Regex re1 = new Regex(p, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection mactches1 = re1.Matches(jiancing);
                        foreach (System.Text.RegularExpressions.Match m in mactches1)
                        {
                            string temp1 = m.Value;
                            string temp2 = new string('*', m.Length);
                            int[] xid1 = find_pos(temp1, jiancing);
                            int[] xinghao1 = find_pos(@"\*", temp2);
                            foreach (int i in xinghao1)
                            {
                                if (xinghaoweizhiList.Contains(i + m.Index) == false)
                                {
                                    xinghaoweizhiList.Add(i + m.Index);
                                    jiancingshanchu = deletezifu(i + m.Index, jiancingshanchu);
                                }
                            }
                        }
                    }
                }
            }
            // Replacing the match with "*$1*$2*" keeps both groups. If "将*固定于*" matches
            // "将螺栓固定于底座", the result is "*螺栓*底座*".
            foreach (string p in gudingduizhao1)
            {
                Regex re1 = new Regex(p, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                MatchCollection mactches1 = re1.Matches(jiancing);
                foreach (System.Text.RegularExpressions.Match m in mactches1)
                {
                    string temp1 = m.Value;
                    temp1 = System.Text.RegularExpressions.Regex.Replace(temp1, p, @"*$1*$2*", RegexOptions.IgnoreCase);
                    string[] xinghaoduizhaoxin = find_str(@"[^\*#]+", temp1);
                    // This expects at least two pieces, which is why every gudingdapei2 entry
                    // needs two wildcards. Here qiantou is 1, the offset of "螺栓".
                    int xinghaoqiantou = m.Value.IndexOf(xinghaoduizhaoxin[0]);
                    // The second search starts after the first piece, so two identical pieces
                    // aren't found at the same place. Here it finds "底座" at 6.
                    int xinghaoqiantou2 = m.Value.IndexOf(xinghaoduizhaoxin[1], xinghaoqiantou + xinghaoduizhaoxin[0].Length);
                    string qiantou1 = new string('*', xinghaoqiantou);
                    string houtou1 = new string('*', xinghaoqiantou2 - xinghaoqiantou - xinghaoduizhaoxin[0].Length);
                    string houtou2 = new string('*', m.Length - xinghaoqiantou2 - xinghaoduizhaoxin[1].Length);
                    // Traced with "将螺栓固定于底座": the parts are 1, 3 and 0 stars, giving "*螺栓***底座",
                    // which blanks offsets 0, 3, 4 and 5.
                    string zhuanhuanzhihou = qiantou1 + xinghaoduizhaoxin[0] + houtou1 + xinghaoduizhaoxin[1] + houtou2;
                    int[] xid1 = find_pos(@"\*", zhuanhuanzhihou);
                    foreach (int i in xid1)
                    {
                        if (xinghaoweizhiList.Contains(i + m.Index) == false)
                        {
                            xinghaoweizhiList.Add(i + m.Index);
                            jiancingshanchu = deletezifu(i + m.Index, jiancingshanchu);
                        }

                    }
                }
            }
            string gudingdapeiku = System.IO.File.ReadAllText(path + "\\gudingdapei.txt", System.Text.Encoding.UTF8);
            gudingdapeiku = Regx_replaceall(gudingdapeiku, @"\*+", @"([\u4e00-\u9fa5a-z\d#]+)");
            string[] gudingduizhao = gudingdapeiku.Split('|');
                {
                foreach (string p in gudingduizhao)
                    {
                        // An empty entry shows the message and stops the loop, so later templates
                        // are never applied. This differs from tezhengtiqu, which skips only the
                        // empty entry.
                        if (p.Length == 0)
                        {
                            MessageBox.Show("固定搭配词库有错误！");
                            break;
                        }

                        Regex re1 = new Regex(p, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        MatchCollection mactches1 = re1.Matches(jiancing);
                        foreach (System.Text.RegularExpressions.Match m in mactches1)
                        {
                            string temp1 = m.Value;
                            temp1 = System.Text.RegularExpressions.Regex.Replace(temp1, p, @"*$1*", RegexOptions.IgnoreCase);
                            string[] xinghaoduizhaoxin = find_str(@"[^\*#]+", temp1);
                            int xinghaoqiantou = m.Value.IndexOf(xinghaoduizhaoxin[0]);
                            string qiantou1 = new string('*', xinghaoqiantou);
                            string houtou1 = new string('*', m.Length - xinghaoqiantou - xinghaoduizhaoxin[0].Length);
                            string zhuanhuanzhihou = qiantou1 + xinghaoduizhaoxin[0] + houtou1;
                            int[] xid1 = find_pos(@"\*", zhuanhuanzhihou);
                            foreach (int i in xid1)
                            {
                                if (xinghaoweizhiList.Contains(i + m.Index) == false)
                                {
                                    xinghaoweizhiList.Add(i + m.Index);
                                    jiancingshanchu = deletezifu(i + m.Index, jiancingshanchu);
                                }

                            }
                        }
                    }
                }

            {
                foreach (string p in gudingduizhao)
                {
                    jiancing = System.Text.RegularExpressions.Regex.Replace(jiancing, p, @"*$1*");
                }
            }
            string temp = "*";//用于存放过滤后的剩余文字



            // useless_word2 works as one alternation pattern, so any of its entries becomes '*'.
            temp = System.Text.RegularExpressions.Regex.Replace(jiancingshanchu, yonghuzidian_bujiequ, "*");
            qiengetezheng = temp;
            System.IO.File.WriteAllText(path + "\\guolvclaim.txt", qiengetezheng);
            string[] tezhengkuanqianquedian = find_str("[^\\*#]+", qiengetezheng);//获取每个*#之间的文字
            // Collected terms, deduplicated with Contains and kept in insertion order.
            ArrayList tezhengkushangxian = new System.Collections.ArrayList();
            int tezhengshuliang = 0;
            // For each fragment the code tries the substrings that start at dianweizhi, from the
            // longest remaining length down to 1. What it does with each candidate depends on the
            // value find_count0 returns for that candidate in jiancing1.
            foreach (string qianquedian in tezhengkuanqianquedian)
            {
                tezhengshuliang += 1;
                // Set once anything from this fragment is added. If it stays 0, the fallback below
                // segments the whole fragment instead.
                int shijindeshifoupingduimarker = 0;
                int dianweizhi = 0;
                while (!(dianweizhi > qianquedian.Length - 1))
                {
                    // The candidate length starts at the rest of the fragment, so a 5-character
                    // fragment at start 0 tries lengths 5, 4, 3 and so on.
                    int zuizhongjieqvtezheng = qianquedian.Length - dianweizhi;
                    int shifoupipei = 0;
                    int tezhengpiancuo = dianweizhi;
                    int marker = 0;
                    while (!(zuizhongjieqvtezheng < 1))
                    {
                        System.Console.WriteLine("提取长度" + zuizhongjieqvtezheng.ToString());
                        int jielvweidu = zuizhongjieqvtezheng;
                        int duiyingci = 0;
                        string ceshizifuchuan = qianquedian.Substring(tezhengpiancuo, jielvweidu);
                        System.Console.WriteLine("测试字符串" + ceshizifuchuan);

                        duiyingci = find_count0(qianquedian.Substring(tezhengpiancuo, jielvweidu), jiancing1);
                        // For a count of 1 the candidate is kept only if its tagging ends in a
                        // noun-like tag. Otherwise the length shrinks by one.
                        if (duiyingci == 1)
                        {
                            if (tezhengpiancuo + jielvweidu == qianquedian.Length)// 判断是否=length
                            {
                                JiebaSegmenter jieba = new JiebaSegmenter();
                                jieba.LoadUserDict(path + "\\userdict.txt");

                                var segmenter1 = new PosSegmenter();

                                string text = qianquedian.Substring(tezhengpiancuo, jielvweidu);
                                var result1 = segmenter1.Cut(text, hmm: true);
                                Console.WriteLine(string.Join(" ", result1.Select(token => string.Format("{0}/{1}", token.Word, token.Flag))));
                                string fenci = (string.Join(" ", result1.Select(token => string.Format("{0}/{1}", token.Word, token.Flag))));
                                // Accepts a last tag containing 'n' with at most one letter on
                                // each side and up to three digits, such as "/n", "/vn" or "/nz",
                                // or a tag ending in 'x'. It then sets marker, which ends the
                                // fragment.
                                if (ismatch(@"/[a-z]?n[a-z]?\d?\d?\d?$", fenci) || ismatch(@"/[a-z]?x\d?\d?\d?$", fenci))
                                {
                                    marker = 1;
                                    if (tezhengkushangxian.Contains(qianquedian.Substring(tezhengpiancuo, jielvweidu)) == false)
                                    {
                                        tezhengkushangxian.Add(qianquedian.Substring(tezhengpiancuo, jielvweidu));
                                        shijindeshifoupingduimarker = 1;
                                    }
                                    break;
                                }
                                else
                                {
                                    zuizhongjieqvtezheng = zuizhongjieqvtezheng - 1;
                                }
                            }
                            else
                            {
                                JiebaSegmenter jieba = new JiebaSegmenter();
                                jieba.LoadUserDict(path + "\\userdict.txt");

                                var segmenter1 = new PosSegmenter();

                                string text = qianquedian.Substring(tezhengpiancuo, jielvweidu);
                                var result1 = segmenter1.Cut(text, hmm: true);
                                Console.WriteLine(string.Join(" ", result1.Select(token => string.Format("{0}/{1}", token.Word, token.Flag))));
                                string fenci = (string.Join(" ", result1.Select(token => string.Format("{0}/{1}", token.Word, token.Flag))));
                                // A candidate that stops short of the end is kept only if it is
                                // noun-tagged and new. Next, dianweizhi points at its last
                                // character, so the next outer pass starts there.
                                if (ismatch(@"/[a-z]?n[a-z]?\d?\d?\d?$", fenci))
                                    if (tezhengkushangxian.Contains(qianquedian.Substring(tezhengpiancuo, jielvweidu)) == false)
                                    {
                                        tezhengkushangxian.Add(qianquedian.Substring(tezhengpiancuo, jielvweidu));
                                        shijindeshifoupingduimarker = 1;
                                        dianweizhi = tezhengpiancuo + jielvweidu - 1;
                                        break;
                                    }
                                zuizhongjieqvtezheng = zuizhongjieqvtezheng - 1;
                            }

                        }
                        // A candidate found more than once is kept without any part-of-speech
                        // check.
                        if (duiyingci > 1)
                        {
                            // If the repeated candidate reaches the fragment end, it ends the
                            // fragment.
                            if (tezhengpiancuo + jielvweidu == qianquedian.Length)// 判断是否=length
                            {
                                if (tezhengkushangxian.Contains(qianquedian.Substring(tezhengpiancuo, jielvweidu)) == false)
                                {
                                    tezhengkushangxian.Add(qianquedian.Substring(tezhengpiancuo, jielvweidu));
                                }
                                shijindeshifoupingduimarker = 1;
                                marker = 1;
                                break;
                            }
                            else
                            {
                                // shifoupipei is reset for each outer pass. The first repeated
                                // candidate that stops short is kept, and scanning resumes from
                                // its last character.
                                shifoupipei = shifoupipei + 1;
                                if (shifoupipei == 1)
                                {
                                    zuizhongjieqvtezheng = zuizhongjieqvtezheng - 1;
                                    dianweizhi = tezhengpiancuo + jielvweidu - 1;
                                    if (tezhengkushangxian.Contains(qianquedian.Substring(tezhengpiancuo, jielvweidu)) == false)
                                    {
                                        tezhengkushangxian.Add(qianquedian.Substring(tezhengpiancuo, jielvweidu));
                                    }
                                        shijindeshifoupingduimarker = 1;
                                        break;
                                }
                                if (shifoupipei == 2)
                                {
                                    if (tezhengkushangxian.Contains(qianquedian.Substring(tezhengpiancuo, jielvweidu)) == false)
                                    {
                                        tezhengkushangxian.Add(qianquedian.Substring(tezhengpiancuo, jielvweidu));
                                    }
                                    shijindeshifoupingduimarker = 1;
                                    marker = 1;
                                    break;
                                }
                            }
                        }
                        if (marker == 1)
                        {
                            break;
                        }
                        if (tezhengpiancuo == dianweizhi)
                        {
                            dianweizhi += 1;
                        }

                    }
                    // The fragment is finished when a candidate reaching its end was accepted or
                    // every length at this start failed. Only an acceptance that stops short moves
                    // on to a further start.
                    if (marker == 1 || zuizhongjieqvtezheng == 0)
                    {
                        break;
                    }
                }
                // The fallback keeps the tagged text up to its last 'n', then strips the tags.
                // "阀门/n 连接/v" is cut after index 3 to "阀门/n", which becomes "阀门".
                if (shijindeshifoupingduimarker == 0)
                {
                    JiebaSegmenter jieba = new JiebaSegmenter();
                    jieba.LoadUserDict(path + "\\userdict.txt");

                    var segmenter1 = new PosSegmenter();

                    string text = qianquedian;
                    var result1 = segmenter1.Cut(text, hmm: true);
                    Console.WriteLine(string.Join(" ", result1.Select(token => string.Format("{0}/{1}", token.Word, token.Flag))));
                    string fenci = (string.Join(" ", result1.Select(token => string.Format("{0}/{1}", token.Word, token.Flag))));
                    if (fenci.Contains("n"))
                        {
                            int[] a = find_pos("n", fenci);
                            string re1 = "/[a-z\\d]+\\s?";
                            string re2 = "";
                            string tezhengci = System.Text.RegularExpressions.Regex.Replace(fenci.Substring(0, a.Max() + 1), re1, re2);
                            if (tezhengkushangxian.Contains(tezhengci) == false)
                            {
                                tezhengkushangxian.Add(tezhengci);
                            }
                    }
                }

            }
            System.Console.WriteLine(string.Join("*", tezhengkushangxian.ToArray()));
            // Entries of useless_word2 are cut out of the joined term list as "**" separators.
            string hebingtezheng = Regx_replaceall(string.Join("*", tezhengkushangxian.ToArray()), yonghuzidian_bujiequ, "**");
            hebingtezheng = System.Text.RegularExpressions.Regex.Replace(hebingtezheng, @"[ \u3000\n]", "");
            // The trailing '*' and the single-character rule below work as in tezhengtiqu.
            hebingtezheng += "*";
            hebingtezheng = Regx_replaceall(hebingtezheng, @"\*[\u4e00-\u9fa5\w]\*", "**");
            string[] qunanbushanghanzi = find_str("[^#\\*]+", hebingtezheng);
            List<string> suixincun = new System.Collections.Generic.List<string>();
            foreach (string it in qunanbushanghanzi)
            {
                if (suixincun.Contains(it) == false && System.Text.RegularExpressions.Regex.Replace(it, " ", "").Length > 1)
                {
                    suixincun.Add(it);
                }
            }

            // -------------重新搞筛查与和×××模式。因为有的分子式里有句号，对断句是有影响的，所以需要重新搞

            //获取专利中的要求保护的技术特征词
            //筛查与：即使是有括号   和一，  --------------提取×××模式分词
            //去除关键技术特征中的无关词组

            //先 匹配（）后匹配和，保证（）没有被破坏。
            {

                daichulijieming = System.Text.RegularExpressions.Regex.Replace(daichulijieming, @"与|和", "#");
                string[] chaidianCi1 = yonghuzidian.Split('|');
                {
                    List<string> chaidianwuliao1 = new System.Collections.Generic.List<string>();
                    chaidianwuliao1.Add("所述的");
                    chaidianwuliao1.Add("前述的");
                    chaidianwuliao1.Add("上述的");
                    chaidianwuliao1.Add("该");
                    chaidianwuliao1.Add("所述");
                    chaidianwuliao1.Add("前述");
                    chaidianwuliao1.Add("上述");
                    foreach (string ii in chaidianCi1)
                    {
                        if (!chaidianwuliao1.Contains(ii))
                        {
                            daichulijieming = System.Text.RegularExpressions.Regex.Replace(daichulijieming, ii, "#");
                        }
                    }
                }
                {
                    string[] lidushuoming = find_str(@"所述[\u4e00-\u9fa5\w]+[\(\（][\d\w\-]+[\)\）]|上述[\u4e00-\u9fa5\w]+[\(\（][\d\w\-]+[\)\）]|该[\u4e00-\u9fa5\w]+[\(\（][\d\w\-]+[\)\）]|前述[\u4e00-\u9fa5\w]+[\(\（][\d\w\-]+[\)\）]", daichulijieming);

                    foreach (string it in lidushuoming)
                    {
                        string temps1 = System.Text.RegularExpressions.Regex.Replace(it, @"[\(\（][\d\w\-]+[\)\）]", "");
                        temps1 = System.Text.RegularExpressions.Regex.Replace(temps1, " ", "");
                        // Unlike tezhengtiqu, this pass doesn't strip "一种" and adds no segmenter
                        // terms afterwards.
                        temps1 = System.Text.RegularExpressions.Regex.Replace(temps1, "所述的|前述的|上述的|上述|所述|前述|该", "");
                        if (suixincun.Contains(temps1) == false && temps1.Length < 10)
                        {
                            suixincun.Add(temps1);
                        }
                    }
                }
            }

            hebingtezheng = string.Join("*", suixincun.ToArray());

            string file = path + "\\tezheng.txt";
            // As in tezhengtiqu, the result is written only when tezheng.txt already exists.
            if (System.IO.File.Exists(file) == true)
            {
                //文件写入操作.写入固有结构
                {
                    System.IO.File.WriteAllText(file, hebingtezheng);
                }
            }
        }
        /// <summary>
        /// Compares the local banben.txt with the server copy. If they differ and 1.exe is present,
        /// it copies the server version into banben.txt first, so the next check sees the two as
        /// equal. Then it clicks button11 and closes the form.
        /// </summary>
        private void zidongjiancegengxin() {
            string path = System.IO.Directory.GetCurrentDirectory();
            string banben = path + "\\banben.txt";
            // Without a local version file, version 00000 stands in for it.
            String fanhui = System.IO.File.Exists(banben) ? System.IO.File.ReadAllText(banben) : "00000";
            // If the server file can't be reached, the check ends silently.
            if (System.IO.File.Exists("\\\\cikuserver.example\\\\词库下载\\banben.txt")) {
                if (System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\banben.txt") != fanhui) {
                    System.Windows.Forms.MessageBox.Show("有更新的版本，请点击确认更新");
                    if (System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + "\\1.exe")) {
                        System.IO.File.WriteAllText(System.IO.Directory.GetCurrentDirectory() + "\\banben.txt", System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\banben.txt"));
                        // PerformClick runs button11's handler synchronously, before Close.
                        button11.PerformClick();//更新按钮
                        this.Close();
                    }
                    else { System.Windows.Forms.MessageBox.Show("更新程序丢失，请联系开发者！"); }
                }
            }
        }
        /// <summary>
        /// Replaces the seven local word lists with the server copies when any one of them differs.
        /// </summary>
        private void zidonggengxinciku() {
            // All seven server files must exist. Otherwise a message is shown and radioButton2 is
            // checked. A missing local file makes ReadAllText throw during the comparison.
            if (System.IO.File.Exists("\\\\cikuserver.example\\\\词库下载\\gudingdapei2.txt") && System.IO.File.Exists("\\\\cikuserver.example\\\\词库下载\\gudingdapei.txt") && System.IO.File.Exists("\\\\cikuserver.example\\\\词库下载\\userdict.txt")
                                                                          && System.IO.File.Exists("\\\\cikuserver.example\\\\词库下载\\useless_word.txt") && System.IO.File.Exists("\\\\cikuserver.example\\\\词库下载\\useless_word2.txt")
                                                                          && System.IO.File.Exists("\\\\cikuserver.example\\\\词库下载\\minganci.txt") && System.IO.File.Exists("\\\\cikuserver.example\\\\词库下载\\futubiaojifuzhu.txt")) {
                // The comparison is on decoded text, and && stops at the first file that differs.
                if (System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\gudingdapei2.txt") == System.IO.File.ReadAllText(System.IO.Directory.GetCurrentDirectory() + "\\gudingdapei2.txt")
                   && System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\gudingdapei.txt") == System.IO.File.ReadAllText(System.IO.Directory.GetCurrentDirectory() + "\\gudingdapei.txt")
                   && System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\userdict.txt") == System.IO.File.ReadAllText(System.IO.Directory.GetCurrentDirectory() + "\\userdict.txt")
                   && System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\useless_word.txt") == System.IO.File.ReadAllText(System.IO.Directory.GetCurrentDirectory() + "\\useless_word.txt")
                   && System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\useless_word2.txt") == System.IO.File.ReadAllText(System.IO.Directory.GetCurrentDirectory() + "\\useless_word2.txt")
                   && System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\minganci.txt") == System.IO.File.ReadAllText(System.IO.Directory.GetCurrentDirectory() + "\\minganci.txt")
                   && System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\futubiaojifuzhu.txt") == System.IO.File.ReadAllText(System.IO.Directory.GetCurrentDirectory() + "\\futubiaojifuzhu.txt")) {
                }
                else {//更新
                    // If any single file differs, all seven are overwritten. ReadAllText honours a
                    // BOM and WriteAllText writes UTF-8 without one, matching the UTF-8 reads of
                    // tezhengtiqu.
                    System.IO.File.WriteAllText(System.IO.Directory.GetCurrentDirectory() + "\\gudingdapei2.txt", System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\gudingdapei2.txt"));
                    // Each write replaces the whole local file.
                    System.IO.File.WriteAllText(System.IO.Directory.GetCurrentDirectory() + "\\gudingdapei.txt", System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\gudingdapei.txt"));
                    System.IO.File.WriteAllText(System.IO.Directory.GetCurrentDirectory() + "\\userdict.txt", System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\userdict.txt"));
                    System.IO.File.WriteAllText(System.IO.Directory.GetCurrentDirectory() + "\\useless_word.txt", System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\useless_word.txt"));
                    System.IO.File.WriteAllText(System.IO.Directory.GetCurrentDirectory() + "\\useless_word2.txt", System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\useless_word2.txt"));
                    System.IO.File.WriteAllText(System.IO.Directory.GetCurrentDirectory() + "\\minganci.txt", System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\minganci.txt"));
                    System.IO.File.WriteAllText(System.IO.Directory.GetCurrentDirectory() + "\\futubiaojifuzhu.txt", System.IO.File.ReadAllText("\\\\cikuserver.example\\\\词库下载\\futubiaojifuzhu.txt"));
                }
            }
            else { MessageBox.Show("服务器不在线，请等服务器上线后重试，或者直接点击更新按钮"); radioButton2.Checked = true; }//更新无法链接  更新按钮
        }
    }
}
