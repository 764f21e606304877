// Stand-in for the application's common assembly: only the members that MELDADEX.Fashion.Common calls.
namespace MELDADEX.APP.Resources
{
    /// <summary>
    /// English captions of the mask tokens. SEQENTIAL and DIMENTION are the names the callers use.
    /// </summary>
    public static class AppResource
    {
        public const string COL_SUPPLIER_CODE = "Supplier Code";
        public const string COL_SUPPLIER_NAME = "Supplier Name";
        public const string ITEMCARD_LBL_BINLOC = "Bin Location";
        public const string ITEM_COLCAP_SUBDESC1 = "Sub Description 1";
        public const string ITEM_COLCAP_SUBDESC2 = "Sub Description 2";
        public const string ITEM_COLCAP_SUBDESC3 = "Sub Description 3";
        public const string LBL_CATEGORYNAME = "Category Name";
        public const string LBL_DEPARTMENTNAME = "Department Name";
        public const string LBL_WEIGHT = "Weight";
        public const string LST_CATEGORY_CODE = "Category Code";
        public const string LST_DEPARTMENT_CODE = "Department Code";
        public const string LST_MATRIX_ATTRIBUTE_CODE_1 = "Matrix Attribute Code 1";
        public const string LST_MATRIX_ATTRIBUTE_CODE_2 = "Matrix Attribute Code 2";
        public const string LST_MATRIX_ATTRIBUTE_CODE_3 = "Matrix Attribute Code 3";
        public const string LST_MATRIX_ATTRIBUTE_DETAIL_1 = "Matrix Attribute Detail 1";
        public const string LST_MATRIX_ATTRIBUTE_DETAIL_2 = "Matrix Attribute Detail 2";
        public const string LST_MATRIX_ATTRIBUTE_DETAIL_3 = "Matrix Attribute Detail 3";
        public const string LST_MATRIX_ATTRIBUTE_DIMENSION = "Matrix Attribute Dimension";
        public const string LST_MATRIX_DIMENSION_CODE = "Matrix Dimension Code";
        public const string LST_MATRIX_DIMENSION_CODE_1 = "Matrix Dimension Code 1";
        public const string LST_MATRIX_DIMENSION_CODE_2 = "Matrix Dimension Code 2";
        public const string LST_MATRIX_DIMENSION_CODE_3 = "Matrix Dimension Code 3";
        public const string LST_MATRIX_DIMENSION_DESCRIPTION_1 = "Matrix Dimension Description 1";
        public const string LST_MATRIX_DIMENSION_DESCRIPTION_2 = "Matrix Dimension Description 2";
        public const string LST_MATRIX_DIMENSION_DESCRIPTION_3 = "Matrix Dimension Description 3";
        public const string LST_MATRIX_DIMENSION_NUMBER = "Matrix Dimension Number";
        public const string LST_MATRIX_DIMENTION_DETAIL_1 = "Matrix Dimension Detail 1";
        public const string LST_MATRIX_DIMENTION_DETAIL_2 = "Matrix Dimension Detail 2";
        public const string LST_MATRIX_DIMENTION_DETAIL_3 = "Matrix Dimension Detail 3";
        public const string LST_PARENT_ITEM_CODE = "Parent Item Code";
        public const string LST_PARENT_ITEM_DESCRIPTION = "Parent Item Description";
        public const string LST_SEQENTIAL_NUMBER = "Sequential Number";
        public const string LST_USER_FIELD_1 = "User Field 1";
        public const string LST_USER_FIELD_2 = "User Field 2";
        public const string LST_USER_FIELD_3 = "User Field 3";
        public const string LST_USER_FIELD_4 = "User Field 4";
        public const string LST_USER_FIELD_5 = "User Field 5";
        public const string MASK_CHILD_QTY = "Child Quantity";
        public const string MASK_MATRIX_DIM = "Matrix Dimension";
        public const string MASK_STORE_ID = "Store ID";
    }
}
