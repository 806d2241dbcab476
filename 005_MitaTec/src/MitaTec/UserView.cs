using System.Collections;
using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// The shown form of a player: its game object, registered with GfxSystem under Actor.
    /// </summary>
    public class UserView
    {
        private UserInfo m_User;
        private bool m_Visible = true;

        public int Actor;

        public UserView(UserInfo user)
        {
            m_User = user;
        }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                GameObject obj = GfxSystem.ExGetGameObject(Actor);
                if (obj != null)
                {
                    obj.SetActive(value);
                }
            }
        }

        /// <summary>
        /// Builds the player's game object from its model at its position and registers it; an
        /// object built before is destroyed first. The model's movement knows its player at once.
        /// </summary>
        public void Create(UserInfo user)
        {
            m_User = user;
            GfxSystem.DestroyGameObject(Actor);
            GameObject obj = EntityManager.CreateModel(user.GetModelPath(), "player_" + user.GetId());
            MovementStateInfo movement = user.GetMovementStateInfo();
            obj.transform.position = movement.GetPosition3D();
            obj.transform.rotation = Quaternion.Euler(0, movement.GetFaceDir(), 0);
            obj.SetActive(m_Visible);
            foreach (TankMovement tank in obj.GetComponents<TankMovement>())
            {
                tank.m_playerInfo = user;
            }
            Actor = GfxSystem.CreateGameObject(obj, new SharedGameObjectInfo(user.GetId()));
        }

        public IEnumerator CreateAsync(UserInfo user)
        {
            Create(user);
            yield break;
        }

        /// <summary>
        /// Mounts the player's current equipment on its model.
        /// </summary>
        public void UpdateEquipment()
        {
            m_User.resetEquipmentShow();
        }

        public IEnumerator UpdateEquipmentAsync()
        {
            UpdateEquipment();
            yield break;
        }
    }
}
