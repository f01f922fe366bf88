/*
 * Carries the size and data string that FormTest puts into a BITMAP label command; each width byte
 * counts as eight dots.
 */
namespace SelleRio
{
    public class BitmapCommandData
    {
        public int WidthInBytes { get; set; }
        public int HeightInDots { get; set; }
        public int WidthInDots { get => WidthInBytes * 8; }
        public string BitmapData { get; set; }
    }
}
