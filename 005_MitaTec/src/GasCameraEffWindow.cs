/*
 * Drives an in-game overlay with three parts: a camera gas effect that follows the current floor's
 * gas state, a floor label, and a guide arrow parented to the main camera that points at the
 * nearest stairs or trash. OnInitMenu builds the effect and hands SetGasCameraEff and
 * PlayGasCameraEffect to FloorManager, so floor events drive the effect from then on. OnOpened
 * applies the current floor's state and, in beginner mode away from the birth floor, starts the
 * trash tip. Update runs only in beginner mode: it re-searches targets about once a second and
 * turns the arrow every frame. isShowNearStairs switches the arrow from trash to stairs until the
 * container is destroyed.
 */
using UnityEngine;
using MitaTec;
using UnityEngine.UI;

public class GasCameraEffWindow : UIWindow
{
    private Transform arrowObj = null;
    private Transform nearStairs = null;
    private Text nearTxt = null;
    private Text FloorTxt;
    private Animation FloorAnim;
    /// <summary>
    /// Once set, stairs guidance wins: trash tips, trash searches and trash aiming all stop. Only
    /// OnDestroyUIContainer clears it.
    /// </summary>
    bool isShowNearStairs = false;
    private Transform nearTrashes = null;
    private GasCameraEff gasCameraEff = new GasCameraEff();
    /// <summary>
    /// Timer for the target re-search in Update. Starting at -1 puts the first search about one
    /// second of frames away.
    /// </summary>
    float time = -1.0f;
    /// <summary>
    /// Holds the effect's parent under the UI container and the Animator found inside the
    /// instantiated camera-effect prefab.
    /// </summary>
    class GasCameraEff 
    {
        public Transform effPatent;
        public Animator gasAnim;
    }

	public GasCameraEffWindow()
    {

    }

    public override string GetUIResourcePath()
    {
        return "GasCameraEffWindow";
    }

    public override void OnInitMenu()
    {
        gasCameraEff.effPatent = TransUIContainer.Find("gasCameraEffParent");
        // Stays hidden until a gas state or a PlayGasCameraEffect call turns it on.
        gasCameraEff.effPatent.gameObject.SetActive(false);
        GameObject perfab = Resources.Load<GameObject>("effect/Effect Camera");
        GameObject go = MonoBehaviour.Instantiate(perfab) as GameObject;
        go.transform.SetParent(gasCameraEff.effPatent);
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.Euler(Vector3.zero);
        go.transform.localScale = Vector3.one;
        // The prefab must contain a child named bio_fog, because every later Play call goes to its
        // Animator.
        gasCameraEff.gasAnim = go.transform.Find("bio_fog").GetComponent<Animator>();
        nearTxt = TransUIContainer.Find("nearStairsTxt").GetComponent<Text>();
        nearTxt.gameObject.SetActive(false);
        Transform FloorTip = TransUIContainer.Find("FloorTip");
        // FloorTip is optional. Without it, FloorTxt and FloorAnim stay null, so the floor label
        // is never set and PlayFloorAnim does nothing.
        if(FloorTip != null)
        {
            FloorTxt = FloorTip.GetComponent<Text>();
            FloorAnim = FloorTip.GetComponent<Animation>();
        }
        // Plain assignment replaces any handler already stored in these FloorManager fields, so
        // only the most recently initialised window receives the callbacks.
        FloorManager.Instance.OnGasStateChanged = this.SetGasCameraEff;
        FloorManager.Instance.PlayGasCameraEffect = this.PlayGasCameraEffect;
    }

    public void GuideShowGasEffect(bool show)
    {
        gasCameraEff.effPatent.gameObject.SetActive(show);
    }

    /// <summary>
    /// Turning the effect off only hides its parent and leaves the animator alone. Turning it on
    /// plays the named state from its start point.
    /// </summary>
    void PlayGasCameraEffect(bool isPlay, string animationName)
    {
        gasCameraEff.effPatent.gameObject.SetActive(isPlay);
        if (isPlay)
        {
            gasCameraEff.gasAnim.Play(animationName);
        }
    }

    /// <summary>
    /// Calls for any floor other than the current one are ignored. For the current floor, a gas
    /// state of 0 or more shows the effect and plays the animator state named by curGasState's
    /// string form. A negative state hides the effect.
    /// </summary>
    void SetGasCameraEff(int floorNum)
    {
        if (IsInited)
        {
            if (FloorManager.Instance.curFloorInfo != null)
            {
                if (FloorManager.Instance.curFloorInfo.floorNum == floorNum)
                {
                    if (FloorManager.Instance.curFloorInfo.curGasState >= 0)
                    {
                        gasCameraEff.effPatent.gameObject.SetActive(true);
                        gasCameraEff.gasAnim.Play(FloorManager.Instance.curFloorInfo.curGasState.ToString());
                    }
                    else
                    {
                        gasCameraEff.effPatent.gameObject.SetActive(false);
                    }
                    // In beginner mode, a state of -1 or higher switches the guide from trash to
                    // stairs and sets up the stairs text and arrow.
                    if((int)FloorManager.Instance.curFloorInfo.curGasState >= -1 && Singleton<DataInstance>.Instance().isBeginnerMode())
                    {
                        isShowNearStairs = true;
                        SetNearStairsTips();
                    }
                    if (FloorTxt != null)
                    {
                        // For example, floor 3 shows "3F".
                        FloorTxt.text = floorNum + "F";
                    }
                }    
            }
            else
            {
                // With no current floor info, the effect is hidden.
                gasCameraEff.effPatent.gameObject.SetActive(false);
            }  
        }
    }

