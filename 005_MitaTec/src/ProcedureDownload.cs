/*
 * Checks local resources against the version list, downloads what needs updating, and moves to
 * ProcedureGame once the resource component reports that all updates are complete. OnEnter resets
 * the counters, subscribes to six resource events, sets the language variant and starts the check.
 * OnResourceCheckComplete decides whether to start downloading. The start, changed, success and
 * failure handlers keep one UpdateLengthData entry per resource name, so RefreshProgress can sum
 * the bytes received against the total zip length. Completion only sets a flag, and the next
 * OnUpdate makes the state change.
 */
using GameFramework;
using GameFramework.Event;
using GameFramework.Fsm;
using GameFramework.Localization;
using GameFramework.Procedure;
using System.Collections.Generic;
using UnityEngine;
using UnityGameFramework.Runtime;


public class ProcedureDownload : ProcedureBase
{
    /// <summary>
    /// Set by ProcessUpdateAllComplete and polled in OnUpdate, so the state change happens on a
    /// later frame rather than inside the event handler.
    /// </summary>
    private bool            m_UpdateAllComplete;
    private int             m_UpdateCount;
    /// <summary>
    /// Total bytes to download as reported by the check; RefreshProgress divides by it.
    /// </summary>
    private int             m_UpdateTotalZipLength;
    private int             m_UpdateSuccessCount;

    private IFsm<IProcedureManager> m_Owner;
    /// <summary>
    /// Holds one entry per resource that has started downloading, matched by name through linear
    /// scans; it is cleared in OnEnter so each entry into this state starts empty.
    /// </summary>
    readonly private IList<UpdateLengthData> m_UpdateLengthData = new List<UpdateLengthData>();

    /// <summary>
    /// Progress record for one resource: Name is fixed at construction, and Length holds the bytes
    /// received so far.
    /// </summary>
    private class UpdateLengthData
    {
        readonly private string m_Name;

        public UpdateLengthData(string name)
        {
            m_Name = name;
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        public int Length
        {
            get;
            set;
        }

        /// <summary>
        /// Written only when a start event repeats for a name already in the list.
        /// </summary>
        public long StartTime
        {
            get;
            set;
        }
    }

    protected override void OnEnter(IFsm<IProcedureManager> Owner)
    {
        base.OnEnter(Owner);

        m_Owner = Owner;

        // Reset on every entry so that values from an earlier visit to this state do not carry
        // over.
        m_UpdateAllComplete = false;
        m_UpdateCount = 0;
        m_UpdateTotalZipLength = 0;
        m_UpdateSuccessCount = 0;
        m_UpdateLengthData.Clear();

        GameEntry.Event.Subscribe(EventId.ResourceCheckComplete, OnResourceCheckComplete);
        GameEntry.Event.Subscribe(EventId.ResourceUpdateStart, OnResourceUpdateStart);
        GameEntry.Event.Subscribe(EventId.ResourceUpdateChanged, OnResourceUpdateChanged);
        GameEntry.Event.Subscribe(EventId.ResourceUpdateSuccess, OnResourceUpdateSuccess);
        GameEntry.Event.Subscribe(EventId.ResourceUpdateFailure, OnResourceUpdateFailure);
        GameEntry.Event.Subscribe(EventId.ResourceUpdateAllComplete, OnResourceUpdateAllComplete);

        // The variant is set before CheckResources starts the check.
        GameEntry.Resource.SetCurrentVariant(GetCurrentVariant());
        GameEntry.Resource.CheckResources();
    }

    protected override void OnUpdate(IFsm<IProcedureManager> Owner, float elapseSeconds, float realElapseSeconds)
    {
        base.OnUpdate(Owner, elapseSeconds, realElapseSeconds);

        if(m_UpdateAllComplete)
        {
            ChangeState<ProcedureGame>(Owner);
        }

    }

