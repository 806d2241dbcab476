/*
 * Spawns three tutorial monsters with 200 HP, shows a reminder box and an aim marker, and then
 * simulates combat locally instead of through a real server. An attack notification aimed at one
 * of the monsters becomes a random HP loss that is handed to the local guide battle server, and a
 * kill is re-posted as a die notification that this same task also listens for. The die handler
 * nulls that monster's field, moves the aim marker to a spawn point of a monster still alive, and
 * reports the death to the AI manager. When all three fields are null it unregisters both
 * observers, closes the aim window and advances to the next task.
 */
using UnityEngine;
using MitaTec;
using UnityEngine.UI;
using System;

/// <summary>
/// 任务：生成NPC
/// </summary>
public class TaskGenMonster : TutorialTask
{

    private Text Label;
    /// <summary>
    /// A null monster field means that monster is dead; onFakeNpcDie relies on this to pick the
    /// next aim target and to detect the end of the task.
    /// </summary>
    NpcView monster0;
    NpcView monster1;
    NpcView monster2;

    public TaskGenMonster(TutorialTaskHost Host):base(Host)
    {
    }
    
    public override void start()
    {
        //生成世界文本
        currentUI = UIController.Instance.ShowTutorialUIWindows("Tutorial_TaskRemindBox");
        currentUI.Open();
        Label = currentUI.TransUIContainer.Find("Label").GetComponent<Text>();
        Label.alignment = TextAnchor.MiddleCenter;
        Label.setLang(10038);
        
        // If the host is not a NewbieTutorial, nothing is spawned and no observers are registered,
        // so neither handler can ever advance the task.
        NewbieTutorial _newbieTutor = host as NewbieTutorial;
        if (_newbieTutor != null)
        {

            // Ids are the hero id plus 2, 3 and 4, which keeps the three monsters apart; GenNPC
            // also writes the id into the CharacterCamp component.
            monster0 = GenNPC(1001, (int)(HeroProperty.Instance.id + 2), _newbieTutor.MonsterBirthPos0.transform.position,
                  Utils.Vector3Dir(new Vector3(1, 0, 0)), -1);
            // At 200 HP and 90 to 134 damage per hit, a monster falls in two or three hits:
            // 200-134=66 and then 66-134 is below zero, while 200-90=110, 110-90=20 and 20-90 is
            // below zero.
            monster0.Npc.SetHp(MitaTec.Operate_Type.OT_Absolute, 200);
            monster0.Npc.GetMovementStateInfo().SetFaceDir(180);


            monster1 = GenNPC(1002, (int)(HeroProperty.Instance.id + 3), _newbieTutor.MonsterBirthPos1.transform.position,
                  Utils.Vector3Dir(new Vector3(0, 0, -1)), -1);
            monster1.Npc.SetHp(MitaTec.Operate_Type.OT_Absolute, 200);
            monster1.Npc.GetMovementStateInfo().SetFaceDir(180);


            monster2 = GenNPC(1003, (int)(HeroProperty.Instance.id + 4), _newbieTutor.MonsterBirthPos2.transform.position,
                 Utils.Vector3Dir(new Vector3(0, 0, -1)), -1);
            monster2.Npc.SetHp(MitaTec.Operate_Type.OT_Absolute, 200);
            monster2.Npc.GetMovementStateInfo().SetFaceDir(180);

            //监听目光汇聚
            NotificationCenter.Instance.addObserver(this, onNpcBeAttack, "GUIDE_LOCAL_PLAYER_ATTACK");
            //监听玩家死亡
            NotificationCenter.Instance.addObserver(this, onFakeNpcDie, "GUIDE_BATTLE_PLAYER_DIE");
           
            
            // The marker starts on the first spawn point, matching monster0.
            UIController.Instance.TutorialAimSceneWindow.OpenAimScene(_newbieTutor.MonsterBirthPos0.transform);
        }
    }

