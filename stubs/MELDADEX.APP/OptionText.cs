// Stand-in for the application's common assembly: only the members that MELDADEX.Fashion.Common calls.
using System;
using System.Globalization;

namespace MELDADEX.APP.Common
{
    public static class OptionText
    {
        #region Methods

        /// <summary>
        /// An option list is items separated by ';', each "value=caption", e.g. "0=Skip;1=Add".
        /// Returns the caption of the item whose value is the stored value's text, or that text
        /// itself when the list is empty or holds no such value.
        /// </summary>
        public static string GetText(string options, object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (String.IsNullOrEmpty(options))
                return text;

            foreach (string item in options.Split(';'))
            {
                int pos = item.IndexOf('=');
                if (pos >= 0 && item.Substring(0, pos) == text)
                    return item.Substring(pos + 1);
            }
            return text;
        }

        #endregion
    }
}