    protected override void OnLeave(IFsm<IProcedureManager> Owner, bool isShutDown)
    {
        // Unsubscribing is skipped when GameEntry.Event is null.
        if(GameEntry.Event != null)
        {
            GameEntry.Event.Unsubscribe(EventId.ResourceCheckComplete, OnResourceCheckComplete);
            GameEntry.Event.Unsubscribe(EventId.ResourceUpdateStart, OnResourceUpdateStart);
            GameEntry.Event.Unsubscribe(EventId.ResourceUpdateChanged, OnResourceUpdateChanged);
            GameEntry.Event.Unsubscribe(EventId.ResourceUpdateSuccess, OnResourceUpdateSuccess);
            GameEntry.Event.Unsubscribe(EventId.ResourceUpdateFailure, OnResourceUpdateFailure);
            GameEntry.Event.Unsubscribe(EventId.ResourceUpdateAllComplete, OnResourceUpdateAllComplete);
        }

        base.OnLeave(Owner, isShutDown);
    }

    /// <summary>
    /// Maps the current localization language to a short variant code; any language not listed
    /// falls back to "en".
    /// </summary>
    private string GetCurrentVariant()
    {
        switch(GameEntry.Localization.Language)
        {
            case Language.English:
                return "en";
            case Language.ChineseSimplified:
                return "cn";

            case Language.ChineseTraditional:
                return "tw";
            case Language.Japanese:
                return "ja";
            case Language.Korean:
                return "ko";
            case Language.Spanish:
                return "es";
            case Language.German:
                return "de";
            case Language.French:
                return "fr";
            case Language.Russian:
                return "ru";
            case Language.Italian:
                return "it";
            case Language.PortuguesePortugal:
                return "br";
            case Language.Polish:
                return "pl";
            case Language.Thai:
                return "th";
            case Language.Turkish:
                return "tr";
            case Language.Vietnamese:
                return "xh";
            default:
                
                return "en";
        }
    }

    private void StartUpdateResources(object userData)
    {
        GameEntry.Resource.UpdateResources();
    }

    /// <summary>
    /// Sums Length over all entries. Example: entries at 300,000 and 200,000 bytes with a total of
    /// 1,000,000 give 0.5. The float cast avoids integer division, which would give 0, and a zero
    /// total gives Infinity or NaN rather than an exception.
    /// </summary>
    private void RefreshProgress()
    {
        int currentTotalUpdateLength = 0;

        for(int i = 0; i < m_UpdateLengthData.Count; i++)
        {
            currentTotalUpdateLength += m_UpdateLengthData[i].Length;
        }

        float updateProgress = currentTotalUpdateLength / (float)m_UpdateTotalZipLength;
        Log.Warning("Download progress::{0} / {1}", currentTotalUpdateLength, m_UpdateTotalZipLength);
        
    }

    /// <summary>
    /// Example: 5,242,880 bytes give 5120 KB, then "5.00MB"; the format keeps two decimals and at
    /// least one digit before the point.
    /// </summary>
    private string GetDataSizeShow(int dataLength)
    {
        float kbSize = dataLength / 1024f;
        float mbSize = kbSize / 1024f;

        string size = mbSize.ToString("#0.00") + "MB";
        return size;
    }

    private void ProcessUpdateAllComplete()
    {
        m_UpdateAllComplete = true;

    }

    private void OnResourceCheckComplete(object sender, GameEventArgs e)
    {
        ResourceCheckCompleteEventArgs ne = e as ResourceCheckCompleteEventArgs;
        m_UpdateCount = ne.UpdateCount;
        m_UpdateTotalZipLength = ne.UpdateTotalZipLength;

        // With nothing to update, completion is flagged directly and no download starts.
        if(m_UpdateCount <= 0)
        {
            ProcessUpdateAllComplete();
            return;
        }
        
        // Integer division truncates to whole KB; for example 3,000,000 bytes give 2929 KB, which
        // is under the 5120 KB threshold.
        int needDownloadSizeKB = m_UpdateTotalZipLength / 1024;


        // The download starts at once when it is under 5 MB (5120 KB) or the device is reachable
        // via a local area network.
        if(needDownloadSizeKB < 5 * 1024 || Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            //直接下载   <= 5M  && (wifi)
            UpdateSureCallBack(true);
        }
        else
        {
            float needSizeMB = needDownloadSizeKB / 1024f;
            string sizeTxt = needSizeMB.ToString("#0.00");
        }
    }

