/*
 * Sorts NPCs by body size: ordinary monsters and bosses, or large bosses.
 */
namespace MitaTec
{
    public enum NpcFigureEnum
    { 
        Normal  = 0, //普通小怪与boss
        Big     = 1, //大型boss
    }
}
