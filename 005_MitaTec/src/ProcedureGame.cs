/*
 * On entry, reports a scene entry for the login scene to the log server and starts loading the
 * scene at build index 1 asynchronously; OnUpdate and OnLeave only call the base.
 */
using GameFramework.Fsm;
using GameFramework.Procedure;
using GameFramework.Resource;
using UnityEngine.SceneManagement;
using UnityEngine;
using GameFramework.Event;

public class ProcedureGame : ProcedureBase
{

    protected override void OnEnter(IFsm<IProcedureManager> procedureOwner)
    {
        base.OnEnter(procedureOwner);
        
        JSONObject logData = new JSONObject();
        logData.AddField("scene", "login");
        logData.AddField("step", "start");
        logData.AddField("isFirst", "true");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.enterScene, logData);
        // The returned load operation is not kept, and nothing here waits for it to finish.
        SceneManager.LoadSceneAsync(1);
    }

    protected override void OnUpdate(IFsm<IProcedureManager> procedureOwner, float elapseSeconds, float realElapseSeconds)
    {
        base.OnUpdate(procedureOwner, elapseSeconds, realElapseSeconds);
    }

    protected override void OnLeave(IFsm<IProcedureManager> procedureOwner, bool isShutdown)
    {
        base.OnLeave(procedureOwner, isShutdown);
    }
}
