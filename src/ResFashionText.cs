/*
 * Fetches general UI strings from the ResFashionText resource set, in the culture shared with
 * ResAppText, and builds the ResourceManager lazily on first use. It has no fallback logic. A
 * missing key yields null from Text, and the formatting overload then throws because it passes
 * that null format string straight to String.Format.
 */
using System;
using System.Text;
using System.Resources;
using System.Globalization;

using MELDADEX.APP.Common;

namespace MELDADEX.Fashion.Common
{
    public static class ResFashionText
    {
        #region Variables
       
        private static ResourceManager _resClass;
        
        #endregion
        
        #region Properties
     
        private static ResourceManager  _rMgrClass
        {
            get
            {
                // Kept for the life of the process once created.
                if (_resClass == null)
                    _resClass = new ResourceManager("MELDADEX.Fashion.Common.ResFashionText", typeof(ResFashionText).Assembly);
                 
                return _resClass;
            }
        }
        
        public static CultureInfo Culture
        {
            get { return ResAppText.Culture; }
        }
   
        #endregion
        
        #region Methods
        
        public static string Text(string key)
        {
            return _rMgrClass.GetString(key, Culture);
        }

        public static string Text(string key, params object[] par)
        {
            return String.Format(Culture, _rMgrClass.GetString(key, Culture), par);
        }
        
        #endregion
    }
}
