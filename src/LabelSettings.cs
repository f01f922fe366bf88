/*
 * What a label printed straight to the printer carries beside the code: the product type. Saved
 * and loaded with the other settings.
 */
using SelleRio.Data;

namespace SelleRio
{
    public class LabelSettings
    {
        public ProductType ProductType { get; set; }
    }
}
