/// <summary>
/// A lobby system's title in the current language.
/// </summary>
public class SystemModelInfo
{
    public string nameI18N;
}
