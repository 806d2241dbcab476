/*
 * Unity component that handles a character's damage feedback and death once the Owner's state
 * changes. Start caches the Animator, the damage-text prefab and, for the local player with fog
 * enabled, the fog component. FixedUpdate and hurted both check Owner.IsDead(), and the
 * dieAimPlayed flag makes sure roleDie starts only once. The showing flag keeps the fog flash from
 * restarting while a flash is still running. Owner must be assigned before Start runs, because
 * Start reads it without a null check.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using MitaTec;
using UnityEngine.UI;

public class RoleHealth : MonoBehaviour {

    private string m_name;

    public int State
    {
        get;
        set;
    }

	private CharacterInfo _owner;
	public CharacterInfo Owner{
		get {
			return _owner;
		}
		set {
			_owner = value;
		}
	} 
	private RectTransform m_canvas;
	private GameObject m_bloodShow;
	
    private GameObject _bloodShowIns;
	private GameObject bloodText;
    private Animator anim;
    private FogOfWar fogx;
	public Material effectm;

    void Awake () {
        
    }	

	// Use this for initialization
	void Start () {
        anim = GetComponentInChildren<Animator>();

		bloodText = BattleSceneMananger.Instance.PreIns.bloodText;
		// fogx is only assigned under this condition, and FixedUpdate checks the same condition
		// before it reads fogx.
		if (Owner.charType == CharType.SELF_PLAYER && Singleton<DataInstance>.Instance().hasfog)
        {
            fogx = GameObject.Find("circle").GetComponent<FogOfWar>();
        }
		
		// A character that spawns with Hp below 1 goes straight into the death sequence. Setting
		// the flag first stops FixedUpdate from starting roleDie a second time.
		if (Owner.Hp < 1) 
		{
			dieAimPlayed = true;
			StartCoroutine(roleDie());
		}
	}

	void FixedUpdate () {
		if(null == Owner) 
		{
			return;
		}
		
		if (Owner.isSelfPlayer())
		{
		}
		
		if (Owner.IsDead() && !dieAimPlayed)
		{
			dieAimPlayed = true;
			StartCoroutine(roleDie());
			AudioInstructionsManager.Instance.RemoveGunAudioInfoById(Owner.GetId());
			AudioInstructionsManager.Instance.RemoveRunAudioInfoById(Owner.GetId());
		}
        if (Owner.charType == CharType.SELF_PLAYER && !showing && Singleton<DataInstance>.Instance().hasfog)
        {
            // Squared distances avoid a square root. With visRange 10 the threshold is 100, so a
            // player 11 units from safePos (121) triggers flash type 2.
            if ((transform.position - fogx.safePos).sqrMagnitude > fogx.visRange * fogx.visRange)
            {
                StartCoroutine(showEffect(2));
            }
        }
    }

	public void hurted(int damage, Vector3 _fromx, bool _isCrit = false)
	{
		if (Owner.IsDead() && !dieAimPlayed)
		{
			dieAimPlayed = true;
			StartCoroutine(roleDie());
			AudioInstructionsManager.Instance.RemoveGunAudioInfoById(Owner.GetId());
			AudioInstructionsManager.Instance.RemoveRunAudioInfoById(Owner.GetId());
		}
		else if(Owner.isSelfPlayer())
		{
			// Only a negative value, meaning lost health, flashes type 1 and interrupts the
			// progress bar. A source of Vector3.zero skips the direction indicator.
			if (damage < 0) {
				StartCoroutine(showEffect(1));
				if (!_fromx.Equals(Vector3.zero)){
					UIController.Instance.BattleAimWindow.setHurtDirection(transform, _fromx);
				}
				//受击打断读条
				ProgressPanel.Interrupt();
			}
		}
		
	}
	
	IEnumerator hurtShow(int _num, Vector3 _from,bool _isCrit) {
		float _time = 0;

        m_canvas = GameObject.FindWithTag("billboard").GetComponent<RectTransform>();
		
		GameObject _bloodTxt = (GameObject) Instantiate(bloodText, m_canvas, false);
		Vector3 _startPos = transform.position + new Vector3(0, Random.Range(1f, 2f), Random.Range(-0.5f, -0.5f));
		Vector3 _dir = Vector3.up;
		// Positive values get a "+" prefix, and negative ones keep the minus sign from ToString.
		// So 10 shows "+10" and -25 shows "-25".
		_bloodTxt.GetComponentInChildren<Text>().text = (_num > 0 ? "+" : string.Empty) + _num.ToString();
		_bloodTxt.GetComponent<RectTransform>().position = Camera.main.WorldToScreenPoint( _startPos );

		Animation _am  = _bloodTxt.GetComponentInChildren<Animation>();
		if (Owner.charType == CharType.SELF_PLAYER)
		{
			// For the local player, a zero source position selects the poison animation instead of
			// the hit-from-direction one.
			if (_from.Equals(Vector3.zero))
			{
				_am.Play("BloodText_Poison");
			}
			else
			{
				_am.Play("BloodText_Beattack");				
			}
		} 
		else
		{
			if (_isCrit)
			{
				_am.Play("BloodText_CriticalStrike");
			}
			else
			{
				_am.Play("BloodText_Hit");
			}
		}
		
		// The text rises 3 world units per second for 0.6 s, about 1.8 units in total. It is
		// reprojected every frame so it follows camera movement.
		while(_time < 0.6f)
		{
			_time += Time.deltaTime;
			_bloodTxt.GetComponent<RectTransform>().position = Camera.main.WorldToScreenPoint( _startPos + _dir * _time * 3 );
			yield return null;
		}
		
		yield return null;
		Destroy(_bloodTxt);
	}

	private void initPlayerDrops()
	{
		if (Owner != null && Owner.isOtherPlayer())
		{
			DropBaseManager.Instance.CreateCarcassDrop(Owner.GetId(), gameObject);
		}
	}
	
	IEnumerator roleDie() 
	{
		if (!Owner.isSelfPlayer())
		{
			BattleSceneMananger.Instance.ZombileDie(true, true);
		}
		//死亡控制

        try
        {
            // If any step in this block throws, the remaining steps are skipped and the exception
            // is only logged.
            foreach (AudioSource a in GetComponentsInChildren<AudioSource>())
                Destroy(a.gameObject);
			if (GetComponent<TankMovement>() != null)
			{
                GetComponent<TankMovement>().pauseMove(3);
                GetComponent<TankMovement>().EndGrenadeFireEffect();
            }

            if (anim != null)
            {
                anim.SetBool(CharacterInfo.AnimParamDict["aim"], false);
            }

            Rigidbody r = GetComponent<Rigidbody>();
            if (r != null)
            {
                r.isKinematic = false;
                // The body is frozen on all axes, and its collider is shortened and made a
                // trigger, so it no longer physically blocks others.
                r.constraints = RigidbodyConstraints.FreezeAll;

                CapsuleCollider c = GetComponent<CapsuleCollider>();
                c.center = new Vector3(0, 0.5f, 0);
                c.height = 1.1f;
                c.isTrigger = true;
            }
            if (anim != null)
            {
                anim.SetTrigger(CharacterInfo.AnimParamDict["die"]);
            }
        }
		catch(System.Exception e){
			GameLogger.ErrorLog("zombie has no TankMovement/Rigidbody/CapsuleCollider \n " + e.ToString());
		}

        // During the tutorial a notification replaces drops. Otherwise initPlayerDrops creates a
        // carcass drop only for other players.
        if (TutorialManager.Instance.isInGuide())
        {
            NotificationCenter.Instance.postNotification("GUIDE_BATTLE_PLAYER_DIE", Owner);
        }
        else
        {
            initPlayerDrops();
        }

		yield return new WaitForSeconds(2.1f);
	}

	private bool showing;
	private bool dieAimPlayed;
	IEnumerator showEffect(int _type)
	{
		showing = true;

		float _time = 0;
		// Type 2 drives "_instG" and any other type drives "_instB". The value ramps up for about
		// 0.5 s to roughly 1.75, then back down. The final SetFloat(0) clears any overshoot below
		// zero.
		string _ppt = _type == 2 ? "_instG" : "_instB";
		while(_time < 0.5f)
		{
			_time += Time.deltaTime;
			effectm.SetFloat(_ppt, _time * 3.5f);
			yield return null;
		}
		while(_time > 0)
		{
			_time -= Time.deltaTime;
			effectm.SetFloat(_ppt, _time * 3.5f);
			yield return null;
		}
		showing = false;
		effectm.SetFloat(_ppt, 0);
	}

	void OnDestroy() 
	{	
	}
}
