namespace MitaTec
{
    /// <summary>
    /// An NPC's AI state: the current state number, the target it chases and the milliseconds
    /// spent since the last reset.
    /// </summary>
    public class NpcAiStateInfo
    {
        private int m_CurState;

        public long Target;
        public long Time;

        public void ChangeToState(int state)
        {
            m_CurState = state;
            Time = 0;
        }
    }
}
