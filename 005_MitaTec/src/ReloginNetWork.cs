/*
 * Sends the reconnect request after a disconnect and handles the server's reply, through a lazily
 * created shared instance. The reply handler closes the offline window, marks the connection
 * online, and then either rebuilds the current floor or leaves the battle scene. Rebuilding
 * happens in order: scene sprites are destroyed first, and only the finish callback sends the
 * floor-info request.
 */
using UnityEngine;
using BattleMessage;
public class ReloginNetWork {

    private static ReloginNetWork _instance;
    public ReloginNetWork() {
    }

    public static ReloginNetWork Instance{
        get {
            if ( _instance == null ) {
                _instance = new ReloginNetWork();
            }
                return _instance;
        }
    }

    //重新登陆服务器
    #region CGRequestRelogin 断线重登Req
    public void CGRequestRelogin(long playerId, int curFloorId, long roomId, string deviceModel) {
        CGRequestRelogin msg = new CGRequestRelogin();
        msg.playerId = playerId;
        msg.curFloorId = curFloorId;
        msg.roomId = roomId;
        msg.deviceModel = deviceModel;
        NetworkManager.Instance.Send(msg);
    }
    #endregion

    public void GCRequestReloginResult(MessageID id,GCRequestReloginResult msg) {
        if(UIController.Instance.OffLineWindow.IsOpen){
            UIController.Instance.OffLineWindow.Close();
        } 
        // Set to online whatever the result value is.
        HeartManager.Instance.netWorkConnectState = NetWorkConnectState.onLine;
        // Only result 1 with a matching floor keeps the player in battle; e.g. result 1 with the
        // local floor 3 and the server reporting floor 4 leaves the scene.
        if (msg.result == 1) {
            //和服务器当前楼层一致，销毁场景后重新请求楼层信息
            if (FloorManager.Instance.curFloorNum == msg.floorId) {
                //销毁场景
                Singleton<DataInstance>.Instance().appManager.DestroySceneSprite(OnDestroyFinished);
            }
            //和服务器当前楼层不一致，退出战斗场景
            else {
                Singleton<DataInstance>.Instance().appManager.leaveBattleScene();
            }
        }
        //退出游戏回到游戏主界面
        else {
            Singleton<DataInstance>.Instance().appManager.leaveBattleScene();
        }
    }

    private void OnDestroyFinished() {
        // Uses the floor number read when the destroy finishes, not the one in the reply.
        CGRequestFloorInfo(FloorManager.Instance.curFloorNum);
    }

    //请求楼层信息 
    #region CGRequestFloorInfo 请求楼层数据
    public void CGRequestFloorInfo(int floorId) {
        CGRequestFloorInfo msg = new CGRequestFloorInfo();
        msg.floorId = floorId;
        NetworkManager.Instance.Send(msg);
    }
    #endregion
}
