/*
 * Component on a weapon mount that holds the equipped WeaponBaseInfo and drives its sounds and
 * firing effects. equipWeapon must run before any audio or effect call. Through createSubs it
 * creates the AudioSource from a prefab, loads the shoot and reload clips, and for guns places
 * muzzle and pop effects under handles on the first child, the weapon model. playShotEffet
 * restarts those particles and hides them after a delay, while both audio methods check the
 * "battleSound" preference first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using config;
/// <summary>
/// 装备武器的具体信息
/// </summary>
public class WeaponData : MonoBehaviour
{
    public enum WEAPON_TYPE
    {
        /// <summary>
        /// 空手，
        /// 日式，
        /// 单击不放，
        /// 轮流攻击
        /// </summary>
        NONE = 0,
        SINGLE_HIT = 1,
        DOUBLE_HIT = 2,

        /// <summary>
        /// 连射  轮流射击
        /// 枪械
        /// </summary>
        SINGLE_SHOT = 3,
        DOUBLE_SHOT = 4,

        /// <summary>
        /// 单手持爆炸武器，
        /// 肩扛火箭炮，
        /// 肩扛不放，
        /// 单击发射
        /// </summary>
        SHOULDER_SHOT = 5,
    }


    public WeaponBaseInfo m_data;
    public WEAPON_TYPE m_hitType;
    
    public GameObject m_weaponModel = null;               // （参考武器数据）
    GameObject m_showModel = null;
    GameObject subPop;
    GameObject subHead;
    Light headLight;
    AudioClip shootAudio;
    AudioClip reloadAudio;
    AudioSource audioSource;
    List<string> gunfires = new List<string>() 
    {
        "effect/Weapons_effect/ColtM1911A1_gunfire",
        "effect/Weapons_effect/ump9_gunfire",
        "effect/Weapons_effect/UZI_gunfire",
        "effect/Weapons_effect/XM1014_gunfire",
    };

    /// <summary>
    /// Maps a weapon's gunType to an index into gunfires.
    /// </summary>
    Dictionary<int, int> tp2fire = new Dictionary<int, int>()
    {
        { 1, 0 },//m1911
        { 2, 2 },//温彻斯特
        { 3, 3 },//uzi
        { 4, 1 },// xm1014霰弹枪
    };


    void Start()
    {
        // Puts this object on its parent's origin at unit scale, with local rotation set to a
        // default-constructed Quaternion.
        transform.localPosition = Vector3.zero;
        transform.localRotation = new Quaternion();
        transform.localScale = Vector3.one;
    }

    void Update()
    {
    }
    /// <summary>
    /// 获取枪口的坐标（子弹起始位置）
    /// </summary>
    /// <returns></returns>
    public Vector3 getGunHeadPosition()
    {
        // Only ranged and long guns have a muzzle point; these need "AE_head_Handle" under the
        // first child. Every other type returns Vector3.zero.
        if (m_data.distanceType == WEAPON_POS_TYPE.RANGEGUN || m_data.distanceType == WEAPON_POS_TYPE.LONGGUN)
            return transform.GetChild(0).Find("AE_head_Handle").transform.position;
        return Vector3.zero;
    }

    public void playShotEffet(float _time)
    {
        // Stop before Play restarts each particle system from its beginning, so every shot replays
        // the effect. stopShow hides both objects again after _time seconds.
        if (subPop != null)
        {
            subPop.SetActive(true);
            ParticleSystem[] subPopPS = subPop.GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem iter in subPopPS)
            {
                iter.Stop();
                iter.Play();
            }
        }


        if (subHead != null)
        {
            subHead.SetActive(true);
            ParticleSystem[] subHeadPS = subHead.GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem iter in subHeadPS)
            {
                iter.Stop();
                iter.Play();
            }
        }

        StartCoroutine(stopShow(_time));
    }

    IEnumerator stopShow(float _time)
    {
        yield return new WaitForSeconds(_time);
        if (subPop != null)
            subPop.SetActive(false);
        if (subHead != null)
            subHead.SetActive(false);
    }

    public void equipWeapon(WeaponBaseInfo _conf)
    {
        this.m_data = _conf;
        // Every equipped weapon gets DOUBLE_HIT, whatever its config says.
        this.m_hitType = WEAPON_TYPE.DOUBLE_HIT;

        createSubs();
    }

    public void playShootAudio(Action onPlayAudioEnd)
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so sound stays off until "battleSound"
        // is saved as nonzero.
        bool isOpenAudio = PlayerPrefs.GetInt("battleSound") == 0 ? false : true;
        if (isOpenAudio == false)
        {
            audioSource.Stop();
            return;
        }

        if (shootAudio == null)
        {
            audioSource.Stop();
            return;
        }

        audioSource.Stop();
        audioSource.clip = shootAudio;
        audioSource.loop = false;
        audioSource.Play();

        if (shootAudio != null)
        {
            // onPlayAudioEnd runs after the clip's length. It is never called when sound is off or
            // there is no shoot clip.
            StartCoroutine(Wait(shootAudio.length, onPlayAudioEnd));
        }
    }

    IEnumerator Wait(float time, Action callBack)
    {
        yield return new WaitForSeconds(time);
        if (callBack != null)
        {
            callBack();
        }
    }

    public void playReloadAudio()
    {
        // Same preference gate as playShootAudio; the reload clip stays null when the weapon's
        // reloadAudio id is 0.
        bool isOpenAudio = PlayerPrefs.GetInt("battleSound") == 0 ? false : true;
        if (isOpenAudio == false)
        {
            audioSource.Stop();
            return;
        }

        audioSource.Stop();
        audioSource.clip = reloadAudio;
        audioSource.loop = false;
        audioSource.Play();
    }

    void createSubs()
    {
        string audioPath = "perfabs/shootaudio";    // 声源环境
        // Melee weapons use a different audio source prefab from all other types.
        if (m_data.distanceType == WEAPON_POS_TYPE.MELLE)
            audioPath = "perfabs/Coldweaponsaudio";

        audioSource = GameObject.Instantiate(Resources.Load<GameObject>(audioPath), transform).GetComponent<AudioSource>();
        // A zero audio id loads nothing and leaves the clip field as it was.
        if (m_data.shootAudio != 0)
        {
            shootAudio = LoadManager.Instance.LoadAudioClip(Utils.GetAudioPathByID(m_data.shootAudio));
        }

        if (m_data.reloadAudio != 0)
        {
            reloadAudio = LoadManager.Instance.LoadAudioClip(Utils.GetAudioPathByID(m_data.reloadAudio));
        }

        // Weapons other than melee and grenades need gunType 1 to 4, the tp2fire keys, or the
        // lookup throws; gunType 2 maps to index 2, the third gunfires path. The effects attach
        // under "AE_pop_Handle" and "AE_head_Handle" on the first child, and the head effect stays
        // hidden until a shot.
        if (m_data.distanceType != WEAPON_POS_TYPE.MELLE && m_data.distanceType != WEAPON_POS_TYPE.GRENADE)
        {
            GameLogger.DebugLog("change weapon fire index " + tp2fire[m_data.gunType]);
            GameLogger.DebugLog("change weapon fire string " + gunfires[tp2fire[m_data.gunType]]);
            GameObject subHeadPrefab = Resources.Load(gunfires[tp2fire[m_data.gunType]]) as GameObject;
            GameObject subPopPrefab = Resources.Load("effect/AE_pop") as GameObject;

            subPop = GameObject.Instantiate(subPopPrefab, transform.GetChild(0).Find("AE_pop_Handle"));
            subHead = GameObject.Instantiate(subHeadPrefab, transform.GetChild(0).Find("AE_head_Handle"));
            subHead.SetActive(false);
        }
    }

    /// <summary>
    /// Coroutine that builds the weapon visuals itself. It loads "weapons/" plus the model name and
    /// parents a copy here, keeping the prefab's local transform. When attack distance exceeds 5,
    /// it adds both fire effects under that copy, hidden. All the work happens before its single
    /// yield.
    /// </summary>
    IEnumerator createModel()
    {
        string path = "weapons/";
        string model = m_data.model;
        string audioPath = "perfabs/shootaudio";    // 声源环境

        if (m_data.distanceType == WEAPON_POS_TYPE.MELLE)
            audioPath = "perfabs/shootaudio";

        audioSource = GameObject.Instantiate(Resources.Load<GameObject>(audioPath), transform).GetComponent<AudioSource>();

        // Unlike createSubs, this loads the shoot clip even when the id is 0.
        shootAudio = LoadManager.Instance.LoadAudioClip(Utils.GetAudioPathByID(m_data.shootAudio));

        if (m_data.reloadAudio != 0)
        {
            reloadAudio = LoadManager.Instance.LoadAudioClip(Utils.GetAudioPathByID(m_data.reloadAudio));
        }

        m_weaponModel = Resources.Load(path + model) as GameObject;
        if (m_weaponModel == null)
            GameLogger.DebugLog(model + " 无法找到");
        else
        {
            #region 切枪情况
            Transform t = m_weaponModel.transform;

            m_showModel = GameObject.Instantiate<GameObject>(m_weaponModel,new Vector3(),new Quaternion());
            m_showModel.transform.parent = this.transform;
            m_showModel.transform.localPosition = t.localPosition;
            m_showModel.transform.localRotation = t.localRotation;
            m_showModel.transform.localScale = t.localScale;

            #region add effect-gunfire

            if (m_data.distance > 5)
            {
                GameLogger.DebugLog("change weapon fire index " + tp2fire[m_data.gunType]);
                GameLogger.DebugLog("change weapon fire string " + gunfires[tp2fire[m_data.gunType]]);
                GameObject subHeadPrefab = Resources.Load(gunfires[tp2fire[m_data.gunType]]) as GameObject;
                GameObject subPopPrefab = Resources.Load("effect/AE_pop") as GameObject;

                subPop = GameObject.Instantiate(subPopPrefab, m_showModel.transform.GetChild(0).Find("AE_pop_Handle"));
                subHead = GameObject.Instantiate(subHeadPrefab, m_showModel.transform.GetChild(0).Find("AE_head_Handle"));

                subHead.SetActive(false);
                subPop.SetActive(false);
            }

            #endregion
            #endregion
        }
        yield return null;
    }
}
