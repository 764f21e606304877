/*
 * Collects names and numeric identifiers for the ICWITEM table and resolves its localized table
 * and field captions through ResFashionData. String constants name columns, and integer constants
 * are plain values for callers. The nested Field class builds captions, including three numbered
 * detail captions that share one resource and differ only by a suffix.
 */
namespace MELDADEX.Fashion.Common
{
    public static class rhICWItem
    {
        private const string TABLE = "ICWITEM";

        /// <summary>
        /// These supply the field part of ICWITEM_ resource keys when passed to _Field.
        /// </summary>
        public const string ItemClassID = "ItemClassID";
        public const string ItemClassCode = "ItemClassCode";
        public const string ItemClassDetail = "ItemClassDetail";
        public const string ItemClassDetail1 = "ItemClassDetail1";
        public const string ItemClassDetail2 = "ItemClassDetail2";
        public const string ItemClassDetail3 = "ItemClassDetail3";

        /// <summary>
        /// These are compile-time constants, so other assemblies embed the values at build time and
        /// must be rebuilt when one changes.
        /// </summary>
        public const int ItemLookupCode = 126;
        public const int ItemType = 159;
        public const int Description = 127;
        public const int SubDescription1 = -5;
        public const int SubDescription2 = -6;
        public const int SubDescription3 = -7;
        public const int Cost = 141;
        public const int ReplacementCost = 142;
        public const int Price = 137;
        public const int PriceA = 138;
        public const int PriceB = 139;
        public const int PriceC = 140;
        public const int ReorderPoint = 196;
        public const int RestockLevel = 197;
        public const int Weight = 134;
        public const int BinLocation = 135;
        public const int ExtendedDescription = 128;

        public const int TBL_ICLS = 271;
        public const int FLD_ICLS_ID = 275;
        public const int FLD_ICLS_LOOKUPCODE = 276;
        public const int FLD_ICLS_DESCRIPTION = 277;
        public const int FLD_ICLS_DIMENSIONS = 278;
        public const int FLD_ICLS_TITLE = 279;
        public const int FLD_ICLS_UCPRICE = 280;
        public const int FLD_ICLS_CLASSTYPE = 285;
        public const int FLD_ICLS_ATTRIBUTES = 286;

        public const int FRM_ITEM_CREATE = 696;
        public const int FRM_ITEM_COMMIT = 697;

        public static string TableName
        {
            // Reads the ICWITEM entry and falls back to the literal ICWITEM.
            get { return ResFashionData.Table(TABLE); }
        }

        public static string TableReference
        {
            // Reads ICWITEM$1, then falls back to ICWITEM and finally to the literal name.
            get { return ResFashionData.Table(TABLE, 1); }
        }

        private static string _Field(string field)
        {
            return ResFashionData.Field(TABLE, field);
        }

        public static class Field
        {
            public static string ItemClass
            {
                // The caption comes from ICWITEM_ItemClassID and falls back to ItemClassID.
                get { return _Field(ItemClassID); }
            }

            public static string ItemClassDetail1
            {
                // All three detail captions read ICWITEM_ItemClassDetail and append a number, so a
                // caption C yields C 1, C 2 and C 3.
                get { return _Field(ItemClassDetail) + " 1"; }
            }

            public static string ItemClassDetail2
            {
                get { return _Field(ItemClassDetail) + " 2"; }
            }

            public static string ItemClassDetail3
            {
                get { return _Field(ItemClassDetail) + " 3"; }
            }
        }
    }
}
