/*
 * Exercises each job once with known values: the code-mask and text-mask lists from the factory, a
 * mask entry holding a token, caption lookups in ResFashionData and ResFashionText, and the
 * caption and option properties of the item and item-link types. The expected strings tie these
 * captions to English texts such as Sequential Number and Department Name.
 */
using System;
using System.Linq;
using Xunit;

namespace MELDADEX.Fashion.Common.Tests
{
    /// <summary>
    /// One test for each job the library offers.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void CodeMasksListTokensWithCaptionsAndSamples()
        {
            rrMaskTokenBase[] tokens = rrMaskFactory.GetCodeMasks(0, 0);

            // Type 0, matrix 0 puts the sequential number first and the five user fields last; N
            // samples as 00001 and D as DC.
            Assert.Equal("N D C V B S U1 U2 U3 U4 U5", String.Join(" ", tokens.Select(t => t.Mask)));
            Assert.Equal("Sequential Number", tokens[0].Description);
            Assert.Equal("00001", tokens[0].Format("", 0));
            Assert.Equal("Department Code", tokens[1].Description);
            Assert.Equal("DC", tokens[1].Format("", 0));
        }

        [Fact]
        public void TextMasksListTokensWithCaptionsAndSamples()
        {
            rrMaskTokenBase[] tokens = rrMaskFactory.GetTextMasks(2, 0);

            // Type 2, matrix 0 gives text tokens, so index 1 is d (Department Name), index 12 is P
            // and index 13 is Q, whose sample for a null value is CHILD.
            Assert.Equal("D d C c V v B S W 1 2 3 P Q U1 U2 U3 U4 U5", String.Join(" ", tokens.Select(t => t.Mask)));
            Assert.Equal("Department Name", tokens[1].Description);
            Assert.Equal("Parent Item Description", tokens[12].Description);
            Assert.Equal("CHILD", tokens[13].Format(null, 0));
        }

        [Fact]
        public void MaskEntryHoldsTokenThatRendersValues()
        {
            rrMaskEntry entry = new rrMaskEntry(new rrMaskTokenText("P", "Parent", "PARENT"));
            entry.Length = 3;
            entry.Suffix = "-";

            // The entry only carries the token, length and suffix; formatting the token at the
            // entry's length cuts the PARENT sample to PAR before the suffix is appended.
            Assert.Equal("PAR-", entry.Token.Format("", entry.Length) + entry.Suffix);
            // A number token with width 3 and length 0 pads 7 to 007.
            Assert.Equal("007", new rrMaskTokenNumber("N", "Number", 3).Format("7", 0));
            // A null token is expected to be rejected at construction.
            Assert.Throws<ArgumentNullException>(() => new rrMaskEntry(null));
        }

        [Fact]
        public void FashionDataGivesCaptions()
        {
            Assert.Equal("Item", ResFashionData.Text("ICWITEM"));
            Assert.Equal("Item", ResFashionData.Table("ICWITEM"));
            Assert.Equal("Item Reference", ResFashionData.Table("ICWITEM", 1));
            Assert.Equal("Link Action", ResFashionData.Field("HQITEMLINK", "Action"));
            // Option lists come back as raw value=caption pairs separated by semicolons.
            Assert.Equal("0=Skip;1=Add;2=Update", ResFashionData.FieldOption("HQITEMLINK", "Action", false));
            Assert.Equal("0=Item Lookup Code;1=Alias", ResFashionData.FieldParam("HQITEMLINK", "Reference", 0));
        }

        [Fact]
        public void FashionTextGivesTexts()
        {
            Assert.Equal("Item captions", ResFashionText.Text("ItemCaptions"));
            Assert.Equal("Code-mask tokens for type 0, matrix 3", ResFashionText.Text("CodeMasks", 0, 3));
        }

        [Fact]
        public void ItemCaptions()
        {
            Assert.Equal("Item", rhICWItem.TableName);
            Assert.Equal("Item Reference", rhICWItem.TableReference);
            Assert.Equal("Item Class", rhICWItem.Field.ItemClass);
            Assert.Equal("Item Class Detail 1", rhICWItem.Field.ItemClassDetail1);
            Assert.Equal("Item Class Detail 2", rhICWItem.Field.ItemClassDetail2);
            Assert.Equal("Item Class Detail 3", rhICWItem.Field.ItemClassDetail3);
        }

        [Fact]
        public void ItemLinkCaptionsAndOptions()
        {
            Assert.Equal("Link Action", rhHQItemLink.Field.Action);
            Assert.Equal("Link Reference", rhHQItemLink.Field.Reference);
            Assert.Equal("Duplicate Link", rhHQItemLink.Field.Duplicate);
            // Option.Text returns the whole list, while Option.Value maps a stored value to its
            // caption: 1 to Add for Action and 1 to Alias for Reference.
            Assert.Equal("0=Skip;1=Add;2=Update", rhHQItemLink.Option.Text.Action(true));
            Assert.Equal("Add", rhHQItemLink.Option.Value.Action(1));
            Assert.Equal("Alias", rhHQItemLink.Option.Value.Reference(1));
        }
    }
}
