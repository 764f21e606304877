// Stand-in for the application's common assembly: only the members that MELDADEX.Fashion.Common calls.
using System.Globalization;

namespace MELDADEX.APP.Common
{
    /// <summary>
    /// The application's UI culture. Null until the application sets it, so resource lookups and
    /// String.Format follow the current culture.
    /// </summary>
    public static class ResAppText
    {
        #region Properties

        public static CultureInfo Culture { get; set; }

        #endregion
    }
}
