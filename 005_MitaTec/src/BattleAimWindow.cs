/********************************************************************
	created:	2016/06/16
	filename: 	BattleAimWindow.cs
	purpose:	显示战场上的理想和开镜
*********************************************************************/
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using MitaTec;
using UnityEngine.UI;
using config;
/// <summary>
/// Manages the battle crosshair. It picks the crosshair graphic for the held weapon and spreads or
/// shrinks it by stance and firing. It swaps in no-bullet and no-shooting overlays and flashes
/// pooled arrows that point toward where damage came from.
/// </summary>
public class BattleAimWindow : UIWindow
{
    GameObject NoShooting;
    GameObject NoBullet;

    GameObject melle;
    GameObject shotGun;
    GameObject tommyGun;
    GameObject rangeGun;
    /// <summary>
    /// Crosshair slot index (0–4) to its object. Slot 0 is the NoShooting overlay.
    /// </summary>
    Dictionary<int,GameObject> keySign;
    /// <summary>
    /// Weapon key to crosshair slot in keySign. A key missing from this map throws in
    /// SwitchAimCross.
    /// </summary>
    Dictionary<int, int> gunInfo;
    GameObject currentCross;

    GameObject aimRangeL;
    GameObject aimRangeR;
    GameObject aimRangePan;

    GameObject hurtDir;
    List<GameObject> attackDirs;

    CrossHair aimConf;
    /// <summary>
    /// The current lower spread factor. FixedUpdate never lets the crosshair's minValue drop below
    /// range × minR.
    /// </summary>
    float range;
    float speed, defaultSpeed;

    public BattleAimWindow()
    {
        gunInfo = new Dictionary<int, int>();
        gunInfo.Add(0, 0);     // "拳头"

        gunInfo.Add(4, 3);     // "片冲锋枪3号"
        gunInfo.Add(2, 3);     // "手枪",
        gunInfo.Add(1, 4);     // "狙击枪",
        gunInfo.Add(3, 2);     // "喷子",
        gunInfo.Add(9, 1);     // 索尔手斧
        gunInfo.Add(8, 1);     // 剑
        gunInfo.Add(10, 1);    // 军刺
        gunInfo.Add(14, 4);    // "创意射线枪",
        gunInfo.Add(15, 4);    // "凹造型机关枪",

        attackDirs = new List<GameObject>();
        range = 1;
    }

    public override string GetUIResourcePath()
    {
        return "AimWindow";
    }

    public override void OnInitMenu()
    {
        NoShooting = TransUIContainer.Find("NoShooting").gameObject;
        NoBullet = TransUIContainer.Find("NoBullet").gameObject;

        melle = TransUIContainer.Find("melle").gameObject;
        shotGun = TransUIContainer.Find("shotGun").gameObject;
        tommyGun = TransUIContainer.Find("tommyGun").gameObject;
        rangeGun = TransUIContainer.Find("rangeGun").gameObject;

        aimRangePan = TransUIContainer.Find("aimRange").gameObject;
        aimRangeL = TransUIContainer.Find("aimRange/rangeLeft").gameObject;
        aimRangeR = TransUIContainer.Find("aimRange/rangeRight").gameObject;

        hurtDir = TransUIContainer.Find("attackdir").gameObject;

        aimRangeL.GetComponent<Image>().raycastTarget = false;
        aimRangeR.GetComponent<Image>().raycastTarget= false;
        keySign = new Dictionary<int, GameObject>(){
            {0,NoShooting},
            {1,melle},
            {2,shotGun},
            {3 ,tommyGun},
            {4,rangeGun}};
        // Key 0 maps to slot 0, so the window starts showing the NoShooting object as its
        // crosshair.
        SwitchAimCross(0);

        // Removed again in OnDestroyUIContainer so the bag manager doesn't call back into a
        // destroyed window.
        BagManager.Instance.OnBulletCountChanged += RefreshBulletCount;
        BagManager.Instance.OnNowWeaponChanged += WeaponChangedHandle;
        base.OnInitMenu();
    }
    public void SwitchAimCross(int _key)
    {
        // Turns on only the slot that gunInfo gives for the key and hides the other four. For
        // example, key 1 maps to slot 4, which shows rangeGun.
        for (int i = 0; i < 5; i++)
        {
            if (gunInfo[_key] == i)
            {
                keySign[i].SetActive(true);
                currentCross = keySign[i];
            }
            else
            {
                keySign[i].SetActive(false);
            }
        }
        // Uses the first CrossHair config whose type list contains the key. If none matches,
        // aimConf and defaultSpeed keep their earlier values.
        foreach (var _value in Singleton<PBConfigReader>.Instance().GetCrossHairDict().Values)
        {
            if (_value.type.Contains(_key))
            {
                aimConf = _value;
                // colddowntime is in milliseconds, so this is a negative rate that removes
                // attackadd over one cooldown. For example, attackadd 0.5 with colddowntime 500
                // gives -1 per second.
                defaultSpeed = -aimConf.attackadd*1000 / aimConf.colddowntime;
                break;
            }
        }
        // A new crosshair may need to be hidden at once if the new weapon has no ammo.
        NoBulletHandle();
    }

