/*
 * Exposes the HQITEMLINK column names with their localized captions and option resources, all
 * looked up through ResFashionData with the table fixed to HQITEMLINK. Field returns a caption per
 * column. Option.Text returns the raw option resource for a column. Option.Value hands that
 * resource, together with a stored value, to OptionText.GetText.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.Fashion.Common
{
    public static class rhHQItemLink
    {
        private const string TABLE = "HQITEMLINK";

        /// <summary>
        /// These serve both as public constants and as the field part of resource keys, so renaming
        /// one changes which resource is read.
        /// </summary>
        public const string Action = "Action";
        public const string Reference = "Reference";
        public const string Duplicate = "Duplicate";

        private static string _Field(string field)
        {
            return ResFashionData.Field(TABLE, field);
        }

        private static string _FieldOption(string field, bool alt)
        {
            return ResFashionData.FieldOption(TABLE, field, alt);
        }

        public static class Field
        {
            public static string Action
            {
                get { return _Field(rhHQItemLink.Action); }
            }

            public static string Reference
            {
                get { return _Field(rhHQItemLink.Reference); }
            }

            public static string Duplicate
            {
                get { return _Field(rhHQItemLink.Duplicate); }
            }
        }

        public static class Option
        {
            public static class Text
            {
                /// <summary>
                /// When alt is true this reads HQITEMLINK_Action$1 and falls back to
                /// HQITEMLINK_Action$0. When alt is false it reads only $0.
                /// </summary>
                public static string Action(bool alt)
                {
                    return _FieldOption(rhHQItemLink.Action, alt);
                }

                public static string Reference(bool alt)
                {
                    return _FieldOption(rhHQItemLink.Reference, alt);
                }
            }

            public static class Value
            {
                /// <summary>
                /// Both Value methods pass the primary ($0) option resource, never the alternate
                /// one.
                /// </summary>
                public static string Action(object value)
                {
                    return OptionText.GetText(Text.Action(false), value);
                }

                public static string Reference(object value)
                {
                    return OptionText.GetText(Text.Reference(false), value);
                }
            }
        }
    }
}
