/*
 * Keeps client-side NPCs in step with server pushes and advances the AI, skill and impact systems
 * once per frame. Init loads world data, sets up the graphics layer, registers one handler per NPC
 * message and starts the shared logic thread; Tick then drives the subsystems and expires dead
 * NPCs. Handlers act only while IsRunning is set and the local player stands on the message's
 * floor, except the death and disappear handlers, which skip that check. caches records which
 * server NPC ids already have an entity. cachesDead holds a per-NPC countdown that OnGCPushNpcDead
 * starts and Tick runs down until the object is destroyed.
 */
namespace AI
{
    using MitaTec;
    using PlayerMessage;
    using System.Collections.Generic;
    using UnityEngine;

    public class AIManager
    {
        /// <summary>
        /// Passed to GfxSystem in Init as the logic-side log callback; it receives an error flag, a
        /// format string and its arguments.
        /// </summary>
        private static MyAction<bool, string, object[]> s_LogCallback = new MyAction<bool, string, object[]>((isError, format, args) =>
        {
            if (isError)
            {
            }
        });
        /// <summary>
        /// Maps a server NPC id to the entity key returned by ExCreateNpcEntityWithPos; an id is
        /// added on the first info push and removed on death, and the move handler ignores ids not
        /// in it.
        /// </summary>
        private Dictionary<long, long> caches = new Dictionary<long, long>();
        /// <summary>
        /// Seconds left before a dead NPC's graphics object is destroyed, keyed by server NPC id.
        /// </summary>
        private Dictionary<long, float> cachesDead = new Dictionary<long, float>();
        /// <summary>
        /// Must be set to true by a caller before any floor-checked handler applies a message;
        /// Clear and the constructor leave it false.
        /// </summary>
        public bool IsRunning { get; set; }
        /// <summary>
        /// Static, so every AIManager shares the same logic thread and the same start and stop
        /// state.
        /// </summary>
        private static GameLogicThread s_LogicThread = new GameLogicThread();
        /// <summary>
        /// Reused buffer for ids whose countdown ended during a Tick, so they can be removed after
        /// the loop.
        /// </summary>
        private List<long> _tmpNPCIds = new List<long>();

        public AIManager()
        {
            this.IsRunning = false;
        }

        /// <summary>
        /// Resets the world and both id tables and stops message handling via IsRunning; the
        /// network handlers stay registered and the logic thread is not stopped here.
        /// </summary>
        public void Clear()
        {
            WorldSystem.Instance.Reset();
            this.caches.Clear();
            this.cachesDead.Clear();
            this.IsRunning = false;
        }

        public void Init()
        {
            // The streaming assets path is assigned before the entity and world systems initialise
            // and WorldSystem loads its data.
            HomePath.CurHomePath = Application.streamingAssetsPath;
            EntityManager.Instance.Init();
            WorldSystem.Instance.Init();
            WorldSystem.Instance.LoadData();
            GfxSystem.SetGameLogicNotification(GameLogicNotification.Instance);
            GfxModule.Skill.GfxSkillSystem.Instance.Init();
            GfxModule.Impact.GfxImpactSystem.Instance.Init();
            ImpactViewManager.Instance.Init();
            GfxSystem.Init();
            GfxSystem.SetLogicInvoker(s_LogicThread);
            GfxSystem.SetLogicLogCallback(s_LogCallback);
            // Each handler is registered before startLogic runs at the end of Init.
            NetworkManager.RegisterProtoHandler<GCPushNpcInfo>(MessageID.MSG_GC_PUSH_NPC_INFO, new PacketHandle<GCPushNpcInfo>(this.OnGCPushNpcInfo));
            NetworkManager.RegisterProtoHandler<GCPushNpcMove>(MessageID.MSG_GC_PUSH_NPC_MOVE, new PacketHandle<GCPushNpcMove>(this.OnGCPushNpcMove));
            NetworkManager.RegisterProtoHandler<GCPushNpcFace>(MessageID.MSG_GC_PUSH_NPC_FACE, new PacketHandle<GCPushNpcFace>(this.OnGCPushNpcFace));
            NetworkManager.RegisterProtoHandler<GCPushNpcTarget>(MessageID.MSG_GC_PUSH_NPC_TARGET, new PacketHandle<GCPushNpcTarget>(this.OnGCPushNpcTarget));
            NetworkManager.RegisterProtoHandler<GCPushNpcSkill>(MessageID.MSG_GC_PUSH_NPC_SKILL, new PacketHandle<GCPushNpcSkill>(this.OnGCPushNpcSkill));
            NetworkManager.RegisterProtoHandler<GCPushNpcStopSkill>(MessageID.MSG_GC_PUSH_NPC_STOP_SKILL, new PacketHandle<GCPushNpcStopSkill>(this.OnGCPushNpcStopSkill));
            NetworkManager.RegisterProtoHandler<GCPushNpcDead>(MessageID.MSG_GC_PUSH_NPC_DEAD, new PacketHandle<GCPushNpcDead>(this.OnGCPushNpcDead));
            NetworkManager.RegisterProtoHandler<GCPushNpcDisappear>(MessageID.MSG_GC_PUSH_NPC_DISAPPEAR, new PacketHandle<GCPushNpcDisappear>(this.OnGCPushNpcDisappear));
            this.startLogic();
        }

