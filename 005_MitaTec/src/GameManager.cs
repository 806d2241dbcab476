/*
 * Hooks battle entry to the end of scene loading. Awake caches the scene manager, Start registers
 * EnterBattle as a load-end action, and EnterBattle marks the battle as started, sends the needed
 * enter messages and calls CGEnterFloorOk. OnDestroy resets game data.
 */
using UnityEngine;
using MitaTec;
using PlayerMessage;

[System.Serializable]
public class GameManager : MonoBehaviour
{
	private BattleSceneMananger sceneManager;
	private float countTime;
    public GameManager()
    {
    }

    void Awake()
    {
        sceneManager = BattleSceneMananger.Instance; 
    }
	void Start ()
	{
		sceneManager.AddLoadEndAction (EnterBattle);
    }

    void EnterBattle()
    {
        Singleton<DataInstance>.Instance().inBattle = true;
        // The flag is copied before the block below clears it, so the zombie-mode floor check
        // still sees its old value.
        bool fromTutorial = Singleton<DataInstance>.Instance().isReNeedSendEnterSceenOK;
        if (Singleton<DataInstance>.Instance().isReNeedSendEnterSceenOK || Singleton<DataInstance>.Instance().isZombieMode())
        {
            CGEnterSceneOk ncMsg = new CGEnterSceneOk();
            ncMsg.playerID = WorldSystem.Instance.PlayerSelfId;
            ncMsg.isTutorial = false;
            NetworkManager.Instance.Send(ncMsg);
            Singleton<DataInstance>.Instance().isReNeedSendEnterSceenOK = false;
        }


		// In zombie mode without the resend flag, a negative floor number is replaced by
		// MaxFloorNum before the floor is reported.
		if(fromTutorial == false && Singleton<DataInstance>.Instance().isZombieMode() && FloorManager.Instance.curFloorNum < 0)
		{
			FloorManager.Instance.curFloorNum = FloorManager.Instance.MaxFloorNum;
		}

        FloorNetWork.Instance.CGEnterFloorOk(WorldSystem.Instance.PlayerSelfId);
    }



    void OnDestroy()
    {
        Singleton<DataInstance>.Instance().resetGameData();
    }

}
