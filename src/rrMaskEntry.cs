/*
 * Pairs one mask token with the settings for its place in a mask: a length, a suffix, a number of
 * spaces and preview text. The token is fixed at construction and must not be null. The other
 * values are plain settable fields with no validation.
 */
using System;

namespace MELDADEX.Fashion.Common
{
    public class rrMaskEntry
    {
        #region Variables

        private rrMaskTokenBase token;
        /// <summary>
        /// Stored as a byte, so lengths range from 0 to 255.
        /// </summary>
        private byte length;
        private string suffix;
        private byte spaces;
        private string preview;

        #endregion

        #region Properties

        public byte Length
        {
            get { return length; }
            set { length = value; }
        }

        public string Suffix
        {
            get { return suffix; }
            set { suffix = value; }
        }

        public byte Spaces
        {
            get { return spaces; }
            set { spaces = value; }
        }

        public string Preview
        {
            get { return preview; }
            set { preview = value; }
        }

        #endregion

        #region Constructor

        public rrMaskEntry(rrMaskTokenBase token)
        {
            // Rejecting null here lets callers use Token without checks.
            if (token == null)
                throw new ArgumentNullException("token");

            this.token = token;
        }

        #endregion

        #region Properties

        public rrMaskTokenBase Token
        {
            get { return this.token; }
        }

        #endregion
    }
}
