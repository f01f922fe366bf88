/*
 * Defines two enums whose members take default values starting at zero.
 */
namespace SelleRio
{
    public enum SexType
    {
        Male,
        Female,
        Unisex,
        Child
    }

    public enum TypeProduct
    {
        Shoes
    }
}
