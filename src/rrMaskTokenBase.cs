/*
 * Defines mask tokens, each a mask code and a description, plus a Format method that turns a field
 * value into the text placed for that code. rrMaskTokenText substitutes its sample when the value
 * is empty and can truncate to a length. rrMaskTokenNumber substitutes 1, falls back to its own
 * default length and pads with leading zeros.
 */
using System;

namespace MELDADEX.Fashion.Common
{
    public abstract class rrMaskTokenBase
    {
        #region Variables

        private string mask;
        private string name;

        #endregion

        #region Methods

        /// <summary>
        /// A length of 0 means no explicit length was requested, and each subclass decides what
        /// that implies.
        /// </summary>
        public abstract string Format(string text, byte length);

        #endregion

        #region Constructor

        public rrMaskTokenBase(string mask, string name)
        {
            this.mask = mask;
            this.name = name;
        }

        #endregion

        #region Properties

        public string Mask
        {
            get { return this.mask; }
        }

        public string Description
        {
            get { return this.name; }
        }

        #endregion
    }

    public class rrMaskTokenText : rrMaskTokenBase
    {
        #region Variables

        string sample;

        #endregion

        #region Methods

        public override string Format(string text, byte length)
        {
            string value = String.IsNullOrEmpty(text) ? this.sample : text;
            // A byte cannot be negative, so the first test only catches 0, which disables
            // truncation. For example, empty text with sample PARENT and length 3 gives PAR.
            return length <= 0 || value == null || value.Length <= length ? value : value.Substring(0, length);
        }

        #endregion

        #region Constructor

        public rrMaskTokenText(string mask, string name, string sample)
            : base(mask, name)
        {
            this.sample = sample;
        }

        #endregion
    }

    public class rrMaskTokenNumber : rrMaskTokenBase
    {
        #region Variables

        private byte length;

        #endregion

        #region Methods

        public override string Format(string text, byte length)
        {
            // Empty or null input becomes 1, so the result is never null.
            string value = String.IsNullOrEmpty(text) ? "1" : text;
            if (length == 0)
                length = this.length;
            // Values longer than the length are returned whole, never cut. For example, text 42
            // with length 0 and a default of 5 gives 00042.
            return length <= value.Length ? value : value.PadLeft(length, '0');
        }

        #endregion

        #region Constructor

        public rrMaskTokenNumber(string mask, string name, byte length)
            : base(mask, name)
        {
            this.length = length;
        }

        #endregion
    }
}
