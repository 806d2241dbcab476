/*
 * Once BattleSceneMananger finishes loading, reports scene entry either to the local tutorial
 * guide or to the server and floor network, then loads the cell map. Destroying the component
 * resets the shared game data.
 */
using UnityEngine;
using MitaTec;
public class ReadySceneManager : MonoBehaviour
{
    public bool isTutorial = false;
	// Use this for initialization
	void Awake () {
	}
	
	void Start () {
        BattleSceneMananger bsm = BattleSceneMananger.Instance;

        bsm.AddLoadEndAction(EnterBattle);
    }

    void EnterBattle()
    {

        isTutorial = HeroProperty.Instance.tutorial;

        if ( isTutorial && TutorialManager.LocalGuideBattleServer.useLocalGuide )
        {
            TutorialManager.LocalGuideBattleServer.enterSceneOkResult();
        }
        else
        {
            PlayerMessage.CGEnterSceneOk ok = new PlayerMessage.CGEnterSceneOk();
            ok.playerID = MitaTec.WorldSystem.Instance.PlayerSelfId;
            ok.isTutorial = isTutorial;
            NetworkManager.Instance.Send(ok);
            // Clears the shared flag once the enter-scene message has been sent.
            DataInstance.Instance().isReNeedSendEnterSceenOK = false;


            FloorNetWork.Instance.CGEnterFloorOk(MitaTec.WorldSystem.Instance.PlayerSelfId);
        }

        // Runs after either branch, with -1 as the cell map argument.
        StartCoroutine(FloorManager.Instance.LoadCellMap(-1));
    }

    private void OnDestroy()
    {
        DataInstance.Instance().resetGameData();
    }
}
