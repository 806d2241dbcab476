/*
 * Places and toggles the objects a battle floor shows: trash boxes built from the current scene's
 * rubbish config rows, air boxes, dropped equipment loaded through an async model load, trap
 * models and explosion effects. Trash boxes are created hidden by initFloorDrops.
 * newtrashInfoFresh rebuilds the box state in DataInstance, and both it and trashInfoFresh set
 * visibility from that state. Dropped items are tracked by guid in dropsInfo, and pendingDrops
 * lets removeDrops and removeAllDrops cancel a model load that has not returned yet. Timed tips
 * and the explosion effect run as coroutines on this component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using InnerMessage;
using config;
using EquipmentSystem;
using TrapMessage;
public class DropsManager : MonoBehaviour
{
    #region property
    /// <summary>
    /// Trash box objects of the current floor, keyed by rubbish config ID; their visibility is set
    /// from DataInstance.boxState, where listed IDs are hidden.
    /// </summary>
    public Dictionary<int, GameObject> trashes = new Dictionary<int, GameObject>();
    /// <summary>
    /// Air box objects keyed by ID; trashInfoFresh shows or hides each from
    /// DataInstance.airBoxState, the same way trashes follow boxState.
    /// </summary>
    public Dictionary<int, GameObject> airboxs = new Dictionary<int, GameObject>();
    /// <summary>
    /// Trap models spawned by initTrapModel, keyed by trap guid; removeTrap destroys and forgets
    /// them.
    /// </summary>
    public Dictionary<long, GameObject> traps = new Dictionary<long, GameObject>();
    float countTime;
    Transform drops;
    float temptime;
    GameObject shopBox;
    /// <summary>
    /// key：掉落物ID
    /// value：对应目标
    /// </summary>
    private Dictionary<long, GameObject> dropsInfo = new Dictionary<long, GameObject>();
    /// <summary>
    /// Guids whose model load was requested by initDrops and not cancelled since. The load callback
    /// spawns nothing when its guid has been removed, so a drop removed before its model arrives
    /// never appears.
    /// </summary>
    private HashSet<long> pendingDrops = new HashSet<long>();
    private DataInstance m_data = Singleton<DataInstance>.Instance();

    GameObject boomfx;
    GameObject beastfx;
    /// <summary>
    /// Rubbish config rows grouped by scene ID, filled once in Awake; for example, rows with scene
    /// IDs 1, 1 and 2 give two keys holding lists of two rows and one row.
    /// </summary>
    private Dictionary<int, List<config.RubbishInfo>> datasDictionary = new Dictionary<int, List<config.RubbishInfo>>();
    private List<config.RubbishInfo> datas
    {
        get
        {
            // Looked up anew on every read, so a change of curBattleSceneId switches the list at
            // once; null means this scene has no rubbish rows, and callers check for that before
            // use.
            if (datasDictionary.ContainsKey(Singleton<DataInstance>.Instance().curBattleSceneId))
            {
                return datasDictionary[Singleton<DataInstance>.Instance().curBattleSceneId];
            }
            return null;
        }
    }
    #endregion
    #region mono
    void Awake()
    {
        boomfx = Resources.Load<GameObject>("effect/FX_GrenadeExplosion");
        beastfx = Resources.Load<GameObject>("effect/trap");
        List<config.RubbishInfo> _rub = Singleton<PBConfigReader>.Instance().DataMgr.rubbishInfo;
        foreach (var rb in _rub)
        {
            if (!datasDictionary.ContainsKey(rb.sceneid))
            {
                datasDictionary.Add(rb.sceneid, new List<config.RubbishInfo>());
            }
            datasDictionary[rb.sceneid].Add(rb);
        }
    }
    void Start()
    {

    }
    #endregion

    #region logic

    /// <summary>
    /// 垃圾箱初始化
    /// </summary>
    /// <param name="floorid"></param>
    public void initFloorDrops(int floorid)
    {
        // With no rows for this scene, known boxes are forgotten and nothing is built.
        if (datas == null)
        {
            trashes.Clear();
            return;
        }
        GameObject par = GameObject.Find("dropContainer");
        if (par == null)
        {
            par = new GameObject("dropContainer");
        }
        // DetachChildren unparents boxes from an earlier floor without destroying them, so the
        // container holds only the boxes built below.
        par.transform.DetachChildren();
        GameObject pre = Resources.Load<GameObject>("changjing/public/trashbox");
        for (int i = 0; i < datas.Count; i++)
        {
            if (datas[i].floor == floorid)
            {
                GameObject _go = GameObject.Instantiate<GameObject>(pre, par.transform);
                _go.name = "trashClone_" + datas[i].ID;
                _go.layer = LayerMask.NameToLayer("trash");
                _go.transform.position = new Vector3(datas[i].x, datas[i].y, datas[i].z);
                // Add throws on an ID already in trashes; newtrashInfoFresh calls this only while
                // trashes is empty.
                trashes.Add(datas[i].ID, _go);
                // Boxes start hidden; newtrashInfoFresh or a full trashInfoFresh decides which to
                // show.
                _go.SetActive(false);
            }
        }
    }
    /// <summary>
    /// 垃圾箱信息刷新
    /// </summary>
    /// <param name="_trash"></param>
    public void trashInfoFresh(PlayerMessage.GCPushEmptyBox _trash)
    {
        // range 1 updates only the IDs carried in the push; any other range re-syncs every box of
        // the given type from stored state. type 1 addresses trash boxes and type 2 air boxes.
        if (_trash.range == 1)
        {
            int temp = -1;
            if (_trash.type == 1)
            {
                // Every id in the list is handled. For a push that carries ids 3 and 7, both
                // boxes get hidden.
                foreach (var _id in _trash.rubbishIds)
                {
                    temp = _id;
                    // A listed box is hidden only when its ID is positive, already in boxState and
                    // has a spawned object; for ids 3 and 7 with only 3 in boxState, box 7 keeps
                    // its current visibility.
                    if (temp>0&& m_data.boxState.ContainsKey(temp) && trashes.ContainsKey(temp))
                    {
                        trashes[temp].SetActive(false);
                    }
                }
            }
            temp = -1;
            if (_trash.type == 2)
            {
                foreach (var _id in _trash.boxIds)
                {
                    temp = _id;
                }
            }
        }
        else
        {
            if (_trash.type == 1)
            {
                // Full re-sync: each trash box is hidden if boxState lists it and shown otherwise,
                // so the result depends only on boxState, not on earlier visibility.
                foreach (int KEY in trashes.Keys)
                {
                    if (m_data.boxState.ContainsKey(KEY))
                    {
                        trashes[KEY].SetActive(false);
                    }
                    else
                    {
                        trashes[KEY].SetActive(true);
                    }
                }
            }
            if (_trash.type == 2)
            {
                foreach (int KEY in airboxs.Keys)
                {
                    if (m_data.airBoxState.ContainsKey(KEY))
                    {
                        airboxs[KEY].SetActive(false);
                    }
                    else
                    {
                        airboxs[KEY].SetActive(true);
                    }
                }
            }
        }

    }
    /// <summary>
    /// 初始化垃圾箱
    /// </summary>
    /// <param name="_floorId"></param>
    public void newtrashInfoFresh(int _floorId)
    {
        GameLogger.DebugLog(" 垃圾箱 初始化");
        // Nothing changes when the server sent no list for this floor.
        if (!Singleton<DataInstance>.Instance().rubbishInfos.ContainsKey(_floorId))
        {
            return;
        }
        // Boxes are built on the first refresh for a floor.
        if (trashes.Count < 1)
        {
            initFloorDrops(_floorId);
        }
        Dictionary<int, bool> _tempbool = new Dictionary<int, bool>();
        if (datas == null)
        { return; }
        for (int i = 0; i < datas.Count; i++)
        {
            if (datas[i].floor == _floorId)
            {
                // Every box on the floor starts as a candidate for hiding; Add throws if the
                // config holds the same ID twice on one floor.
                _tempbool.Add(datas[i].ID, false);
            }
        }
        List<int> _tempstate = Singleton<DataInstance>.Instance().rubbishInfos[_floorId];
        // IDs the server listed for this floor are removed, so the keys left are the boxes to
        // hide. Example: floor boxes 1, 2 and 3 with a server list of 2 leave {1, 3}, so boxes 1
        // and 3 are hidden and box 2 is shown.
        foreach (int id in _tempstate)
        {
            _tempbool.Remove(id);
        }
        // boxState is replaced, not merged, so a later partial trashInfoFresh checks against this
        // floor's set.
        m_data.boxState = _tempbool;
        foreach (int KEY in trashes.Keys)
        {
            if (m_data.boxState.ContainsKey(KEY))
            {
                trashes[KEY].SetActive(false);
            }
            else
            {
                trashes[KEY].SetActive(true);
            }
        }
    }
    #endregion
    // Update is called once per frame
    void Update()
    {

    }
  /// <summary>
    /// 掉落物初始化
    /// </summary>
    /// <param name="_info"></param>
    public void initDrops(DropEquip _info)
    {
        GoodsConfig _goodcfg = new GoodsConfig(_info.templateId);//通过物品iID，获取物品配置
        // Items whose goods config or model config is invalid are neither spawned nor tracked.
        if (_goodcfg.valid && _goodcfg.modelCfg.valid)
        {
            pendingDrops.Add(_info.guid);
            LoadManager.Instance.LoadModelAsync(LoadManager.ResourceType.Model, _goodcfg.modelCfg.maleModel, (GameObject _go) =>
            {
                // Spawns nothing when removeDrops or removeAllDrops ran after the request.
                if (!pendingDrops.Contains(_info.guid))
                {
                    return;
                }
                // When the async load yields nothing, the weapon model under the weapons resource
                // folder is used instead.
                if (_go == null)
                {
                    WeaponBaseInfo _w = new WeaponBaseInfo(_info.templateId);
                    _go = Resources.Load("weapons/" + _w.model) as GameObject; //Model
                }
                GameObject msgInstance = GameObject.Instantiate(_go, drops); //预设赋值
                // Positioned at the point from Utils.getFloorVect plus an offset of 0.5 on x and z
                // and 0.1 on y, and faced along the drop's direction.
                msgInstance.transform.position = Utils.getFloorVect(Utils.ProtoVector3(_info.pos)) + new Vector3(0.5f, .1f, 0.5f); //设置产出装备位置
                msgInstance.transform.rotation = Quaternion.LookRotation(Utils.ProtoVector3(_info.dirPos));
                // A kinematic rigidbody with all motion frozen, plus a sphere collider of radius
                // 0.5 on the trash layer, gives the item a collider that physics never moves.
                Rigidbody rbd = msgInstance.AddComponent<Rigidbody>(); // 加载刚体
                rbd.isKinematic = true;                               // 设置运动状态
                rbd.constraints = RigidbodyConstraints.FreezeAll; // 设置刚体固定 
                SphereCollider _col = msgInstance.AddComponent<SphereCollider>();
                _col.radius = 0.5f;
                msgInstance.name = "weapon_" + _info.guid;
                msgInstance.layer = LayerMask.NameToLayer("trash");

                // A second load for the same guid destroys the earlier object, so each guid keeps
                // at most one instance.
                if (dropsInfo.ContainsKey(_info.guid))
                {
                    Destroy(dropsInfo[_info.guid]);
                    dropsInfo[_info.guid] = msgInstance;
                }
                else
                {
                    dropsInfo.Add(_info.guid, msgInstance);
                }              
            });
        }
    }
    /// <summary>
    /// 空投隔段时间警告
    /// </summary>
    /// <param name="_id"></param>
    /// <param name="_time"></param>
    public void startShowAirBoxFresh(int _id, int _time)
    {
        StartCoroutine(showFreshMessage(_id, _time));
    }
    IEnumerator showFreshMessage(int _id, int _time)
    {
        // Counts down in 20-second steps while more than 5 remain. Example: 50 shows tips with 50,
        // 30 and 10 at 20-second intervals, then the final tip 20 seconds after the last one; a
        // time of 5 or less shows only the final tip, at once.
        int _xtime = _time;
        while (_xtime > 5)
        {
            TipsManager.Instance.ShowMessageTips(10006,new string[] { _xtime.ToString() , _id.ToString() });
            _xtime -= 20;
            yield return new WaitForSeconds(20f);
        }
        TipsManager.Instance.ShowMessageTips(10007,new string[] { _id.ToString() });
    }
    /// <summary>
    /// 移除所有掉落物
    /// </summary>
    public void removeAllDrops()
    {
        foreach (GameObject go in dropsInfo.Values)
        {
            Destroy(go); // 销毁所有掉落物
        }
        dropsInfo = new Dictionary<long, GameObject>();
        // Clearing pendingDrops makes any load still in flight discard its result.
        pendingDrops.Clear();
    }

    /// <summary>
    /// 移除掉落物
    /// </summary>
    public void removeDrops(long _guid)
    {
        // Removed first so that a load still running for this guid is discarded even when no
        // object exists yet.
        pendingDrops.Remove(_guid);
        if (dropsInfo.ContainsKey(_guid))
        {
            Destroy(dropsInfo[_guid]);
            // The shared weapon effect is moved to the origin whenever a tracked drop is removed.
            BattleSceneMananger.Instance.weaponFX.transform.position = Vector3.zero;
            dropsInfo.Remove(_guid);
        }
    }

	 #region trap manager
    /// <summary>
    /// 初始化夹子
    /// </summary>
    public void initTrapModel(long _guid)
    {
        if (!traps.ContainsKey(_guid))
        {
            // trapsInfo must already hold this guid; the model is spawned once per guid, and later
            // calls for that guid do nothing.
            TrapInfo _t = Singleton<DataInstance>.Instance().trapsInfo[_guid];
            var _battleModel = GameObject.Instantiate(beastfx, Utils.ProtoVector3(_t.pos),new Quaternion());
            Transform _range = _battleModel.transform.Find("trapRange");
            _range.gameObject.SetActive(true);
            Vector3 _v = _range.localScale;
            int _lx=ItemManager.Instance.GetTrapInfoById(_t.templateId).triggerdistance;
            // The range marker's local scale is multiplied by the trap's trigger distance; a scale
            // of (1, 1, 1) with distance 3 becomes (3, 3, 3).
            _range.transform.localScale=_v*_lx;
            traps.Add(_guid, _battleModel);
        }
    }
    public void removeTrap(long _guid)
    {
        if (traps.ContainsKey(_guid))
        {
            Destroy(traps[_guid]);
            traps.Remove(_guid);
        }
    }
    #endregion
    public void ShowBoomEffect(Vector3 _pos)
    {
        StartCoroutine(showBoom(_pos));
    }
    IEnumerator showBoom(Vector3 _pos)
    {
        GameLogger.DebugLog("BOOOOOOOOOOOOOOOOO");
        var _eftemp = GameObject.Instantiate(boomfx, _pos, new Quaternion());
        // The explosion effect is destroyed ten seconds after it appears.
        yield return new WaitForSeconds(10f);
        Destroy(_eftemp);
    }
    public Transform FindNearTrashes()
    {
        Transform _tf = null;
        // Starting distance; a box farther than this from the player is never picked.
        float _dis = 1000000f;
        var _player = MitaTec.WorldSystem.Instance.GetPlayerSelf();
        if (_player != null)
        {
            foreach (var go in trashes.Values)
            {
                float _x = Vector3.Distance(_player.m_Instance.transform.localPosition, go.transform.localPosition);
                // Inactive boxes are skipped; null is returned when there is no local player or no
                // active box.
                if (_x < _dis && go.activeSelf)
                {
                    _dis = _x;
                    _tf = go.transform;
                }
            }
        }
        return _tf;  
    }
}
