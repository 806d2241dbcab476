/*
 * Waits for the resource component to finish initializing, then switches to ProcedureGame. The
 * owner is stored on entry because the event handler needs it for ChangeState. The handler removes
 * its own subscription after the change, so it runs at most once per entry; OnLeave does not
 * unsubscribe.
 */
using GameFramework;
using GameFramework.Fsm;
using GameFramework.Procedure;
using GameFramework.Resource;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityGameFramework.Runtime;


public class ProcedureLaunch : ProcedureBase
{
    private IFsm<IProcedureManager> m_Owner;

    protected override void OnEnter(IFsm<IProcedureManager> procedureOwner)
    {
        base.OnEnter(procedureOwner);

        m_Owner = procedureOwner;
        GameEntry.Event.Subscribe(EventId.ResourceInitComplete, OnResourceInitComplete);
    }

    protected override void OnUpdate(IFsm<IProcedureManager> procedureOwner, float elapseSeconds, float realElapseSeconds)
    {
        base.OnUpdate(procedureOwner, elapseSeconds, realElapseSeconds);
    }

    protected override void OnLeave(IFsm<IProcedureManager> procedureOwner, bool isShutdown)
    {
        base.OnLeave(procedureOwner, isShutdown);
    }

    private void OnResourceInitComplete(object sender, GameFrameworkEventArgs e)
    {
        ChangeState<ProcedureGame>(m_Owner);

        GameEntry.Event.Unsubscribe(EventId.ResourceInitComplete, OnResourceInitComplete);
    }
    
}
