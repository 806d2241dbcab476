using System.Collections.Generic;
using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// What players and NPCs share in the world: id, name, hp, stamina, floor, survival state,
    /// properties, movement state and the game object that shows them.
    /// </summary>
    public class CharacterInfo
    {
        /// <summary>
        /// Maps the names the battle code uses to the animator parameters of the character models.
        /// </summary>
        public static readonly Dictionary<string, string> AnimParamDict = new Dictionary<string, string>()
        {
            { "speed", "speed" },
            { "X", "X" },
            { "Z", "Z" },
            { "angle", "angle" },
            { "run", "run" },
            { "stand", "stand" },
            { "aim", "aim" },
            { "fire", "fire" },
            { "reload", "reload" },
            { "weapon", "weapon" },
            { "hurt", "hurt" },
            { "hitType", "hitType" },
            { "dying", "dying" },
            { "die", "die" },
            { "Pickup", "Pickup" },
        };

        private long m_Id;
        protected string m_Name = string.Empty;
        private int m_Hp;
        private int m_Stamina;
        protected E_PlayerState m_PlayerState = E_PlayerState.Alive;
        private CharacterProperty m_BaseProperty = new CharacterProperty();
        private CharacterProperty m_ActualProperty = new CharacterProperty();
        private MovementStateInfo m_MovementStateInfo = new MovementStateInfo();

        public GameObject m_Instance;
        public CharType charType;
        /// <summary>
        /// The rage impacts have raised, as the server gives it.
        /// </summary>
        public int Rage;
        public int Floor;

        public CharacterInfo(long id)
        {
            m_Id = id;
        }

        public int Hp
        {
            get { return m_Hp; }
        }

        /// <summary>
        /// Setting the state of a player also sets the pose of its model (see UserInfo).
        /// </summary>
        public virtual E_PlayerState PlayerState
        {
            get { return m_PlayerState; }
            set { m_PlayerState = value; }
        }

        public long GetId()
        {
            return m_Id;
        }

        public string GetName()
        {
            return m_Name;
        }

        public CharacterProperty GetBaseProperty()
        {
            return m_BaseProperty;
        }

        public CharacterProperty GetActualProperty()
        {
            return m_ActualProperty;
        }

        public MovementStateInfo GetMovementStateInfo()
        {
            return m_MovementStateInfo;
        }

        /// <summary>
        /// A player's hp change is reported to MainWindowManager.OnHeroHealthChanged with the id
        /// and the change, which the health bar of the local player listens to.
        /// </summary>
        public void SetHp(Operate_Type opType, int value)
        {
            int old = m_Hp;
            m_Hp = (int)CharacterProperty.Operate(opType, m_Hp, m_BaseProperty.HpMax, value);
            if (CastUserInfo() != null && MainWindowManager.Instance != null && MainWindowManager.Instance.OnHeroHealthChanged != null)
            {
                MainWindowManager.Instance.OnHeroHealthChanged(m_Id, m_Hp - old);
            }
        }

        public void SetStamina(Operate_Type opType, int value)
        {
            m_Stamina = (int)CharacterProperty.Operate(opType, m_Stamina, m_Stamina, value);
        }

        public bool IsDead()
        {
            return m_PlayerState == E_PlayerState.Dead || m_Hp <= 0;
        }

        public bool IsNormal()
        {
            return !IsDead() && (m_PlayerState == E_PlayerState.Alive || m_PlayerState == E_PlayerState.Normal);
        }

        public bool IsDeading()
        {
            return m_PlayerState == E_PlayerState.Deading;
        }

        public bool isSelfPlayer()
        {
            return CastUserInfo() != null && charType == CharType.SELF_PLAYER;
        }

        public bool isOtherPlayer()
        {
            return CastUserInfo() != null && charType == CharType.OTHER_PLAYER;
        }

        public UserInfo CastUserInfo()
        {
            return this as UserInfo;
        }

        public NpcInfo CastNpcInfo()
        {
            return this as NpcInfo;
        }
    }
}
