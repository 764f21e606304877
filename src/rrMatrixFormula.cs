/*
 * Declares the operator and rounding choices for a matrix formula, and the delegate signature that
 * receives one formula to apply to a property.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.Fashion.Common
{
    public enum rrFormulaOperator
    {
        Plus = 0,
        Minus = 1,
        Multiplication = 2,
        Division = 3,
    }

    public enum rrFormulaRounding
    {
        RoundToNearest = 0,
        RoundUp = 1,
        RoundDown = 2,
        UsePriceRounding = 3,
    }

    public delegate void CalcFormulaHandler(
        string property,
        string baseprop,
        rrFormulaOperator oper,
        rrFormulaRounding round,
        decimal value,
        int mode);
}
