/*
 * Calls Form1's static helpers directly, without a window: figure-number compression and ordering,
 * literal and pattern searches, and reading claim numbers and citations from claims text.
 */
using Xunit;

namespace jeiba.Tests
{
    /// <summary>The rules the claim jobs rest on.</summary>
    public class GuizeTests
    {
        /// <summary>
        /// Input may be split by spaces or commas and is sorted first. Only runs of three or more
        /// collapse, so 5 3 1 2 7 8 gives 1-3、5、7、8, while 1a 1b and 1-1,1-2 stay separate. Empty
        /// input gives empty output.
        /// </summary>
        [Theory]
        [InlineData("1-1,1-2,1-3,2-1", "1-1—1-3、2-1")]
        [InlineData("2-1,1-2,1-1", "1-1、1-2、2-1")]
        [InlineData("3,1-2,1-1", "1-1、1-2、3")]
        [InlineData("5 3 1 2 7 8", "1-3、5、7、8")]
        [InlineData("10 9 8", "8-10")]
        [InlineData("1a 1b 3 1d", "1a、1b、1d、3")]
        [InlineData("", "")]
        public void ShuzijianhuaCompressesRuns(string input, string expected)
        {
            Assert.Equal(expected, Form1.shuzijianhua(input));
        }

        [Fact]
        public void BijiaoOrdersByNumberThenLetter()
        {
            // bijiao is true when the first label sorts after the second; a bare number sorts
            // before its lettered forms.
            Assert.True(Form1.bijiao("10", "9"));
            Assert.False(Form1.bijiao("9", "10"));
            Assert.True(Form1.bijiao("1b", "1a"));
            Assert.False(Form1.bijiao("1a", "1b"));
            Assert.False(Form1.bijiao("1", "1a"));
        }

        [Fact]
        public void BijiaogangOrdersByNumberBeforeAndAfterTheHyphen()
        {
            Assert.True(Form1.bijiaogang("3-1", "2-5"));
            Assert.True(Form1.bijiaogang("2-5", "2-3"));
            Assert.False(Form1.bijiaogang("2-3", "2-5"));
            // A second part of 0 does not sort after 3.
            Assert.False(Form1.bijiaogang("2-0", "2-3"));
        }

        [Fact]
        public void LiteralFindsMatchTextLeftToRightWithoutOverlap()
        {
            // Matches do not overlap: aa in aaaaa is found at 0 and 2 only. An empty pattern finds
            // nothing.
            Assert.Equal(new[] { 0, 2 }, Form1.find_pos0("aa", "aaaaa"));
            // The parenthesis is taken literally, not as a pattern.
            Assert.Equal(new[] { 1, 3 }, Form1.find_pos0("(", "a(b("));
            Assert.Empty(Form1.find_pos0("", "abc"));
            Assert.Equal(0, Form1.find_count0("齿轮", "底座"));
            Assert.Equal(2, Form1.find_count0("齿轮", "齿轮与齿轮"));
        }

        [Fact]
        public void PatternFindsGiveValuesIndexesAndCount()
        {
            Assert.Equal(new[] { "12", "3" }, Form1.find_str(@"\d+", "a12b3"));
            Assert.Equal(new[] { 1, 4 }, Form1.find_pos(@"\d+", "a12b3"));
            // Here the dot is a pattern wildcard, matching a( and a).
            Assert.Equal(2, Form1.find_count("a.", "a(a)"));
            // The argument order is input, pattern, replacement.
            Assert.Equal("a*b", Form1.Regx_replaceall("a，b", "[，]", "*"));
            Assert.True(Form1.ismatch(@"^\d+$", "12"));
            Assert.True(Form1.IsNumber("-12"));
            Assert.False(Form1.IsNumber("1a"));
        }

        /// <summary>
        /// The citations use 或, 、, hyphen and 至 ranges. The claim numbers are followed by ., 、 or
        /// the full-width ．. Claim 7 also cites 8, which is not among the seven claims.
        /// </summary>
        const string Quanliyaoqiu = "1.一种装置，包括底座。\n2.根据权利要求1所述的装置，包括齿轮。\n3、根据权利要求1或2所述的装置。\n4．根据权利要求1、2或3所述的装置。\n5.根据权利要求1-3中任一项所述的装置。\n6.根据权利要求2至4中任一项所述的装置。\n7.根据权利要求6或8所述的装置。";

        [Theory]
        [InlineData(1, new string[0])]
        [InlineData(2, new[] { "1" })]
        [InlineData(3, new[] { "1", "2" })]
        [InlineData(4, new[] { "1", "2", "3" })]
        [InlineData(5, new[] { "1", "2", "3" })]
        [InlineData(6, new[] { "2", "3", "4" })]
        [InlineData(7, new[] { "6" })]
        public void ClaimtofanganReadsEveryCitationForm(int claim, string[] expected)
        {
            // Claim 1 cites nothing. Claim 7 returns only 6.
            Assert.Equal(expected, Form1.Claimtofangan(claim, Quanliyaoqiu));
        }

        [Fact]
        public void ClaimHelpersFollowClaimNumbersAndCitations()
        {
            int pos = Quanliyaoqiu.IndexOf("齿轮");
            // A position before claim 1 maps to 0.
            Assert.Equal(0, Form1.PosToClaim(0, "前言\n1.一种装置"));
            Assert.Equal(2, Form1.PosToClaim(pos, Quanliyaoqiu));
            // A position right after the separator 、 already counts as claim 3.
            Assert.Equal(3, Form1.PosToClaim(Quanliyaoqiu.IndexOf("3、") + 2, Quanliyaoqiu));
            // The result runs from the claim's number up to the position.
            Assert.Equal("2.根据权利要求1所述的装置，包括", Form1.beforeposclaimstring(pos, Quanliyaoqiu));
            string fangan = Form1.jishufanganTostring("3", Quanliyaoqiu);
            Assert.Contains("底座", fangan);
            Assert.Contains("齿轮", fangan);
            // The scheme text for claim 3 carries the cited claims' features but not the citation
            // phrase.
            Assert.DoesNotContain("权利要求1、2或3", fangan);
        }
    }
}
