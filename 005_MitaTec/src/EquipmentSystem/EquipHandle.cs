/*
 * Tracks one equipped item for each slot (weapon, armor, helmet, backpack) on a player object and
 * attaches that item's model to the player. Pickup looks up the goods config and picks the male or
 * female model. It then destroys the slot's current object and starts an asynchronous load. The
 * load callback starts the loadDone coroutine, which instantiates the model, mounts it according
 * to the model config's type, and stores it in the slot. GiveUpControl only clears a slot's
 * record, while DropAll destroys and clears every slot.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace EquipmentSystem
{
    public class EquipHandle
    {
        /// <summary>
        /// Pairs a goods id with its spawned object. An id of 0 with a null object is an empty
        /// slot.
        /// </summary>
        public class DropGoods
        {
            public enum DropGoodsType
            {
                Weapon,
                Armor,
                helmet,
                Backpack,
            }

            private int m_id;
            private GameObject m_obj;

            public DropGoods(int goodsID, GameObject obj)
            {
                m_id = goodsID;
                m_obj = obj;
            }

            public int id
            {
                get
                {
                    return m_id; 
                }
            }
            public GameObject gameObject
            {
                get
                {
                    return m_obj;
                }
            }
            /// <summary>
            /// Clears only the references. It does not destroy the GameObject, so callers destroy
            /// it first when they need to.
            /// </summary>
            public void Reset()
            {
                m_id = 0;
                m_obj = null;
            }
        }

        private GameObject mPlayerObj;
        private int m_sex;
        /// <summary>
        /// The constructor fills one entry for each enum value, so indexing by any DropGoodsType
        /// never misses.
        /// </summary>
        private Dictionary<DropGoods.DropGoodsType, DropGoods> mGoodsDict = new Dictionary<DropGoods.DropGoodsType, DropGoods>();

        public EquipHandle(GameObject player, int sex = 0)
        {
            mPlayerObj = player;
            // The error is logged but construction goes on. Pickup and GiveUpControl return early
            // until SetModel supplies a player.
            if (mPlayerObj == null)
            {
                CustomLog.LogError("Lamister can't be Null...");
            }
            m_sex = sex;
            mGoodsDict.Add(DropGoods.DropGoodsType.Weapon, new DropGoods(0, null));
            mGoodsDict.Add(DropGoods.DropGoodsType.Armor, new DropGoods(0, null));
            mGoodsDict.Add(DropGoods.DropGoodsType.Backpack, new DropGoods(0, null));
            mGoodsDict.Add(DropGoods.DropGoodsType.helmet, new DropGoods(0, null));
        }

        public GameObject gameObject
        {
            get
            {
                return mPlayerObj;
            }
        }

        public GameObject getGoodsByType(DropGoods.DropGoodsType _type)
        {
            if (mGoodsDict[_type].gameObject != null)
            {
                return mGoodsDict[_type].gameObject;
            }
            return null;
        }

        public void Pickup(DropGoods.DropGoodsType type, int goodsID)
        {
            if (mPlayerObj == null)
            {
                return;
            }

            if(mGoodsDict.ContainsKey(type) == false)
            {
                return;
            }

            // Picking up the id already held does nothing. After GiveUpControl resets the id to 0,
            // the same id loads again.
            if(mGoodsDict[type].id == goodsID)
            {
                return;
            }

            GoodsConfig cfg = new GoodsConfig(goodsID);
            if (cfg.valid)
            {
                var modelCfg = cfg.modelCfg;
                if (modelCfg.valid)
                {
                    // An m_sex of 0 selects the male model. Any other value selects the female
                    // model.
                    string m_modelName = m_sex == 0 ? modelCfg.maleModel : modelCfg.femalModel;

					// The old object is destroyed and the slot emptied before the load starts, so
					// the slot stays empty while the new model is loading.
					if (mGoodsDict[type].gameObject != null)
					{
						MonoBehaviour.Destroy(mGoodsDict[type].gameObject);
						mGoodsDict[type].Reset();
					}



                    // EquipHandle is not a MonoBehaviour, so the callback borrows appManager to
                    // run the loadDone coroutine.
                    LoadManager.Instance.LoadModelAsync(LoadManager.ResourceType.Model, m_modelName, (GameObject _go) => {
                        DataInstance.Instance().appManager.StartCoroutine(loadDone(_go, cfg
                            , type
                            ));
                    });

                }
                else
                {
                    GameLogger.ErrorLog("goodsID:" + goodsID + " Not Fund Model Config.");
                }
            }
            else
            {
                GameLogger.ErrorLog("Goods ID Not Found. id: " + goodsID);
            }
        }

        /// <summary>
        /// Clears the record only when goodsID matches the slot's current id. The object stays in
        /// the scene untracked, so DropAll will no longer destroy it.
        /// </summary>
        public void GiveUpControl(DropGoods.DropGoodsType type, int goodsID)
        {
            if (mPlayerObj == null)
            {
                return;
            }
            
            if(mGoodsDict.ContainsKey(type) == false)
            {
                return;
            }
            if(mGoodsDict[type].id != goodsID)
            {
                return;
            }
            mGoodsDict[type].Reset();
        }

        /// <summary>
        /// A null _go leaves the slot unchanged. Otherwise the instance is stored even when
        /// mounting fails. In the default case and when no mount bone is found, it stays unparented
        /// at the scene root.
        /// </summary>
        IEnumerator loadDone(GameObject _go,GoodsConfig config
            ,DropGoods.DropGoodsType type
            )
        {
            if (_go != null)
            {
                GameObject obj = MonoBehaviour.Instantiate(_go) as GameObject;
                int mountPoint = config.modelCfg.type;
                switch (mountPoint)
                {
                    case 1:
                        //头部挂载
                        Transform t = ModelOperation.FindTransform(mPlayerObj.transform, config.modelCfg.point);
                        if (t != null)
                        {
                            // Find checks only a direct child named "hair", unlike the
                            // breadth-first FindTransform used for the mount point.
                            Transform hair = mPlayerObj.transform.Find("hair");
                            if (hair != null)
                            {
                                hair.gameObject.SetActive(false);
                            }
                            obj.transform.parent = t;
                            obj.transform.localPosition = Vector3.zero;
                            obj.transform.localRotation = Quaternion.identity;
                            obj.transform.localScale = Vector3.one;
                        }
                        break;
                    case 2:
                        //手部
                        Transform t1 = ModelOperation.FindTransform(mPlayerObj.transform, config.modelCfg.point);
                        if (t1 != null)
                        {
                            obj.transform.parent = t1;
                            obj.transform.localPosition = Vector3.zero;
                            obj.transform.localRotation = Quaternion.identity;
                            obj.transform.localScale = Vector3.one;
                        }
                        break;
                    case 3:
                        //没有骨骼信息，替换皮肤文件
                        obj.transform.parent = mPlayerObj.transform;

                        // Rebinds the item's skinned mesh to the player's bones by name and moves
                        // the renderer under the player.
                        ModelOperation.AddSkinnedMesh(obj, mPlayerObj);

                        break;
                    default:
                        CustomLog.LogError("Mount point error. type:" + config.modelCfg.type);
                        break;
                }

                DropGoods dgoods = new DropGoods(config.id, obj);

                // Loads can overlap. An object stored by an earlier completed load is destroyed
                // here before the slot is overwritten.
                if (mGoodsDict[type].gameObject != null)
                {
                    MonoBehaviour.Destroy(mGoodsDict[type].gameObject);
                }
                mGoodsDict[type] = dgoods;

            }
            yield return null;
        }

        /// <summary>
        /// Reset changes the DropGoods values in place and never changes the dictionary, so
        /// resetting inside the foreach is allowed.
        /// </summary>
        public void DropAll()
        {
            foreach(KeyValuePair<DropGoods.DropGoodsType, DropGoods> kv in mGoodsDict)
            {
                MonoBehaviour.Destroy(kv.Value.gameObject);
                kv.Value.Reset();
            }
        }

        /// <summary>
        /// Swaps only the player reference. Objects already mounted stay on the previous model's
        /// transforms.
        /// </summary>
        public void SetModel(GameObject model)
        {
            mPlayerObj = model;
        }
    }
}
