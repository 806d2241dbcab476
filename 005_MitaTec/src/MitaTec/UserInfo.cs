using System.Collections.Generic;
using EquipmentSystem;
using UnityEngine;
using DropGoodsType = EquipmentSystem.EquipHandle.DropGoods.DropGoodsType;

namespace MitaTec
{
    /// <summary>
    /// A player in the battle: role, outfit, weapons and equipment, the attack last broadcast for
    /// it, and the movement, shooting and health components on its game object.
    /// </summary>
    public class UserInfo : CharacterInfo
    {
        private string m_ModelPath;

        public RoleModelInfo roleInfo;
        public UserLineState lineState = UserLineState.onLine;
        public bool m_standing = true;
        public int maxGroundHp;

        public int hat;
        public int glass;
        public int coat;
        public int tattoo;
        public int glove;
        public int belt;
        public int trousers;
        public int shoes;

        /// <summary>
        /// Weapons the player carries; nowWeapon is the one in hand (bare fists when none is).
        /// </summary>
        public List<WeaponBaseInfo> weapons = new List<WeaponBaseInfo>();
        public WeaponBaseInfo nowWeapon = new WeaponBaseInfo((config.Equipment)null);
        /// <summary>
        /// Everything the server says the player has equipped, weapons and armour alike.
        /// </summary>
        public List<InnerMessage.WeaponInfo> nowEquipments = new List<InnerMessage.WeaponInfo>();

        public BattleMessage.GCBroadAttack attackInfo;
        public float attackPlayedTime;
        public Transform target;

        public TankMovement m_Movement;
        public TankShooting m_Shooting;
        public EquipHandle equipHandle;

        public UserInfo(long id, int roleId) : base(id)
        {
            charType = CharType.OTHER_PLAYER;
            SetRole(roleId);
            SetHp(Operate_Type.OT_Absolute, GetBaseProperty().HpMax);
        }

        /// <summary>
        /// A change of state is also passed to TankMovement, which sets the pose of the model
        /// (downed, dead, or back on its feet).
        /// </summary>
        public override E_PlayerState PlayerState
        {
            get { return m_PlayerState; }
            set
            {
                bool changed = m_PlayerState != value;
                m_PlayerState = value;
                if (changed && m_Movement != null)
                {
                    m_Movement.SetState(value);
                }
            }
        }

        /// <summary>
        /// Fills the player from the server's player info: name, floor, outfit, position, hp,
        /// stamina, survival state and equipment.
        /// </summary>
        public void init(InnerMessage.PlayerInfo info)
        {
            m_Name = info.name;
            Floor = info.floor;
            hat = info.hat;
            glass = info.glasses;
            coat = info.coat;
            tattoo = info.tattoo;
            glove = info.glove;
            belt = info.belt;
            trousers = info.trousers;
            shoes = info.shoes;
            if (info.pos != null)
            {
                // Players' positions come scaled by 100, as their moves are sent.
                GetMovementStateInfo().SetPosition(Utils.ProtoVector3(info.pos, 0.01f));
            }
            if (info.attrInfo != null)
            {
                GetBaseProperty().SetHpMax(Operate_Type.OT_Absolute, info.attrInfo.maxHp);
                SetHp(Operate_Type.OT_Absolute, info.attrInfo.hp);
                SetStamina(Operate_Type.OT_Absolute, info.attrInfo.stamina);
                maxGroundHp = info.attrInfo.maxGroundHp;
            }
            m_PlayerState = (E_PlayerState)info.survivalState;

            weapons.Clear();
            nowEquipments.Clear();
            nowWeapon = new WeaponBaseInfo((config.Equipment)null);
            foreach (InnerMessage.WeaponInfo equip in info.weapons)
            {
                nowEquipments.Add(equip);
                // Types below 3 and 9 are weapons; the rest (helmet, armour, bag) are gear only.
                if (equip.type > 2 && equip.type != 9)
                {
                    continue;
                }
                WeaponBaseInfo weapon = new WeaponBaseInfo(equip.templateID);
                weapon.bulletCount = equip.buttleNum;
                weapons.Add(weapon);
                if (equip.isUsed == 1)
                {
                    nowWeapon = weapon;
                }
            }
        }

