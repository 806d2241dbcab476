
/*
 * Movement speed modes, with Normal as the zero default.
 */
namespace MitaTec
{
    public enum MovementMode
    {
        Normal = 0,
        LowSpeed,
        HighSpeed,
    }
}
