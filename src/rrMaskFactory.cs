/*
 * Builds the lists of mask tokens offered for item codes and item texts, choosing them by an item
 * type and a matrix level. Each call creates new token objects and returns them in the order of
 * the Add calls. GetCodeMasks branches on type and uses AddTypeCommon for the shared department,
 * category, supplier and user-field tokens. GetTextMasks layers description, name, matrix and
 * attribute tokens around the same user fields.
 */
using System.Collections.Generic;

using MELDADEX.APP.Resources;

namespace MELDADEX.Fashion.Common
{
    public static class rrMaskFactory
    {
        #region Variables

        public static string A1;

        #endregion

        #region Methods

        /// <summary>
        /// Returns a fresh array on each call. For example, type 0 with matrix 0 gives N and then
        /// D, C, V, B, S and U1 to U5, eleven tokens. Matrix 1 inserts P, K and M after N, giving
        /// fourteen.
        /// </summary>
        public static rrMaskTokenBase[] GetCodeMasks(byte type, byte matrix)
        {
            List<rrMaskTokenBase> tokens = new List<rrMaskTokenBase>();

            switch (type)
            {
                case 0:
                    // The sequential number pads to five digits when no entry length is given.
                    tokens.Add(new rrMaskTokenNumber("N", AppResource.LST_SEQENTIAL_NUMBER, 5));
                    if (matrix > 0)
                    {
                        tokens.Add(new rrMaskTokenText("P", AppResource.LST_PARENT_ITEM_CODE, "PARENT"));
                        // Matrix 1 uses one dimension number and one code. Any other non-zero
                        // matrix uses three dimension codes instead.
                        if (matrix == 1)
                        {
                            tokens.Add(new rrMaskTokenNumber("K", AppResource.LST_MATRIX_DIMENSION_NUMBER, 2));
                            tokens.Add(new rrMaskTokenText("M", AppResource.LST_MATRIX_DIMENSION_CODE, "MDC"));
                        }
                        else
                        {
                            tokens.Add(new rrMaskTokenText("M1", AppResource.LST_MATRIX_DIMENSION_CODE_1, "MDC1"));
                            tokens.Add(new rrMaskTokenText("M2", AppResource.LST_MATRIX_DIMENSION_CODE_2, "MDC2"));
                            tokens.Add(new rrMaskTokenText("M3", AppResource.LST_MATRIX_DIMENSION_CODE_3, "MDC3"));
                            // Matrix 3 adds the attribute tokens and places K last, after A3. Type
                            // 0 with matrix 3 therefore yields N, P, M1 to M3, A0 to A3, K and
                            // then the common tokens, twenty in all.
                            if (matrix == 3)
                            {
                                tokens.Add(new rrMaskTokenText("A0", AppResource.LST_MATRIX_ATTRIBUTE_DIMENSION, "MAD"));
                                tokens.Add(new rrMaskTokenText("A1", AppResource.LST_MATRIX_ATTRIBUTE_CODE_1, "MAC1"));
                                tokens.Add(new rrMaskTokenText("A2", AppResource.LST_MATRIX_ATTRIBUTE_CODE_2, "MAC2"));
                                tokens.Add(new rrMaskTokenText("A3", AppResource.LST_MATRIX_ATTRIBUTE_CODE_3, "MAC3"));
                                tokens.Add(new rrMaskTokenNumber("K", AppResource.LST_MATRIX_DIMENSION_NUMBER, 2));
                            }
                        }
                    }
                    AddTypeCommon(tokens, true);
                    break;
                // Type 1 gets only D, C, V and U1 to U5, without bin location or store id.
                case 1:
                    AddTypeCommon(tokens, false);
                    break;
                case 2:
                    // Type 2 with a matrix takes the common list. Without one it takes N and P,
                    // and N's default length of 1 means no zero padding.
                    if (matrix > 0)
                        AddTypeCommon(tokens, true);
                    else
                    {
                        tokens.Add(new rrMaskTokenNumber("N", AppResource.LST_SEQENTIAL_NUMBER, 1));
                        tokens.Add(new rrMaskTokenText("P", AppResource.LST_PARENT_ITEM_CODE, "PARENT"));
                    }
                    break;
                case 3:
                    tokens.Add(new rrMaskTokenText("P", AppResource.LST_PARENT_ITEM_CODE, "PARENT"));
                    tokens.Add(new rrMaskTokenText("T", AppResource.MASK_MATRIX_DIM, "MATRIX"));
                    break;
                // Any type above 3 offers only the matrix token T.
                default:
                    tokens.Add(new rrMaskTokenText("T", AppResource.MASK_MATRIX_DIM, "MATRIX"));
                    break;
            }
            return tokens.ToArray();
        }

        /// <summary>
        /// binloc controls whether B and S sit between V and the user fields. U1 to U5 always end
        /// what this method adds.
        /// </summary>
        private static void AddTypeCommon(List<rrMaskTokenBase> tokens, bool binloc)
        {
            tokens.Add(new rrMaskTokenText("D", AppResource.LST_DEPARTMENT_CODE, "DC"));
            tokens.Add(new rrMaskTokenText("C", AppResource.LST_CATEGORY_CODE, "CC"));
            tokens.Add(new rrMaskTokenText("V", AppResource.COL_SUPPLIER_CODE, "SC"));
            if (binloc)
            {
                tokens.Add(new rrMaskTokenText("B", AppResource.ITEMCARD_LBL_BINLOC, "BL"));
                tokens.Add(new rrMaskTokenText("S", AppResource.MASK_STORE_ID, "SID"));
            }
            tokens.Add(new rrMaskTokenText("U1", AppResource.LST_USER_FIELD_1, "UF1"));
            tokens.Add(new rrMaskTokenText("U2", AppResource.LST_USER_FIELD_2, "UF2"));
            tokens.Add(new rrMaskTokenText("U3", AppResource.LST_USER_FIELD_3, "UF3"));
            tokens.Add(new rrMaskTokenText("U4", AppResource.LST_USER_FIELD_4, "UF4"));
            tokens.Add(new rrMaskTokenText("U5", AppResource.LST_USER_FIELD_5, "UF5"));
        }

