namespace MitaTec
{
    /// <summary>
    /// The players in the world, by player id, in the order they joined.
    /// </summary>
    public class UserManager
    {
        private LinkedListDictionary<long, UserInfo> m_Users = new LinkedListDictionary<long, UserInfo>();

        public LinkedListDictionary<long, UserInfo> Users
        {
            get { return m_Users; }
        }

        public UserInfo GetUserInfo(long id)
        {
            UserInfo user;
            m_Users.TryGetValue(id, out user);
            return user;
        }

        /// <summary>
        /// The player leaves the world and its view and game object are destroyed.
        /// </summary>
        public void RemoveUser(long id)
        {
            m_Users.Remove(id);
            EntityManager.Instance.DestroyUserView(id);
        }

        /// <summary>
        /// Removes every player, with their views and game objects.
        /// </summary>
        public void Reset()
        {
            m_Users.VisitValues(user => RemoveUser(user.GetId()));
        }

        internal void AddUser(UserInfo user)
        {
            m_Users.Add(user.GetId(), user);
        }
    }
}
