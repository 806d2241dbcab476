/*
 * Names the first scene ID of each match-based mode's ID range.
 */
namespace MitaTec
{
    public enum MatchSceneEnum
    {
        Gow = 3001,//3001-3099 10副闯关玩法

        Attempt = 4011, //试炼副本 4011-4020
        Gold = 4021,//金币副本4021-4030
    }

}
