/*
 * Tags which game module a mail comes from; zero means none.
 */
namespace MitaTec
{
    /// <summary>
    /// 模块邮件类型
    /// </summary>
    public enum ModuleMailTypeEnum
    {
        None = 0,
        GowModule = 1,
        ArenaModule = 2,
    }
}
