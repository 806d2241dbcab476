
/*
 * Chooses joystick or touch control for skills; joystick is the zero default.
 */
namespace MitaTec
{
    public enum SkillControlMode
    {
        kJoystick = 0,
        kTouch    = 1,
    }
}
