namespace FashionSystem
{
    /// <summary>
    /// Outfit slots, head to feet; the numbers are the part of the dress config and the slot
    /// numbers of the fashion window (1 to 8). UNKNOWN is no slot (the whole shop list).
    /// </summary>
    public enum FashionType
    {
        UNKNOWN = 0,
        HAT = 1,
        GLASSES = 2,
        COAT = 3,
        ACCESSORY = 4,
        GLOVE = 5,
        BELT = 6,
        TROUSERS = 7,
        SHOES = 8,
    }
}