    public void PlayFloorAnim()
    {
        if (FloorAnim != null)
        {
            FloorAnim.Stop();
            FloorAnim.Play();
        }
    }

    void SetNearStairsTips()
    {
        if (IsInited)
        {
            SetNearStairsTxt();
            CreateStarisArrow();
            FindNearStairs();
        }
    }

    void SetNearTrashesTips()
    {
        if (IsInited && isShowNearStairs == false)
        {
            SetNearTrashesTxt();
            CreateStarisArrow();
            FindNearTrashes();
        }
    }

    void SetNearStairsTxt()
    {
        nearTxt.gameObject.SetActive(true);
        TutorialTextHelper.setLang(nearTxt, 10223);
    }

    void SetNearTrashesTxt()
    {
        nearTxt.gameObject.SetActive(true);
        TutorialTextHelper.setLang(nearTxt, 10124);
    }

    /// <summary>
    /// Creates the arrow once under the main camera, 1 unit up and 3.3 units ahead in camera space.
    /// An existing but inactive arrow is reattached and reactivated there; an active one is left
    /// untouched.
    /// </summary>
    void CreateStarisArrow()
    {
        if (arrowObj == null)
        {
            GameObject perfab = Resources.Load<GameObject>("perfabs/Arrow");
            GameObject go = MonoBehaviour.Instantiate(perfab) as GameObject;
            go.transform.SetParent(Camera.main.transform);
            go.transform.localPosition = new Vector3(0, 1, 3.3f);
            go.transform.localRotation = Quaternion.Euler(Vector3.zero);
            arrowObj = go.transform;
        }
        else if (!arrowObj.gameObject.activeInHierarchy)
        {
            arrowObj.SetParent(Camera.main.transform);
            arrowObj.localPosition = new Vector3(0,1,3.3f);
            arrowObj.localRotation = Quaternion.Euler(Vector3.zero);
            arrowObj.gameObject.SetActive(true);
        }
    }

    void FindNearStairs()
    {
        // A null result keeps the previous target, so the arrow goes on aiming at the last stairs
        // found.
        StairsSprite stairs = TransmitPointManager.Instance.FindNearStairs();
        if (stairs != null)
        {
            nearStairs = stairs.transform;
        }
    }

    void SetStairsArrow()
    {
        if (arrowObj != null && nearStairs != null)
        {
            // LookAt turns only the arrow's rotation toward the target. Its position keeps
            // following the camera it is parented to.
            arrowObj.LookAt(nearStairs,Vector3.up);
        }
    }

    void FindNearTrashes()
    {
        // Brings back a missing or inactive arrow under the same floor and beginner-mode
        // conditions that OnOpened uses to start the trash tip.
        if (arrowObj == null || !arrowObj.gameObject.activeInHierarchy)
        {
            if (FloorManager.Instance.curFloorNum != FloorManager.Instance.birthFloor && Singleton<DataInstance>.Instance().isBeginnerMode())
            {
                CreateStarisArrow();
            }   
        }

        if (isShowNearStairs)
        {
            return;
        }

        // Without dm there is no trash search, so nearTrashes keeps its previous value.
        if (BattleSceneMananger.Instance.dm == null)
        {
            return;
        }

        Transform trashes = BattleSceneMananger.Instance.dm.FindNearTrashes();
        if (trashes != null)
        {
            nearTrashes = trashes;
        }
    }

    void SetTrashesArrow()
    {
        if (!isShowNearStairs && arrowObj != null && nearTrashes != null)
        {
            arrowObj.LookAt(nearTrashes, Vector3.up);
        }
    }

    void Update()
    {
        if (!Singleton<DataInstance>.Instance().isBeginnerMode())
        {
            return;
        }
        // Once time climbs from -1 to 0 (about 60 frames at 1/60 s each), targets are searched
        // again and the timer restarts at -1.
        if (time >= 0)
        {
            time = -1;
            FindNearStairs();
            FindNearTrashes();
        }
        SetStairsArrow();
        SetTrashesArrow();
        time += Time.deltaTime;
    }
    protected override void OnOpened()
    {
        if (FloorManager.Instance.curFloorInfo != null)
        {
            SetGasCameraEff(FloorManager.Instance.curFloorInfo.floorNum);
        }
        if (FloorManager.Instance.curFloorNum != FloorManager.Instance.birthFloor && Singleton<DataInstance>.Instance().isBeginnerMode())
        {
            SetNearTrashesTips();
        } 
    }

    public override void OnDestroyUIContainer()
    {
        // Clearing arrowObj makes the next CreateStarisArrow instantiate a new arrow instead of
        // reusing the old one.
        base.OnDestroyUIContainer();
        if (nearStairs != null)
        {
            nearStairs = null;
        }

        arrowObj = null;
        isShowNearStairs = false;
    }
}
