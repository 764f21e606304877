/*
 * Checks the token lists for several type and matrix combinations by comparing the masks joined
 * with spaces against strings built from shared groups, and checks the Format rules of the text
 * and number tokens. The constants name the groups that recur across branches: the common code
 * tokens, the five user fields, the text tokens and the matrix tokens.
 */
using System;
using System.Linq;
using Xunit;

namespace MELDADEX.Fashion.Common.Tests
{
    /// <summary>
    /// The token lists for each type and matrix branch, and the Format rules.
    /// </summary>
    public class MaskTests
    {
        private const string Common = "D C V B S U1 U2 U3 U4 U5";
        private const string User = "U1 U2 U3 U4 U5";
        private const string Text = "D d C c V v B S W";
        private const string Matrix = "T1 T2 T3 t1 t2 t3 X1 X2 X3";

        /// <summary>
        /// Each row gives a type, a matrix kind and the expected masks; for type 0, matrix 1 adds K
        /// and M, matrix 2 adds M1 to M3, and matrix 3 adds those plus A0 to A3 and K.
        /// </summary>
        [Theory]
        [InlineData(0, 1, "N P K M " + Common)]
        [InlineData(0, 2, "N P M1 M2 M3 " + Common)]
        [InlineData(0, 3, "N P M1 M2 M3 A0 A1 A2 A3 K " + Common)]
        [InlineData(1, 3, "D C V " + User)]
        [InlineData(2, 1, Common)]
        [InlineData(2, 0, "N P")]
        [InlineData(3, 1, "P T")]
        [InlineData(9, 0, "T")]
        public void CodeMasksFollowTypeAndMatrix(byte type, byte matrix, string masks)
        {
            Assert.Equal(masks, String.Join(" ", rrMaskFactory.GetCodeMasks(type, matrix).Select(t => t.Mask)));
        }

        /// <summary>
        /// In these rows the matrix group follows the user fields whenever the matrix kind is not
        /// 0, and the numbered 1 2 3 tokens appear for type 1 but not type 2.
        /// </summary>
        [Theory]
        [InlineData(0, 0, User)]
        [InlineData(0, 3, User + " " + Matrix + " A1 A2 A3")]
        [InlineData(1, 0, Text + " 1 2 3 " + User)]
        [InlineData(1, 1, Text + " 1 2 3 " + User + " " + Matrix)]
        [InlineData(2, 1, Text + " " + User + " " + Matrix)]
        public void TextMasksFollowTypeAndMatrix(byte type, byte matrix, string masks)
        {
            Assert.Equal(masks, String.Join(" ", rrMaskFactory.GetTextMasks(type, matrix).Select(t => t.Mask)));
        }

        [Fact]
        public void MaskTokensOfTheSameLetterDifferByList()
        {
            // One mask can mean different tokens: A1 is Matrix Attribute Code 1 in the type 0,
            // matrix 3 code list but Matrix Attribute Detail 1 in its text list, and N in the type
            // 2 code list samples as 1 instead of 00001.
            Assert.Equal("Parent Item Code", rrMaskFactory.GetCodeMasks(3, 0)[0].Description);
            Assert.Equal("Matrix Attribute Code 1", rrMaskFactory.GetCodeMasks(0, 3)[6].Description);
            Assert.Equal("Matrix Attribute Detail 1", rrMaskFactory.GetTextMasks(0, 3)[14].Description);
            Assert.Equal("1", rrMaskFactory.GetCodeMasks(2, 0)[0].Format("", 0));
        }

        [Fact]
        public void TextFormatFallsBackToSampleAndCuts()
        {
            rrMaskTokenText token = new rrMaskTokenText("P", "Parent", "PARENT");

            // A null or empty value uses the sample; a positive length cuts longer text but never
            // pads shorter text, length 0 keeps it whole, and a token without a sample gives null.
            Assert.Equal("PARENT", token.Format(null, 0));
            Assert.Equal("PAR", token.Format("", 3));
            Assert.Equal("ABCDEFGH", token.Format("ABCDEFGH", 0));
            Assert.Equal("AB", token.Format("AB", 5));
            Assert.Null(new rrMaskTokenText("X", "None", null).Format("", 2));
        }

        [Fact]
        public void NumberFormatPadsToWidthAndKeepsLongValues()
        {
            rrMaskTokenNumber token = new rrMaskTokenNumber("N", "Number", 5);

            // Values are zero-padded on the left to the given length, or to the token's width of 5
            // when the length is 0, and longer values stay whole.
            Assert.Equal("00001", token.Format(null, 0));
            Assert.Equal("07", token.Format("7", 2));
            Assert.Equal("123456", token.Format("123456", 0));
        }
    }
}
