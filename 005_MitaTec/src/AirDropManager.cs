/*
 * Spawns and tracks C4 and airdrop box objects described by VendingMachineInfo config rows.
 * GetCurSceneAndFloorC4List selects the rows for the current scene and floor. GetOrCreateC4 and
 * GetOrCreateBox look up the matching dictionary by the row's ID and instantiate a prefab only
 * when nothing is registered. The spawned components remove their own entries in OnDestroy, so a
 * destroyed object is replaced on the next GetOrCreate call.
 */
using config;
using System.Collections.Generic;

using UnityEngine;

public class AirDropManager
{
    /// <summary>
    /// Created on the first read of Instance, then reused for every later access.
    /// </summary>
    private static AirDropManager _instance;
    /// <summary>
    /// Entries are added only by CreateAirDropC4 and removed by TAirDropC4.OnDestroy; key is the
    /// config row ID.
    /// </summary>
    public Dictionary<int, TAirDropC4> airDropC4Dic;
    /// <summary>
    /// Entries are added only by CreateAirDropBox and removed by TAirDropBox.OnDestroy.
    /// </summary>
    public Dictionary<int, TAirDropBox> airDropBoxDic;
	private AirDropManager()
    {
        airDropC4Dic = new Dictionary<int, TAirDropC4>();
        airDropBoxDic = new Dictionary<int, TAirDropBox>();
    }
    public static AirDropManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AirDropManager();
            }
            return _instance;
        }
    }
    public void InitAirDropC4()
    {

    }

    /// <summary>
    /// Keeps rows whose sceneid equals sceneLinkId and whose floor equals curFloorNum; each call
    /// returns a new list, empty when nothing matches.
    /// </summary>
    public List<VendingMachineInfo> GetCurSceneAndFloorC4List()
    {
        List<VendingMachineInfo> retList = new List<VendingMachineInfo>();

        int curSceneId = Singleton<DataInstance>.Instance().sceneLinkId;
        int floorNum = FloorManager.Instance.curFloorNum;

        for (int i = 0; i < Singleton<PBConfigReader>.Instance().DataMgr.vendingMachineInfo.Count; i++)
        {
            VendingMachineInfo item = Singleton<PBConfigReader>.Instance().DataMgr.vendingMachineInfo[i];

            if (item.sceneid == curSceneId && item.floor == floorNum)
            {
                retList.Add(item);
            }
        }

        return retList;
    }

    /// <summary>
    /// A repeated ID logs an error and returns the registered component without instantiating, so
    /// one row never yields two C4 objects.
    /// </summary>
    public TAirDropC4 CreateAirDropC4(VendingMachineInfo info)
    {
        if (airDropC4Dic.ContainsKey(info.ID))
        {
            GameLogger.ErrorLog("重复创建C4炸弹");
            return airDropC4Dic[info.ID];
        }

        GameObject prefeab = Resources.Load<GameObject>(info.c4Prefab);
        GameObject model = (GameObject)GameObject.Instantiate(prefeab);
        model.transform.localPosition = new Vector3(info.x, info.y, info.z);
        model.transform.localRotation = Quaternion.Euler(Vector3.zero);
        model.transform.localScale = Vector3.one;

        // AddComponent runs Awake on an active object, registering the states before SwitchState
        // picks C4Idle; modelId is set afterwards, so Awake sees 0 but OnDestroy sees the real ID.
        TAirDropC4 t_c4 = model.AddComponent<TAirDropC4>();
        t_c4.modelId = info.ID;
        t_c4.c4State.SwitchState(AirDropStateType.C4Idle);

        //绑定光球
        GameObject effectPrefeab = Resources.Load<GameObject>("NEW_effect/move_target");
        GameObject effectModel = (GameObject)GameObject.Instantiate(effectPrefeab);
        effectModel.transform.SetParent(model.transform);
        // Keeps the C4's x and z but forces height 0, e.g. a row at (3, 2, 5) puts the effect at
        // (3, 0, 5); as a child it is destroyed with the C4.
        effectModel.transform.position = new Vector3(info.x, 0, info.z);
        effectModel.transform.localRotation = Quaternion.Euler(Vector3.zero);
        effectModel.transform.localScale = Vector3.one;
        t_c4.effectObj = effectModel;

        airDropC4Dic.Add(info.ID, t_c4);

        return t_c4;
    }

    /// <summary>
    /// Returns null for an unregistered ID, which GetOrCreateC4 uses to decide whether to spawn.
    /// </summary>
    public TAirDropC4 FindAirDropC4(int modelId)
    {
        if (airDropC4Dic.ContainsKey(modelId))
        {
            return airDropC4Dic[modelId];
        }

        return null;
    }

    public TAirDropC4 GetOrCreateC4(VendingMachineInfo info)
    {
        TAirDropC4 ret = FindAirDropC4(info.ID);

        if (ret != null)
        {
            return ret;
        }

        TAirDropC4 t_c4 = CreateAirDropC4(info);

        return t_c4;
    }

    /// <summary>
    /// Same duplicate guard as CreateAirDropC4, but placement uses the separate x1, y1, z1 fields
    /// and no initial state is switched.
    /// </summary>
    public TAirDropBox CreateAirDropBox(VendingMachineInfo info)
    {
        if (airDropBoxDic.ContainsKey(info.ID))
        {
            GameLogger.ErrorLog("重复创建空投箱");
            return airDropBoxDic[info.ID];
        }

        GameObject prefeab = Resources.Load<GameObject>(info.airDropPrefab);
        GameObject model = (GameObject)GameObject.Instantiate(prefeab);
        model.transform.localPosition = new Vector3(info.x1, info.y1, info.z1);
        model.transform.localRotation = Quaternion.Euler(Vector3.zero);
        model.transform.localScale = Vector3.one;

        model.SetLayer(9);
        // The name carries the row ID, e.g. ID 12 gives "airClone_12".
        model.name = "airClone_" + info.ID;

        TAirDropBox t_box = model.AddComponent<TAirDropBox>();
        t_box.modelId = info.ID;

        airDropBoxDic.Add(info.ID, t_box);

        return t_box;
    }

    public TAirDropBox FindAirDropBox(int modelId)
    {
        if (airDropBoxDic.ContainsKey(modelId))
        {
            return airDropBoxDic[modelId];
        }

        return null;
    }

    /// <summary>
    /// Spawns only when FindAirDropBox finds nothing, so the duplicate error in CreateAirDropBox is
    /// not reached from here.
    /// </summary>
    public TAirDropBox GetOrCreateBox(VendingMachineInfo info)
    {
        TAirDropBox ret = FindAirDropBox(info.ID);

        if (ret != null)
        {
            return ret;
        }

        TAirDropBox t_box = CreateAirDropBox(info);

        return t_box;
    }
}
