/*
 * Command-line example that parses a type and a matrix kind as bytes, then prints the code-mask
 * and text-mask token lists the factory builds for them, the item and item-link captions, and one
 * option value. Each heading comes from ResFashionText with the arguments formatted in, and each
 * token list goes through PrintTokens. It returns 1 after printing usage to standard error when
 * the arguments are wrong, and 0 otherwise.
 */
using System;

namespace MELDADEX.Fashion.Common.Example
{
    /// <summary>
    /// Prints the mask tokens for an item type and matrix kind, then the item and item-link
    /// captions. Usage: TYPE MATRIX, each a number 0-255.
    /// </summary>
    public static class Program
    {
        #region Methods

        public static int Main(string[] args)
        {
            byte type, matrix;
            // Exactly two arguments are needed and each must parse as a byte, so 256, -1 or plain
            // text give the usage line and exit code 1.
            if (args.Length != 2 || !byte.TryParse(args[0], out type) || !byte.TryParse(args[1], out matrix))
            {
                Console.Error.WriteLine(ResFashionText.Text("Usage"));
                return 1;
            }

            Console.WriteLine(ResFashionText.Text("CodeMasks", type, matrix));
            PrintTokens(rrMaskFactory.GetCodeMasks(type, matrix));
            Console.WriteLine(ResFashionText.Text("TextMasks", type, matrix));
            PrintTokens(rrMaskFactory.GetTextMasks(type, matrix));

            Console.WriteLine(ResFashionText.Text("ItemCaptions"));
            Console.WriteLine("  {0} / {1}", rhICWItem.TableName, rhICWItem.TableReference);
            Console.WriteLine("  {0}", rhICWItem.Field.ItemClass);
            Console.WriteLine("  {0}, {1}, {2}", rhICWItem.Field.ItemClassDetail1, rhICWItem.Field.ItemClassDetail2, rhICWItem.Field.ItemClassDetail3);

            Console.WriteLine(ResFashionText.Text("ItemLinkCaptions"));
            Console.WriteLine("  {0}: {1}", rhHQItemLink.Field.Action, rhHQItemLink.Option.Text.Action(true));
            Console.WriteLine("  {0}: {1}", rhHQItemLink.Field.Reference, rhHQItemLink.Option.Text.Reference(true));
            Console.WriteLine("  {0}", rhHQItemLink.Field.Duplicate);
            // Shows the Action caption, the stored value 1 and its option caption, which the tests
            // expect to be Add.
            Console.WriteLine(ResFashionText.Text("OptionValue", rhHQItemLink.Field.Action, 1, rhHQItemLink.Option.Value.Action(1)));
            return 0;
        }

        /// <summary>
        /// One line a token: its mask, its caption and its sample value.
        /// </summary>
        private static void PrintTokens(rrMaskTokenBase[] tokens)
        {
            // An empty value with length 0 shows each token's sample uncut, for example 00001 for
            // the sequential number of type 0, matrix 0.
            foreach (rrMaskTokenBase token in tokens)
                Console.WriteLine("  {0,-3} {1,-32} {2}", token.Mask, token.Description, token.Format(String.Empty, 0));
        }

        #endregion
    }
}
