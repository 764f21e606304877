/*
 * Checks what the caption lookups return when a key is missing. ResFashionData gives null for an
 * unknown text, the bare name for an unknown table or field, and null for an option list it does
 * not hold. ResFashionText gives null for an unknown key without arguments but is expected to
 * throw ArgumentNullException when arguments are passed.
 */
using System;
using Xunit;

namespace MELDADEX.Fashion.Common.Tests
{
    /// <summary>
    /// The fallbacks of the caption lookups for missing keys.
    /// </summary>
    public class CaptionTests
    {
        [Fact]
        public void MissingTableFallsBackToPlainCaptionThenName()
        {
            Assert.Null(ResFashionData.Text("NOSUCH"));
            Assert.Equal("NOSUCH", ResFashionData.Table("NOSUCH"));
            // A second argument with no caption of its own, 7 here, falls back to the plain
            // caption Item, while an unknown table gives its name even with one.
            Assert.Equal("Item", ResFashionData.Table("ICWITEM", 7));
            Assert.Equal("NOSUCH", ResFashionData.Table("NOSUCH", 1));
        }

        [Fact]
        public void MissingFieldShowsFieldName()
        {
            Assert.Equal("NoField", ResFashionData.Field("ICWITEM", "NoField"));
        }

        [Fact]
        public void MissingOptionListIsNull()
        {
            Assert.Null(ResFashionData.FieldParam("HQITEMLINK", "Action", 1));
            Assert.Null(ResFashionData.FieldOption("HQITEMLINK", "Duplicate", false));
            Assert.Null(ResFashionData.FieldOption("HQITEMLINK", "Duplicate", true));
        }

        [Fact]
        public void UnknownOptionValueShowsStoredValue()
        {
            // A stored value missing from the option list comes back as its own text.
            Assert.Equal("9", rhHQItemLink.Option.Value.Action(9));
        }

        [Fact]
        public void MissingFashionTextKey()
        {
            Assert.Null(ResFashionText.Text("NoSuchKey"));
            Assert.Throws<ArgumentNullException>(() => ResFashionText.Text("NoSuchKey", 1));
        }
    }
}