    private NpcView GenNPC(int unityId,long npcId,Vector3 pos,float dir,int floorId)
    {  
        // The returned id is the one used to look up the view; the view, its GameObject and its
        // CharacterCamp are each checked, and any missing one just skips the camp setup, so the
        // method can return null.
        long serverId = WorldSystem.Instance.ExCreateNpcEntityWithPos(1, unityId, npcId, pos.x, pos.y, pos.z, dir);
        NpcView view = EntityManager.Instance.GetNpcViewById(serverId);
        if(view != null)
        {
            var _gb = GfxSystem.ExGetGameObject(view.Actor);
            if (_gb != null)
            {
                var cc = _gb.GetComponent<CharacterCamp>();
                if (cc != null) { cc.m_ID = npcId; cc.m_floorID = floorId; }
            }
        }
        return view;
    }
    /// <summary>
    /// 任务：假怪受击计算
    /// </summary>
    /// <param name="obj"></param>
    void onNpcBeAttack(object obj)
    {
        if (obj == null) { return; }
        if (!(obj is BattleMessage.CGAttack)) { return; }
        BattleMessage.CGAttack _msg = obj as BattleMessage.CGAttack;
        NpcView _npc = null;
        // The checks run in sequence, so if several monsters matched, the last match would win.
        if (monster0 != null && _msg.targetId == monster0.Npc.GetId()) { _npc = monster0; }
        if (monster1 != null && _msg.targetId == monster1.Npc.GetId()) { _npc = monster1; }
        if (monster2 != null && _msg.targetId == monster2.Npc.GetId()) { _npc = monster2; }

        if (_npc != null)
        {
            BattleMessage.GCUpdateHp updatehpmsg = new BattleMessage.GCUpdateHp();
            updatehpmsg.playerID = _msg.targetId;
            // Random.Range with int arguments excludes its maximum, so the loss is 90 to 134 and
            // deltaHp is negative.
            updatehpmsg.deltaHp = -UnityEngine.Random.Range(90, 135);
            updatehpmsg.nowHp = _npc.Npc.Hp + updatehpmsg.deltaHp;
            // Clamped so HP never goes below zero, which also makes the nowHp <= 0 test below
            // catch overkill.
            updatehpmsg.nowHp = Math.Max(0, updatehpmsg.nowHp);
            updatehpmsg.killId = WorldSystem.Instance.PlayerSelfId;
            updatehpmsg.weaponId = _msg.weaponId;
           
            TutorialManager.LocalGuideBattleServer.GuideRecievePlayerHealth(updatehpmsg);

            if (updatehpmsg.nowHp <= 0)
            {
                // Posts the NpcInfo, which onFakeNpcDie receives because start subscribed it to
                // this same notification.
                NotificationCenter.Instance.postNotification("GUIDE_BATTLE_PLAYER_DIE", _npc.Npc);
            }
            else
            {
                _npc.PlayAnimation(Animation_Type.AT_Hurt0);
            }
        }

    }


    /// <summary>
    /// 任务：假怪死亡，下一个怪团受击
    /// </summary>
    /// <param name="obj"></param>
    void onFakeNpcDie(object obj)
    {
        if (obj == null) { return; }
        if (!(obj is NpcInfo)) { return; }
        NpcInfo _npcInfo = obj as NpcInfo;

        NpcInfo _npc = null;
        // The marker moves to the next live monster: after monster0 dies it goes to spawn point 1,
        // or to point 2 when monster1 is already gone; when the last monster dies the marker moves
        // but is closed further down.
        if (monster0 != null && _npcInfo.GetId() == monster0.Npc.GetId())
        {
            NewbieTutorial _newbieTutor = host as NewbieTutorial;
            if (monster1 != null) { UIController.Instance.TutorialAimSceneWindow.OpenAimScene(_newbieTutor.MonsterBirthPos1.transform); }
            else { UIController.Instance.TutorialAimSceneWindow.OpenAimScene(_newbieTutor.MonsterBirthPos2.transform); }
            // The NpcInfo is kept before the field is nulled so the death can still be reported
            // below.
            _npc = monster0.Npc;
            monster0 = null;
        }

        if (monster1 != null && _npcInfo.GetId() == monster1.Npc.GetId())
        {
            NewbieTutorial _newbieTutor = host as NewbieTutorial;
            if (monster2 != null) { UIController.Instance.TutorialAimSceneWindow.OpenAimScene(_newbieTutor.MonsterBirthPos2.transform); }
            else { UIController.Instance.TutorialAimSceneWindow.OpenAimScene(_newbieTutor.MonsterBirthPos0.transform);}
            _npc = monster1.Npc;
            monster1 = null;
        }

        if (monster2 != null && _npcInfo.GetId() == monster2.Npc.GetId())
        {
            NewbieTutorial _newbieTutor = host as NewbieTutorial;
            if (monster0 != null) { UIController.Instance.TutorialAimSceneWindow.OpenAimScene(_newbieTutor.MonsterBirthPos0.transform); }
            else { UIController.Instance.TutorialAimSceneWindow.OpenAimScene(_newbieTutor.MonsterBirthPos1.transform); }
            _npc = monster2.Npc;
            monster2 = null;
        }

        if (_npc != null)
        {
            PlayerMessage.GCPushNpcDead _msg = new PlayerMessage.GCPushNpcDead();
            _msg.npcId = _npc.GetId();
            Singleton<DataInstance>.Instance().aiManager.GuideOnNpcDead(_msg);

            // All three fields are null only after each monster has died once, which ends the
            // task.
            if (monster0 == null && monster1 == null && monster2 == null)
            {
                NotificationCenter.Instance.removeObserver(this, "GUIDE_LOCAL_PLAYER_ATTACK");
                NotificationCenter.Instance.removeObserver(this, "GUIDE_BATTLE_PLAYER_DIE");
                UIController.Instance.TutorialAimSceneWindow.Close();
                NextTask(true);
            }
        }
    }
    

    
}
