namespace MitaTec
{
    /// <summary>
    /// One entry of a skill combo menu (named in SkillQECanInputHandler).
    /// </summary>
    public class SkillNode
    {
    }
}
