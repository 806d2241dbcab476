/*
 * Singleton issuing increasing integer IDs, starting at 1, from one counter.
 */
namespace MitaTec
{
    sealed class GameObjectIdManager
    {
        int m_NextId = 1;

        private GameObjectIdManager()
        {

        }

        internal int GenNextId()
        {
            int genId = m_NextId;
            m_NextId++;
            return genId;
        }

        internal static GameObjectIdManager Instance
        {
            get
            {
                return s_Instance;
            }
        }

        /// <summary>
        /// Created once by the static initializer; the private constructor blocks other instances.
        /// </summary>
        static GameObjectIdManager s_Instance = new GameObjectIdManager();
    }
}