        /// <summary>
        /// Type 0 offers only the user fields plus any matrix tokens. For example, type 2 with
        /// matrix 0 gives the nine code and name tokens, then 1 to 3, P and Q, then U1 to U5,
        /// nineteen tokens.
        /// </summary>
        public static rrMaskTokenBase[] GetTextMasks(byte type, byte matrix)
        {
            List<rrMaskTokenBase> tokens = new List<rrMaskTokenBase>();

            if (type > 0)
            {
                tokens.Add(new rrMaskTokenText("D", AppResource.LST_DEPARTMENT_CODE, "DC"));
                // Masks here differ only by case, so D for the department code and d for its name
                // are separate tokens.
                tokens.Add(new rrMaskTokenText("d", AppResource.LBL_DEPARTMENTNAME, "DN"));
                tokens.Add(new rrMaskTokenText("C", AppResource.LST_CATEGORY_CODE, "CC"));
                tokens.Add(new rrMaskTokenText("c", AppResource.LBL_CATEGORYNAME, "CN"));
                tokens.Add(new rrMaskTokenText("V", AppResource.COL_SUPPLIER_CODE, "SC"));
                tokens.Add(new rrMaskTokenText("v", AppResource.COL_SUPPLIER_NAME, "SN"));
                tokens.Add(new rrMaskTokenText("B", AppResource.ITEMCARD_LBL_BINLOC, "BL"));
                tokens.Add(new rrMaskTokenText("S", AppResource.MASK_STORE_ID, "SID"));
                tokens.Add(new rrMaskTokenText("W", AppResource.LBL_WEIGHT, "WEIGHT"));
                // Sub-description tokens appear for type 1 or for any item without a matrix. A
                // matrix item of type 2 or higher gets none.
                if (type == 1 || matrix == 0)
                {
                    tokens.Add(new rrMaskTokenText("1", AppResource.ITEM_COLCAP_SUBDESC1, "SD1"));
                    tokens.Add(new rrMaskTokenText("2", AppResource.ITEM_COLCAP_SUBDESC2, "SD2"));
                    tokens.Add(new rrMaskTokenText("3", AppResource.ITEM_COLCAP_SUBDESC3, "SD3"));
                    // Parent and child quantity tokens are added only for types 2 and up without a
                    // matrix.
                    if (type > 1 && matrix == 0)
                    {
                        tokens.Add(new rrMaskTokenText("P", AppResource.LST_PARENT_ITEM_DESCRIPTION, "PARENT"));
                        tokens.Add(new rrMaskTokenText("Q", AppResource.MASK_CHILD_QTY, "CHILD"));
                    }
                }
            }
            tokens.Add(new rrMaskTokenText("U1", AppResource.LST_USER_FIELD_1, "UF1"));
            tokens.Add(new rrMaskTokenText("U2", AppResource.LST_USER_FIELD_2, "UF2"));
            tokens.Add(new rrMaskTokenText("U3", AppResource.LST_USER_FIELD_3, "UF3"));
            tokens.Add(new rrMaskTokenText("U4", AppResource.LST_USER_FIELD_4, "UF4"));
            tokens.Add(new rrMaskTokenText("U5", AppResource.LST_USER_FIELD_5, "UF5"));
            // Any non-zero matrix adds detail, code and description tokens for three dimensions,
            // and matrix 3 also adds A1 to A3. Type 1 with matrix 3 thus yields twenty-nine
            // tokens.
            if (matrix > 0)
            {
                tokens.Add(new rrMaskTokenText("T1", AppResource.LST_MATRIX_DIMENTION_DETAIL_1, "MDD1"));
                tokens.Add(new rrMaskTokenText("T2", AppResource.LST_MATRIX_DIMENTION_DETAIL_2, "MDD2"));
                tokens.Add(new rrMaskTokenText("T3", AppResource.LST_MATRIX_DIMENTION_DETAIL_3, "MDD3"));
                tokens.Add(new rrMaskTokenText("t1", AppResource.LST_MATRIX_DIMENSION_CODE_1, "MDC1"));
                tokens.Add(new rrMaskTokenText("t2", AppResource.LST_MATRIX_DIMENSION_CODE_2, "MDC2"));
                tokens.Add(new rrMaskTokenText("t3", AppResource.LST_MATRIX_DIMENSION_CODE_3, "MDC3"));
                tokens.Add(new rrMaskTokenText("X1", AppResource.LST_MATRIX_DIMENSION_DESCRIPTION_1, "MDX1"));
                tokens.Add(new rrMaskTokenText("X2", AppResource.LST_MATRIX_DIMENSION_DESCRIPTION_2, "MDX2"));
                tokens.Add(new rrMaskTokenText("X3", AppResource.LST_MATRIX_DIMENSION_DESCRIPTION_3, "MDX3"));
                if (matrix == 3)
                {
                    tokens.Add(new rrMaskTokenText("A1", AppResource.LST_MATRIX_ATTRIBUTE_DETAIL_1, "MAD1"));
                    tokens.Add(new rrMaskTokenText("A2", AppResource.LST_MATRIX_ATTRIBUTE_DETAIL_2, "MAD2"));
                    tokens.Add(new rrMaskTokenText("A3", AppResource.LST_MATRIX_ATTRIBUTE_DETAIL_3, "MAD3"));
                }
            }
            return tokens.ToArray();
        }

        #endregion
    }
}
