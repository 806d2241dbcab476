namespace MitaTec
{
    /// <summary>
    /// The game logic's runner. The logic ticks on the main loop (AIManager.Tick calls
    /// WorldSystem.TickAI every frame), so no thread is started: Start and Stop switch the logic
    /// on and off, and TickAI does nothing while it is stopped.
    /// </summary>
    public class GameLogicThread
    {
        private bool m_IsRunning;

        public void Start()
        {
            m_IsRunning = true;
        }

        public void Stop()
        {
            m_IsRunning = false;
        }

        internal bool IsRunning
        {
            get { return m_IsRunning; }
        }
    }
}