        public void startLogic()
        {
            s_LogicThread.Start();
        }

        public void stopLogic()
        {
            s_LogicThread.Stop();
        }

        public void Tick()
        {
            GfxSystem.Tick();
            WorldSystem.Instance.TickAI();
            GfxModule.Skill.GfxSkillSystem.Instance.Tick();
            GfxModule.Impact.GfxImpactSystem.Instance.Tick();
            // Keys are copied into a list because the loop assigns to cachesDead, which would
            // break enumeration over the dictionary itself.
            List<long> caches = new List<long>(cachesDead.Keys);
            List<long>.Enumerator enumerator = caches.GetEnumerator();
            int cacheCounter = 0;
            while (enumerator.MoveNext())
            {
                ++cacheCounter;
                long nBastardNpcId = enumerator.Current;
                float fRestTime = 0f;
                // Skips an id that is no longer present in cachesDead.
                if (false == cachesDead.TryGetValue(nBastardNpcId, out fRestTime))
                {
                    continue;
                }
                // Example: an entry starts at 5 from OnGCPushNpcDead; at a steady 0.02 s frame it
                // reaches 0 after 250 ticks, and on that tick the object is destroyed once and the
                // id queued for removal.
                cachesDead[nBastardNpcId] = cachesDead[nBastardNpcId] - Time.deltaTime;
                if (cachesDead[nBastardNpcId] <= 0f)
                {
                    GameLogicNotification.Instance.OnGfxDestroyObj(nBastardNpcId);
                    _tmpNPCIds.Add(nBastardNpcId);
                }
            }
            // Removal happens after the loop so the list being walked is not disturbed
            // mid-iteration.
            foreach (var ne in _tmpNPCIds)
            {
                cachesDead.Remove(ne);
            }
            _tmpNPCIds.Clear();
        }

        /// <summary>
        /// Returns true only if IsRunning is set, the local player is known and its Floor equals
        /// floorId; with the player on floor 3, a message for floor 4 yields false and is dropped.
        /// </summary>
        private bool IsCurrentProtocolAvailiable(int floorId)
        {
            bool available = false;
            UserInfo base2 = WorldSystem.Instance.GetPlayerSelf();
            if (IsRunning && (base2 != null))
            {
                available = base2.Floor == floorId;
            }
            return available;
        }

        private void OnGCPushNpcInfo(MessageID id, GCPushNpcInfo msg)
        {
            if (null == msg)
            {
                return;
            }
            // Each NPC in the batch is checked on its own, so one push can create some entities
            // and skip others.
            foreach (InnerMessage.NpcMapInfo info in msg.npcInfos)
            {
                if (!IsCurrentProtocolAvailiable(info.floorId))
                {
                    continue;
                }
                // An id already in caches is skipped, so a repeated info push does not create a
                // second entity.
                if (caches.ContainsKey(info.npcId))
                {
                    continue;
                }
                long key = WorldSystem.Instance.ExCreateNpcEntityWithPos(Singleton<DataInstance>.Instance().sceneLinkId, info.unitId, info.npcId, info.curPosX, info.curPosY, info.curPosZ, info.faceDirection);
                NpcView npcViewById = EntityManager.Instance.GetNpcViewById(key);
                if (npcViewById != null)
                {
                    GameObject go = GfxSystem.ExGetGameObject(npcViewById.Actor);
                    if (go != null)
                    {
                        // Copies the server id and floor onto the CharacterCamp component when the
                        // created view's game object carries one.
                        CharacterCamp component = go.GetComponent<CharacterCamp>();
                        if (component != null)
                        {
                            component.m_ID = info.npcId;
                            component.m_floorID = info.floorId;
                        }
                    }
                }
                caches.Add(info.npcId, key);
            }
        }

