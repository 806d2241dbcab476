/*
 * Shows a reconnecting overlay and, while it is open, tries to reconnect to the battle server
 * about every three seconds. After each successful connect it asks the server to restore the
 * session. After five tries, the next tick closes the window and shows a confirm panel whose
 * action leaves the battle scene; OnConnectError does the same once five tries are counted.
 */
using UnityEngine;

public class OffLineWindow : UIWindow
{
    float time = 0f;
    int reLoginTimes = 0;

    public override string GetUIResourcePath()
    {
        return "OffLineWindow";
    }

    public override UISortingLayer UILayer
    {
        get
        {
            return UISortingLayer.AlwaysFirst;
        }
    }

    public override void OnInitMenu()
    {
        base.OnInitMenu();
    }

    protected override void OnOpened()
    {
        base.OnOpened();
        reLoginTimes = 0;
        TransUIContainer.Find("Image").GetComponent<QTweener>().Play(0);
    }

    /// <summary>
    /// time starts at 0, so the first call acts at once. Each acting tick resets time to -3, so the
    /// next one waits about three seconds of accumulated Time.deltaTime. Ticks with reLoginTimes 0
    /// to 4 each count as a try, and the sixth tick gives up.
    /// </summary>
    private void Update()
    {
        if (time >= 0)
        {
            time = -3;
            if (reLoginTimes >= 5)
            {
                Close();

                UIController.Instance.ConfirmWindow.ShowSurePanel(10153, 10154, () =>
                    {
                        Singleton<DataInstance>.Instance().appManager.leaveBattleScene();
                    }, 10155);
            }
            else
            {
                // Reconnects only while HeartManager does not report onLine, but the try is
                // counted either way.
                if (HeartManager.Instance.netWorkConnectState != NetWorkConnectState.onLine)
                {
                    HeartManager.Instance.netWorkConnectState = NetWorkConnectState.connect;
                    NetworkManager.Instance.Close();

                    NetworkManager.Instance.Connect(NetworkManager.Instance.battleServerConfig(), Relogin, OnConnectError);
                }
                reLoginTimes++;
            }
        }
        time += Time.deltaTime;
    }

    /// <summary>
    /// Runs when the connect succeeds. It fades out the loading window if that is open, then sends
    /// the relogin request with the hero id, current floor, room id and device id.
    /// </summary>
    void Relogin(string str)
    {
        if (UIController.Instance.NewLoadingWindow.IsOpen)
        {
            UIController.Instance.NewLoadingWindow.PlayOutAnim();
        }

        long uid = HeroProperty.Instance.id;
        int floor = FloorManager.Instance.curFloorNum;
        long roomid = LoginNetWork.Instance.roomId;
        string deviceId = Singleton<DataInstance>.Instance().DeviceId;

        ReloginNetWork.Instance.CGRequestRelogin(uid, floor, roomid, deviceId);
    }

    void OnConnectError(string str)
    {
        if (reLoginTimes >= 5)
        {
            Close();

            UIController.Instance.ConfirmWindow.ShowSurePanel(10153, 10154, () =>
                {
                    Singleton<DataInstance>.Instance().appManager.leaveBattleScene();
                }, 10155);
        }
    }
}