    /// <summary>
    /// Starts the update only for a true result.
    /// </summary>
    private void UpdateSureCallBack(bool result)
    {
        if(result)
        {
            StartUpdateResources(null);
        }
    }

    private void OnResourceUpdateStart(object sender, GameEventArgs e)
    {
        ResourceUpdateStartEventArgs ne = e as ResourceUpdateStartEventArgs;

        // A repeated start for a known name resets that entry's Length and records the time
        // instead of adding a second entry, so the sum counts each resource once.
        for(int i = 0; i < m_UpdateLengthData.Count; i++)
        {
            if(m_UpdateLengthData[i].Name == ne.Name)
            {
                Log.Warning("Update resource '{0}' is invalid.", ne.Name);
                m_UpdateLengthData[i].Length = 0;
                m_UpdateLengthData[i].StartTime = System.DateTime.Now.Ticks;
                return;
            }
        }

        // New entries start with Length 0.
        m_UpdateLengthData.Add(new UpdateLengthData(ne.Name));
    }

    private void OnResourceUpdateChanged(object sender, GameEventArgs e)
    {
        ResourceUpdateChangedEventArgs ne = e as ResourceUpdateChangedEventArgs;        
        for(int i = 0; i < m_UpdateLengthData.Count; i++)
        {
            if(m_UpdateLengthData[i].Name == ne.Name)
            {
                // CurrentLength replaces the stored value rather than adding to it, so the entry
                // always holds the bytes received so far.
                m_UpdateLengthData[i].Length = ne.CurrentLength;
                RefreshProgress();
                return;
            }
        }

        // A change event for a name that has no start entry is logged and ignored.
        Log.Warning("Update resource '{0}' is invalid.", ne.Name);
    }

    private void OnResourceUpdateSuccess(object sender, GameEventArgs e)
    {
        ResourceUpdateSuccessEventArgs ne = e as ResourceUpdateSuccessEventArgs;
        for(int i = 0; i < m_UpdateLengthData.Count; i++)
        {
            if(m_UpdateLengthData[i].Name == ne.Name)
            {
                // The final length is taken from ZipLength, so the entry matches the compressed
                // size that the total counts.
                m_UpdateLengthData[i].Length = ne.ZipLength;
                Log.Info("Download asset {0} complete", ne.DownloadUri);
                m_UpdateSuccessCount ++;
                
                RefreshProgress();
                return;
            }
        }
    }

    private void OnResourceUpdateFailure(object sender, GameEventArgs e)
    {
        ResourceUpdateFailureEventArgs ne = e as ResourceUpdateFailureEventArgs;
        // Once the retries are used up, the error is logged and the entry stays in the list with
        // its last length.
        if(ne.RetryCount >= ne.TotalRetryCount)
        {
            Log.Error("Update resource '{0}' failure from '{1}' with error message '{2}', retry count '{3}'.", ne.Name,  ne.DownloadUri, ne.ErrorMessage, ne.RetryCount.ToString());
            return;
        }

        Log.Info("Update resource '{0}' failure from '{1}' with error message '{2}', retry count '{3}'.", ne.Name, ne.DownloadUri, ne.ErrorMessage, ne.RetryCount.ToString());

        // 重试过程中，需要将进度条清空重试
        for(int i = 0; i < m_UpdateLengthData.Count; i++)
        {
            if(m_UpdateLengthData[i].Name == ne.Name)
            {
                // Removing the entry drops its partial bytes from the progress sum; the next start
                // event for that name adds it back. Removing inside the loop is safe from skipped
                // items because the method returns right after.
                m_UpdateLengthData.Remove(m_UpdateLengthData[i]);                
                RefreshProgress();
                return;
            }
        }

        Log.Warning("Update resource '{0}' is invalid.", ne.Name);
    }

    private void OnResourceUpdateAllComplete(object sender, GameEventArgs e)
    {
        Log.Info("All resources update complete.");
        ProcessUpdateAllComplete();
    }
}