        /// <summary>
        /// Acts only for ids present in caches, so moves for NPCs never created through an info
        /// push are ignored.
        /// </summary>
        public void OnGCPushNpcMove(MessageID id, GCPushNpcMove msg)
        {
            if ((null == msg) || !IsCurrentProtocolAvailiable(msg.floorId))
            {
                return;
            }
            if (!caches.ContainsKey(msg.npcId))
            {
                return;
            }
            long unitId = msg.npcId;
            // The character is looked up with the server NPC id from the message.
            CharacterInfo characterById = WorldSystem.Instance.GetCharacterById(unitId);
            if (characterById == null)
            {
                return;
            }
            NpcInfo info2 = characterById.CastNpcInfo();
            if (info2 == null)
            {
                return;
            }
            // A moving update sets direction, speed, mode and a target position for the movement
            // system to steer towards, without snapping the current position.
            if (msg.isMoving)
            {
                MovementStateInfo movementStateInfo = info2.GetMovementStateInfo();
                movementStateInfo.SetMoveDir(msg.moveDirection);
                ControlSystemOperation.AdjustCharacterFaceDir(msg.npcId, msg.faceDirection);
                movementStateInfo.IsMoving = msg.isMoving;
                info2.VelocityCoefficient = msg.velocityCoefficient;
                movementStateInfo.MovementMode = (MovementMode)msg.moveMode;
                info2.GetActualProperty().SetMoveSpeed(Operate_Type.OT_Absolute, msg.velocity);
                movementStateInfo.TargetPosition = new Vector3(msg.targetPosX, msg.targetPosY, msg.targetPosZ);
            }
            else
            {
                // A stop update snaps both the logic position and the view to the server position,
                // clears IsMoving and switches the AI to state 9.
                MovementStateInfo info4 = info2.GetMovementStateInfo();
                info4.SetPosition(msg.curPosX, msg.curPosY, msg.curPosZ);
                NpcView view = EntityManager.Instance.GetNpcViewById(msg.npcId);
                if (view != null)
                {
                    GfxSystem.UpdateGameObjectLocalPosition(view.Actor, info4.PositionX, info4.PositionY, info4.PositionZ);
                }
                info4.MovementMode = (MovementMode)msg.moveMode;
                info2.GetActualProperty().SetMoveSpeed(Operate_Type.OT_Absolute, msg.velocity);
                info4.IsMoving = false;
                info2.GetAiStateInfo().ChangeToState(9);
            }
        }

        /// <summary>
        /// Unlike the move handler, this does not consult caches; any NPC found by id on the
        /// player's floor is turned.
        /// </summary>
        public void OnGCPushNpcFace(MessageID id, GCPushNpcFace msg)
        {
            if ((null == msg) || !IsCurrentProtocolAvailiable(msg.floorId))
            {
                return;
            }
            CharacterInfo characterById = WorldSystem.Instance.GetCharacterById(msg.npcId);
            if (characterById == null)
            {
                return;
            }
            NpcInfo info2 = characterById.CastNpcInfo();
            if (info2 != null)
            {
                // Facing changes are ignored while the NPC has the sleep state flag.
                if (!info2.IsHaveStateFlag(CharacterState_Type.CST_Sleep))
                {
                    info2.GetMovementStateInfo().SetWantFaceDir(msg.faceDirection);
                    ControlSystemOperation.AdjustCharacterFaceDir(msg.npcId, msg.faceDirection);
                }
            }
        }

        private void OnGCPushNpcTarget(MessageID id, GCPushNpcTarget msg)
        {
            if ((null == msg) || !IsCurrentProtocolAvailiable(msg.floorId))
            {
                return;
            }
            CharacterInfo characterById = WorldSystem.Instance.GetCharacterById(msg.npcId);
            if (characterById == null)
            {
                return;
            }
            NpcInfo info2 = characterById.CastNpcInfo();
            if (info2 == null)
            {
                return;
            }
            NpcAiStateInfo aiStateInfo = info2.GetAiStateInfo();
            aiStateInfo.Target = msg.targetId;
            // The AI state's Time is reset to 0 whenever a new target arrives.
            aiStateInfo.Time = 0L;
        }

