/*
 * Declares an empty I18NIcon class with no fields or behavior.
 */
using config;

    public class I18NIcon
{
    public I18NIcon() 
    { }
}
