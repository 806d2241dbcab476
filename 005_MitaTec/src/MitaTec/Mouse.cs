
/*
 * Groups the mouse event and button code enums under one static class.
 */
namespace MitaTec
{
    public static class Mouse
    {
        public enum Event
        {
            Up = 0,
            Down,
            LongPressed,
        }
        public enum Code
        {
            LeftButton = 0,
            MiddleButton,
            RightButton,
            NumMouseButtons,
            InvalidMouseButton,
            /// <summary>
            /// TheMouse reuses value 4, the same as InvalidMouseButton, so MaxNum becomes 5.
            /// </summary>
            TheMouse = 4,
            MaxNum,
        }
    }
}