        private void OnGCPushNpcSkill(MessageID id, GCPushNpcSkill msg)
        {
            if ((null == msg) || !IsCurrentProtocolAvailiable(msg.floorId))
            {
                return;
            }
            CharacterInfo characterById = WorldSystem.Instance.GetCharacterById(msg.npcId);
            if (characterById == null)
            {
                return;
            }
            NpcInfo info2 = characterById.CastNpcInfo();
            if (info2 == null)
            {
                return;
            }
            GameLogger.DebugLogFormat("Receive Msg_RC_NpcSkill, EntityId={0}, SkillId={1}", new object[] { msg.npcId, msg.skillId });
            // Position and facing are set on both the logic state and the view before the skill
            // starts, so the skill begins from the server's stand point and direction.
            MovementStateInfo movementStateInfo = info2.GetMovementStateInfo();
            movementStateInfo.SetPosition(msg.standPosX, msg.standPosY, msg.standPosZ);
            movementStateInfo.SetFaceDir(msg.faceDirection);
            movementStateInfo.SetWantFaceDir(msg.faceDirection);
            NpcView view = EntityManager.Instance.GetNpcViewById(msg.npcId);
            if (view != null)
            {
                view.ObjectInfo.FaceDir = msg.faceDirection;
                view.ObjectInfo.WantFaceDir = msg.faceDirection;
                GfxSystem.UpdateGameObjectLocalPosition(view.Actor, movementStateInfo.PositionX, movementStateInfo.PositionY, movementStateInfo.PositionZ);
            }
            // An NPC without a skill controller keeps the new position and facing but starts no
            // skill.
            if (info2.SkillController != null)
            {
                info2.SkillController.ForceStartSkill(msg.skillId);
            }
        }

        private void OnGCPushNpcStopSkill(MessageID id, GCPushNpcStopSkill msg)
        {
            if ((null == msg) || !IsCurrentProtocolAvailiable(msg.floorId))
            {
                return;
            }
            CharacterInfo characterById = WorldSystem.Instance.GetCharacterById(msg.npcId);
            if (characterById == null)
            {
                return;
            }
            NpcInfo info2 = characterById.CastNpcInfo();
            if (info2 == null)
            {
                return;
            }
            if (info2.SkillController != null)
            {
                info2.SkillController.ForceInterruptCurSkill();
            }
        }

        /// <summary>
        /// Lets callers outside the network path feed a death through the same handling as a server
        /// push.
        /// </summary>
        public void GuideOnNpcDead(GCPushNpcDead ms)
        {
            OnGCPushNpcDead(MessageID.MSG_GC_PUSH_NPC_DEAD, ms);
        }

        /// <summary>
        /// No floor or IsRunning check here, so deaths are applied whatever floor the player is on.
        /// </summary>
        private void OnGCPushNpcDead(MessageID id, GCPushNpcDead msg)
        {
            if (null == msg)
            {
                return;
            }
            CharacterInfo characterById = WorldSystem.Instance.GetCharacterById(msg.npcId);
            if (characterById == null)
            {
                return;
            }
            NpcInfo info2 = characterById.CastNpcInfo();
            if (info2 != null)
            {
                // Hp is set to 0, motion and graphics-state flags are cleared, the view is hidden
                // and DeadTime records the server time of death.
                info2.SetHp(Operate_Type.OT_Absolute, 0);
                info2.GfxStateFlag = 0;
                info2.GetMovementStateInfo().IsMoving = false;
                info2.GetMovementStateInfo().IsSkillMoving = false;
                NpcView view = EntityManager.Instance.GetNpcViewById(msg.npcId);
                if (view != null)
                {
                    view.ObjectInfo.IsSkillGfxAnimation = false;
                    view.ObjectInfo.IsSkillGfxMoveControl = false;
                    view.ObjectInfo.IsImpactGfxAnimation = false;
                    view.ObjectInfo.IsImpactGfxMoveControl = false;
                    view.Visible = false;
                }
                info2.DeadTime = TimeUtility.GetServerMilliseconds();
            }
            // Removing the id lets a later info push for the same id create a new entity, and it
            // stops move updates for it.
            caches.Remove(msg.npcId);
            // A second death push for an id that is already counting down keeps the first
            // countdown.
            if (!cachesDead.ContainsKey(msg.npcId))
            {
                cachesDead.Add(msg.npcId, 5f);
            }
        }

        /// <summary>
        /// Hides the NPC and stops its motion without touching caches or cachesDead, so the entity
        /// is not scheduled for destruction and further pushes for this id are still handled.
        /// </summary>
        private void OnGCPushNpcDisappear(MessageID id, GCPushNpcDisappear msg)
        {
            if (null == msg)
            {
                return;
            }
            CharacterInfo characterById = WorldSystem.Instance.GetCharacterById(msg.npcId);
            if (characterById == null)
            {
                return;
            }
            NpcInfo info2 = characterById.CastNpcInfo();
            if (info2 != null)
            {
                info2.GetMovementStateInfo().IsMoving = false;
                info2.GetMovementStateInfo().IsSkillMoving = false;
                NpcView view = EntityManager.Instance.GetNpcViewById(msg.npcId);
                if (view != null)
                {
                    view.ObjectInfo.IsSkillGfxAnimation = false;
                    view.ObjectInfo.IsSkillGfxMoveControl = false;
                    view.ObjectInfo.IsImpactGfxAnimation = false;
                    view.ObjectInfo.IsImpactGfxMoveControl = false;
                    view.Visible = false;
                }
            }
        }
    }
}