        /// <summary>
        /// Called once the game object exists: binds the movement, shooting and health components
        /// of the object to this player and sets its stamina.
        /// </summary>
        public void setup(int roleId, int stamina)
        {
            if (roleInfo == null || roleInfo.id != roleId)
            {
                SetRole(roleId);
            }
            SetStamina(Operate_Type.OT_Absolute, stamina);
            if (m_Instance == null)
            {
                return;
            }
            m_Movement = m_Instance.GetComponent<TankMovement>();
            if (m_Movement == null)
            {
                m_Movement = m_Instance.AddComponent<TankMovement>();
            }
            m_Movement.m_playerInfo = this;
            m_Movement.enabled = true;
            m_Shooting = m_Instance.GetComponent<TankShooting>();
            if (m_Shooting == null)
            {
                m_Shooting = m_Instance.AddComponent<TankShooting>();
            }
            m_Shooting.m_playerInfo = this;
            RoleHealth health = m_Instance.GetComponent<RoleHealth>();
            if (health == null)
            {
                health = m_Instance.AddComponent<RoleHealth>();
            }
            health.Owner = this;
            health.enabled = true;
        }

        /// <summary>
        /// Replaces the model the view builds for this player (guide NPCs use a fixed one).
        /// </summary>
        public void SetModel(string modelPath)
        {
            m_ModelPath = modelPath;
        }

        internal string GetModelPath()
        {
            return m_ModelPath;
        }

        /// <summary>
        /// The first carried weapon of the given range class, or null.
        /// </summary>
        public WeaponBaseInfo GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE type)
        {
            foreach (WeaponBaseInfo weapon in weapons)
            {
                if (weapon.distanceType == type)
                {
                    return weapon;
                }
            }
            return null;
        }

        /// <summary>
        /// Shows (mounts) or hides the model of an equipped item on the outfit model.
        /// </summary>
        public void EquipmentShow(int templateId, bool show)
        {
            if (equipHandle == null)
            {
                return;
            }
            DropGoodsType type = GetGoodsType(templateId);
            if (show)
            {
                equipHandle.Pickup(type, templateId);
                return;
            }
            GameObject obj = equipHandle.getGoodsByType(type);
            if (obj != null)
            {
                obj.SetActive(false);
            }
        }

        /// <summary>
        /// Mounts the weapon in hand and the helmet, armour and bag from nowEquipments.
        /// </summary>
        public void resetEquipmentShow()
        {
            if (equipHandle == null)
            {
                return;
            }
            foreach (InnerMessage.WeaponInfo equip in nowEquipments)
            {
                bool isWeapon = equip.type < 3 || equip.type == 9;
                if (!isWeapon || equip.isUsed == 1)
                {
                    equipHandle.Pickup(GetGoodsType(equip.templateID), equip.templateID);
                }
            }
        }

        /// <summary>
        /// Lets go of the mounted model of an item that leaves the player's hands (a thrown
        /// grenade); the model itself stays where it is.
        /// </summary>
        public void GiveUpEquipControl(int templateId)
        {
            if (equipHandle != null)
            {
                equipHandle.GiveUpControl(GetGoodsType(templateId), templateId);
            }
        }

        public GameObject getWeaponObject()
        {
            return equipHandle != null ? equipHandle.getGoodsByType(DropGoodsType.Weapon) : null;
        }

        /// <summary>
        /// A trap went off near this player: the movement component works out sight and distance
        /// and plays the hit.
        /// </summary>
        public void BoomActiveShow(TrapMessage.GCTrapBomb pack)
        {
            if (m_Movement != null)
            {
                m_Movement.executeTrapActive(Utils.ProtoVector3(pack.pos), new TrapBaseInfo(pack.trapId));
            }
        }

        private void SetRole(int roleId)
        {
            roleInfo = CreateRoleManager.Instance.GetRoleModelInfoById(roleId);
            if (roleInfo != null)
            {
                m_ModelPath = roleInfo.modelPath;
                GetBaseProperty().SetHpMax(Operate_Type.OT_Absolute, roleInfo.maxHp);
            }
        }

        /// <summary>
        /// The mount slot of an item, from its equipment type in nowEquipments; items not listed
        /// there (grenades being thrown) are weapons.
        /// </summary>
        private DropGoodsType GetGoodsType(int templateId)
        {
            foreach (InnerMessage.WeaponInfo equip in nowEquipments)
            {
                if (equip.templateID != templateId)
                {
                    continue;
                }
                switch ((EquipType)equip.type)
                {
                    case EquipType.head:
                        return DropGoodsType.helmet;
                    case EquipType.bodyArmor:
                        return DropGoodsType.Armor;
                    case EquipType.bag:
                        return DropGoodsType.Backpack;
                }
                break;
            }
            return DropGoodsType.Weapon;
        }
    }
}