    /// <summary>
    /// Shows either the current crosshair or the NoBullet overlay, never both.
    /// </summary>
    public void SetNoBullet(bool isNoBullet)
    {
        if (currentCross != null)
        {
            currentCross.SetActive(!isNoBullet);
        }

        NoBullet.SetActive(isNoBullet);
    }

    public void ResetPositon()
    {
        if (!IsInited) return;

        // Recentres the crosshair on the screen and undoes the red tint that setPosition applies.
        currentCross.GetComponent<RectTransform>().position = new Vector3(Screen.width * 0.5F, Screen.height * 0.5F, 0F);
        Image[] imgs = currentCross.GetComponentsInChildren<Image>();
        foreach (Image img in imgs)
        {
            img.color = Color.white;
        }
    }

    // 准星变为红色
    public void setPosition(Vector3 _pos)
    {
        if (currentCross != null)
        {
            // Tints every Image under the current crosshair red. ResetPositon sets them back to
            // white.
            Image[] imgs = currentCross.GetComponentsInChildren<Image>();
            foreach (Image img in imgs)
            {
                img.color = Color.red;
            }
        }
    }

    public void playAmin()
    {
        AimAnimation _amin = currentCross.GetComponent<AimAnimation>();
        if (_amin != null)
        {
            _amin.Play();
        }
    }

    /// <summary>
    /// Applies the spread rate each physics step and clamps it between range × minR and maxR. For
    /// example, with minR 10, speed -2 and a step of 0.02 s, minValue drops by 0.4 per step until
    /// it reaches 10 × range. maxValue stays at 1.2 × minValue.
    /// </summary>
    void FixedUpdate()
    {
        AimAnimation _amin = currentCross.GetComponent<AimAnimation>();
        if (_amin != null)
        {
            _amin.minValue = Mathf.Clamp(_amin.minValue + speed * Time.deltaTime * aimConf.minR, range * aimConf.minR, aimConf.maxR);
            _amin.maxValue = _amin.minValue * 1.2f;
        }
    }
    /// <summary>
    /// The target factor comes from the flags: standing and running gives standwalk, standing still
    /// gives stand, crouching and running gives squatwalk, and crouching still gives squat.
    /// </summary>
    public void setAimSize(bool _std, bool _run, int _atkCounts, bool _bonce = false)
    {
        float _size =  aimConf.squat;
        if (_std)
        {
            if (_run)
            {
                _size = aimConf.standwalk;
            }
            else
            {
                _size = aimConf.stand;
            }
        }
        else
        {
            if (_run)
            {
                _size = aimConf.squatwalk;
            }
        }
        // Adds a burst sized to close the gap in 0.1 s on top of the base rate. For example, with
        // range 1, a target of 2, no bounce and defaultSpeed -1, speed becomes -1 + 10 = 9.
        speed = defaultSpeed + (_size - range + (_bonce?aimConf.attackadd:0))/0.1f;
        if (_size != range || _bonce)
        {
            if (_size < range)
            {
                // Lowering range at once drops the clamp floor, so shrinking isn't held back.
                range = _size;
            }
            // After 0.1 s the target becomes the new floor and the rate goes back to the base.
            // Every call starts its own timer.
            StartCoroutine(changeSpeed(_size));
        }
    }

    IEnumerator changeSpeed(float _range)
    {
        yield return new WaitForSeconds(0.1f);
        range = _range;
        speed = defaultSpeed;
    }
    /// <summary>
    /// Lerps minValue from its current value to _min over 0.1 s, then sets the exact end value.
    /// </summary>
    IEnumerator changeSize(float _min, bool _bonce = false)
    {
        AimAnimation _aimanim = currentCross.GetComponent<AimAnimation>();
        float _from = _aimanim.minValue;
        float _tm = 0;
        while (_tm < 0.1f)
        {
            _aimanim.minValue = Mathf.Lerp(_from, _min, _tm / 0.1f);
            _aimanim.maxValue = _aimanim.minValue * 1.2f;
            _tm += Time.deltaTime;
            yield return null;
        }
        _aimanim.minValue = _min;
        _aimanim.maxValue = _min * 1.2f;
    }

