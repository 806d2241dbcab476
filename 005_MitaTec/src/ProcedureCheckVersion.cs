/*
 * Runs the startup step that asks a resource server which resources apply to this app build, then
 * brings the local resource version list up to date before moving on to ProcedureDownload. On
 * entry the procedure subscribes four event handlers and sends one web request, keeping its serial
 * id. The success handler parses the JSON reply, sets the resource update prefix URI and asks the
 * resource manager whether the version list matches. A mismatch starts a version list update, and
 * that update's success event changes state. A match changes state at once. Failures are logged,
 * and each request step is also reported through LogUpdateHelper.
 */
using GameFramework;
using GameFramework.Event;
using GameFramework.Fsm;
using GameFramework.Procedure;
using GameFramework.Resource;
using System.Text;
using UnityEngine;
using UnityGameFramework.Runtime;

public class ProcedureCheckVersion: ProcedureBase
{
    /// <summary>
    /// Base address for the version request; RequestVersionInfo appends the platform and app
    /// version as a query string.
    /// </summary>
    private const string            ResourceServer = "https://login.example/l2s_res";

    /// <summary>
    /// Set only by OnRequestVersionResponse, and read by GetResourceVersionName, so that method
    /// works only after a valid reply has been parsed.
    /// </summary>
    private VersionData m_VersionData;
    /// <summary>
    /// Kept from OnEnter because the event handlers get no owner argument but still need it for
    /// ChangeState.
    /// </summary>
    private IFsm<IProcedureManager> m_Owner;
    /// <summary>
    /// UtcNow in ticks, which are 100 ns units, taken when the request is sent.
    /// </summary>
    private long                    m_StartTime;
    /// <summary>
    /// The web request events are shared with every other request, so the handlers compare each
    /// event's SerialId with this value and drop events from other requests.
    /// </summary>
    private int                     m_SerializedRequestID;
    
    protected override void OnEnter(IFsm<IProcedureManager> Owner)
    {
        // The handlers are subscribed before RequestVersionInfo sends the request.
        GameEntry.Event.Subscribe(EventId.WebRequestSuccess, OnRequestVersionResponse);
        GameEntry.Event.Subscribe(EventId.WebRequestFailure, OnRequestVersionError);

        GameEntry.Event.Subscribe(EventId.VersionListUpdateSuccess, OnVersionListUpdateSuccess);
        GameEntry.Event.Subscribe(EventId.VersionListUpdateFailure, OnVersionListUpdateFailure);

        m_Owner = Owner;
        RequestVersionInfo();
        base.OnEnter(Owner);
    }

    protected override void OnUpdate(IFsm<IProcedureManager> Owner, float elapseSeconds, float realElapseSeconds)
    {
        base.OnUpdate(Owner, elapseSeconds, realElapseSeconds);
    }

    
    protected override void OnLeave(IFsm<IProcedureManager> Owner, bool isShutDown)
    {
        // Unsubscribing here stops these handlers from reacting to events after the state has
        // changed.
        GameEntry.Event.Unsubscribe(EventId.WebRequestSuccess, OnRequestVersionResponse);
        GameEntry.Event.Unsubscribe(EventId.WebRequestFailure, OnRequestVersionError);

        GameEntry.Event.Unsubscribe(EventId.VersionListUpdateSuccess, OnVersionListUpdateSuccess);
        GameEntry.Event.Unsubscribe(EventId.VersionListUpdateFailure, OnVersionListUpdateFailure);

        base.OnLeave(Owner, isShutDown);
    }    

