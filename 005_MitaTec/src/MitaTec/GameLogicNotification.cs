namespace MitaTec
{
    /// <summary>
    /// Requests from the graphics side to the game logic.
    /// </summary>
    public class GameLogicNotification
    {
        private static GameLogicNotification s_Instance = new GameLogicNotification();

        public static GameLogicNotification Instance
        {
            get { return s_Instance; }
        }

        /// <summary>
        /// Removes an NPC whose body has been shown long enough: its view and game object are
        /// destroyed and it leaves the world.
        /// </summary>
        public void OnGfxDestroyObj(long id)
        {
            EntityManager.Instance.DestroyNpcView(id);
            WorldSystem.Instance.NpcManager.RemoveNpc(id);
        }
    }
}