    IEnumerator fireChangeSize(float _min, bool _bonce = false)
    {
        AimAnimation _aimanim = currentCross.GetComponent<AimAnimation>();
        float _from = _aimanim.minValue;
        float _tm = 0;
        while (_tm < 0.1f)
        {
            _aimanim.minValue = Mathf.Lerp(_from, _min, _tm / 0.1f);
            _aimanim.maxValue = _aimanim.minValue * 1.2f;
            _tm += Time.deltaTime;
            yield return null;
        }
        _tm = 0;
        // After the lerp, shrinks minValue steadily for one cooldown at minR × attackadd per
        // cooldown.
        while (_tm < aimConf.colddowntime/1000f)
        {
            _aimanim.minValue = _min -  _tm*(aimConf.minR * aimConf.attackadd)*1000/aimConf.colddowntime;
            _aimanim.maxValue = _aimanim.minValue * 1.2f;
            _tm += Time.deltaTime;
            yield return null;
        }
    }

    // 此处与战斗系统做对接，取当前枪的有效距离以确定边框的大小
    public void setAimAutoRange(float _rangePct)
    {
        // Places the two markers evenly around the screen centre in viewport space. A _rangePct of
        // 0.4 puts them at x = 0.3 and x = 0.7.
        aimRangeL.GetComponent<RectTransform>().position = Camera.main.ViewportToScreenPoint(new Vector3(0.5F - _rangePct * 0.5F, 0.5F, 0));
        aimRangeR.GetComponent<RectTransform>().position = Camera.main.ViewportToScreenPoint(new Vector3(0.5F + _rangePct * 0.5F, 0.5F, 0));
    }

    public void setHurtDirection(Transform _selfpos, Vector3 _atkPos)
    {
        if (!IsInited)
        {
            return;
        }
        float _angle = Utils.SignedAngleBetween(_atkPos - _selfpos.position, _selfpos.forward, transform.up);
        StartCoroutine(countDownDisable(_angle));
    }

    IEnumerator countDownDisable(float _agl)
    {
        // Reuses the first hidden arrow, and makes a new copy under this window only when every
        // arrow is in use.
        GameObject _clonex = null;
        for (int i = 0; i < attackDirs.Count; i++)
        {
            if (!attackDirs[i].activeSelf)
            {
                _clonex = attackDirs[i];
                break;
            }
        }

        if (_clonex == null)
        {
            _clonex = GameObject.Instantiate(hurtDir, transform) as GameObject;
            attackDirs.Add(_clonex);
        }

        _clonex.SetActive(true);

        _clonex.GetComponent<RectTransform>().localRotation = Quaternion.Euler(new Vector3(0, 0, _agl - 90));
        float _timer = 0;
        // The arrow stays visible for 0.3 s before it is hidden and becomes free to reuse.
        while (_timer < 0.3F)
        {
            _timer += Time.deltaTime;
            yield return null;
        }
        _clonex.SetActive(false);
    }

    /// <summary>
    /// Hides every arrow so none is left showing if the window is hidden while a countdown is
    /// running.
    /// </summary>
    void OnDisable()
    {
        for (int i = 0; i < attackDirs.Count;i++)
        {
            attackDirs[i].SetActive(false);
        }
    }

	private void RefreshBulletCount(int weaponId)
    {
        NoBulletHandle();
    }

    /// <summary>
    /// Only LONGGUN and RANGEGUN weapons can show the no-bullet state. It shows when the loaded
    /// count plus the matching bag items is 0 or less, for example 0 loaded and 0 in the bag. If
    /// there is no local player, nothing changes.
    /// </summary>
    private void NoBulletHandle()
    {
        UserInfo m_mySelf = WorldSystem.Instance.GetPlayerSelf();
        //如果本地玩家不为空
        if (m_mySelf != null)
        {
            //判定枪械类型
            if (m_mySelf.nowWeapon.distanceType == WEAPON_POS_TYPE.LONGGUN
                || m_mySelf.nowWeapon.distanceType == WEAPON_POS_TYPE.RANGEGUN)
            {
                int bulletNum = BagManager.Instance.getBagItemNumById(m_mySelf.nowWeapon.bulletType);
                SetNoBullet(m_mySelf.nowWeapon.bulletCount + bulletNum <= 0);
            }
            else
            {
                SetNoBullet(false);
            }
        }
    }

    private void WeaponChangedHandle(Int64 weaponId)
    {
        UserInfo m_mySelf = WorldSystem.Instance.GetPlayerSelf();
        if (m_mySelf != null)
        {
            // Runs the ammo check again for the newly held weapon.
            RefreshBulletCount(m_mySelf.nowWeapon.id);
        }
    }

    public override void OnDestroyUIContainer()
    {
        BagManager.Instance.OnBulletCountChanged -= RefreshBulletCount;
        BagManager.Instance.OnNowWeaponChanged -= WeaponChangedHandle;

        base.OnDestroyUIContainer();
    }

    public void SetShootMember(bool beMember)
    {
        if (!IsInited)
        {
            return;
        }
        // Shows either the crosshair or the NoShooting overlay, depending on beMember.
        if (currentCross != null)
        {
            currentCross.SetActive(!beMember);
        }

        NoShooting.SetActive(beMember);
    }
}
