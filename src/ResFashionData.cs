/*
 * Resolves localized display names for tables, fields and field options from the ResFashionData
 * resource set, in the culture exposed by ResAppText. Keys are built from a table name, an
 * optional field and an optional index. Table and Field fall back to a less specific key or to the
 * passed name when a resource is missing or empty. FieldOption and FieldParam can return null or
 * an empty string.
 */
using System;
using System.Text;
using System.Resources;
using System.Globalization;

using MELDADEX.APP.Common;

namespace MELDADEX.Fashion.Common
{
    public static class ResFashionData
    {
        #region Variables
        
        private static ResourceManager _resClass;
        
        #endregion

        #region Properties
      
        private static ResourceManager  _rMgrClass
        {
            get
            {
                // Created on first access and reused for every later lookup.
                if (_resClass == null)
                    _resClass = new ResourceManager("MELDADEX.Fashion.Common.ResFashionData", typeof(ResFashionData).Assembly);
                 
                return _resClass;
            }
        }
        
        public static CultureInfo Culture
        {
            get { return ResAppText.Culture; }
        }
   
        #endregion
        
        #region Methods

        /// <summary>
        /// ResourceManager.GetString returns null for a key with no resource, and the fallback
        /// methods below treat that like an empty entry.
        /// </summary>
        public static string Text(string key)
        {
            return _rMgrClass.GetString(key, Culture);
        }

        /// <summary>
        /// A missing key makes Text return null, and String.Format then throws because it has no
        /// format string.
        /// </summary>
        public static string Text(string key, params object[] par)
        {
            return String.Format(Culture, Text(key), par);
        }

        public static string Table(string table)
        {
            string name = Text(table);
            if (!String.IsNullOrEmpty(name))
                return name;
            return table;
        }

        public static string Table(string table, int index)
        {
            // For table ICWITEM and index 1 the key is ICWITEM$1. If that is empty, the plain
            // ICWITEM entry is tried, then the literal ICWITEM.
            string name = Text(String.Format("{0}${1}", table, index));
            if (!String.IsNullOrEmpty(name))
                return name;
            return Table(table);
        }

        public static string Field(string table, string field)
        {
            // The key is table_field, for example ICWITEM_ItemClassID. With no text, the raw field
            // name is shown.
            string name = Text(String.Format("{0}_{1}", table, field));
            if (!String.IsNullOrEmpty(name))
                return name;
            return field;
        }

        /// <summary>
        /// With alt set, the $1 entry is tried first and the $0 entry is the fallback. Without alt,
        /// only $0 is read. Unlike Field, the result can be null or empty.
        /// </summary>
        public static string FieldOption(string table, string field, bool alt)
        {
            string name = FieldParam(table, field, alt ? 1 : 0);
            if (String.IsNullOrEmpty(name) && alt)
                return FieldParam(table, field, 0);
            return name;
        }

        public static string FieldParam(string table, string field, int index)
        {
            // The key format is table_field$index, for example HQITEMLINK_Action$0.
            return Text(String.Format("{0}_{1}${2}", table, field, index));
        }
        
        #endregion
    }
}
