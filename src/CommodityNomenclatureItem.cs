/*
 * Declares two enums whose members take implicit values from 0 in order, each with None as its
 * last member.
 */
namespace SelleRio
{
    public enum CharacteristicType
    {
        Male,
        Female,
        Unisex,
        Child,
        Adult,
        WithoutAge,
        None
    }
    public enum Produced
    {
        Imported,
        Local,
        None
    }
}