    private void RequestVersionInfo()
    {
        m_StartTime = System.DateTime.UtcNow.Ticks;
        string strPlatform = GetPlatform();
        // For example, app version 1.2.0 gives "?platform=android&appver=1.2.0".
        string urlSuffix = "?";
        urlSuffix += "platform=" + strPlatform;
        urlSuffix += "&appver=" + Application.version;

        Log.Info("request url:" + ResourceServer + urlSuffix);
        m_SerializedRequestID = GameEntry.WebRequest.AddWebRequest(ResourceServer + urlSuffix);

        JSONObject logData = new JSONObject();
        logData.AddField("url", ResourceServer + urlSuffix);
        logData.AddField("step", "start");
        
        
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.getVersionInfo, logData);
    }

    private void OnRequestVersionResponse(object sender, GameEventArgs e)
    {
        WebRequestSuccessEventArgs ne = e as WebRequestSuccessEventArgs;

        // The event was not a WebRequestSuccessEventArgs; the failure is reported with an empty
        // url.
        if(ne == null)
        {
            Log.Error("empty response: ne == null");
            var logData = new JSONObject();
            logData.AddField("url", string.Empty);
            logData.AddField("step", "failure");
            logData.AddField("reason", "empty response: ne == null");
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.getVersionInfo, logData);
            return;
        }

        if(ne.SerialId != m_SerializedRequestID)
        {
            // This reply belongs to another web request and is ignored without logging.
            return;
        }

        Debug.Log(System.Text.Encoding.Default.GetString(ne.GetWebResponseBytes()));
        m_VersionData = Utility.Json.ToObject<VersionData>(ne.GetWebResponseBytes());
        // A reply with no ApplicableGameVersion counts as invalid. Nothing changes state, so the
        // procedure stays here.
        if(m_VersionData == null || string.IsNullOrEmpty(m_VersionData.ApplicableGameVersion))
        {
            var logData = new JSONObject();
            logData.AddField("url", ne.WebRequestUri);
            logData.AddField("step", "failure");
            logData.AddField("reason", "wrong response");
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.getVersionInfo, logData);
            Log.Error("wrong response");
            return;
        }

        Log.Info("Resource version:" + m_VersionData.LatestInternalResourceVersion);

        GameEntry.Resource.UpdatePrefixUri = Utility.Path.GetCombinePath(m_VersionData.DownLoadServer, "res", GetResourceVersionName(), GetPlatform());
        CheckVersionListResult result = GameEntry.Resource.CheckVersionList(m_VersionData.LatestInternalResourceVersion);

        if(result == CheckVersionListResult.NeedUpdate)
        {
            // The sizes and hashes from the reply let the resource manager check the downloaded
            // list, zipped and unzipped.
            GameEntry.Resource.UpdateVersionList(m_VersionData.Length, m_VersionData.HashCode, m_VersionData.ZipLength, m_VersionData.ZipHashCode);
        }
        else
        {
            ChangeState<ProcedureDownload>(m_Owner);
        }
    }

    private void OnRequestVersionError(object sender, GameEventArgs e)
    {
        WebRequestFailureEventArgs ne = e as WebRequestFailureEventArgs;
        if(ne == null)
        {
            return;
        }

        if(ne.SerialId != m_SerializedRequestID)
        {
            return;
        }

        var logData = new JSONObject();
        logData.AddField("url", ne.WebRequestUri);
        logData.AddField("step", "failure");
        logData.AddField("reason", ne.ErrorMessage);
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.getVersionInfo, logData);

        long now = (System.DateTime.UtcNow.Ticks - m_StartTime) / 10000000L;
        Log.Error("Request resource version failed with error message '{0}'.", ne.ErrorMessage);
    }

    private void OnVersionListUpdateSuccess(object sender, GameEventArgs e)
    {
        ChangeState<ProcedureDownload>(m_Owner);
    }

    private void OnVersionListUpdateFailure(object sender, GameEventArgs e)
    {
        VersionListUpdateFailureEventArgs ne = e as VersionListUpdateFailureEventArgs;
        Log.Error("Can not download latest resource version list from '{0}' with error message '{1}'.", ne.DownloadUri, ne.ErrorMessage);
    }

    /// <summary>
    /// ApplicableGameVersion "1.2.0" with LatestInternalResourceVersion 5 gives "1_2_0_5".
    /// </summary>
    private string GetResourceVersionName()
    {
        string version = m_VersionData.ApplicableGameVersion.Replace(".", "_");
        return version + "_" + m_VersionData.LatestInternalResourceVersion.ToString();
    }

    private string GetPlatform()
    {
        // The same value is used in the request query and in the update path.
        return "android";
    }

    private void ForceUpdateSureCallBack(bool clickedConfirm)
    {
        // Quits the application whichever button was clicked.
        GameEntry.Shutdown(UnityGameFramework.Runtime.ShutdownType.Quit);
    }
}
