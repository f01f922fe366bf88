/*
 * Declares the two application modes; with no explicit values, BarTenderMode is 0 and
 * DirectlyPrintMode is 1.
 */
namespace SelleRio
{
    public enum AppMode
    {
        BarTenderMode,
        DirectlyPrintMode
    }
}
