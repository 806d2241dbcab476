namespace MitaTec
{
    /// <summary>
    /// Hands the commands an NPC state machine issues to the NPC (named in NpcAiStateHandler; the
    /// server drives NPCs here, so no command is issued).
    /// </summary>
    public class AiCommandDispatcher
    {
    }
}
