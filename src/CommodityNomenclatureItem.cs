namespace SelleRio
{
    public enum СharacteristicType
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
