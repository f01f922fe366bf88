/*
 * Two output formats, XML and CSV, valued 0 and 1 in that order.
 */
namespace SelleRio.Handbooks
{
    public enum TypePuttingIntoCirculation
    {
        XML,
        CSV
    }

}
