/*
 * Shows a player card in one of two modes: the local player's own card, with an editable sign and
 * a save button, or another player's card, with read-only battle and chicken counts and sign.
 * OnInitMenu looks up the child elements by path and wires the input and button listeners.
 * SetCardInformation fills the card and records which mode it is in, and OnClickSaveBtn later
 * reads that mode to decide whether to send the edited sign to FriendManager before closing. The
 * button label switches between two localized strings, with the second shown once the input text
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;
using config;

public class CardWindow : UIWindow
{
    private Image headIcon;
    private Image sexIcon;
    private Text nameTxt;
    private Text lvTxt;

    private InputField contentInput;
    public string inputCardSign = string.Empty;

    private Button saveBtn;
    private Text saveBtnText;

    private Image vip;
    private Text battleTxt;
    private Text chickTxt;
    private Text otherContent;

    /// <summary>
    /// Set only by SetCardInformation and read by OnClickSaveBtn; it starts false, so a click
    /// before any card is set just closes the window.
    /// </summary>
    private bool beMyself;

	public override string GetUIResourcePath ()
	{
		return "CardWindow";
	}

	public override void OnInitMenu ()
	{
        headIcon = GetElement<Image>("icon");
        sexIcon = GetElement<Image>("sex");
        nameTxt = GetElement<Text>("name");
        lvTxt = GetElement<Text>("lv");

        contentInput = GetElement<InputField>("input");
        saveBtn = GetElement<Button>("btn");
        saveBtnText = GetElement<Text>("btn/Text");

        // 由于自己的名片上显示的vip 和别人不一样 所以由外界来控制
        vip = GetElement<Image>("vipImage");

        battleTxt = GetElement<Text>("other/battleTxt");
        chickTxt = GetElement<Text>("other/chickTxt");
        otherContent = GetElement<Text>("other/content");
        
        // Every text change, typed or assigned, switches the button to its save label through this
        // listener.
        contentInput.onValueChanged.AddListener(OnClickInputField);
        saveBtn.onClick.AddListener(OnClickSaveBtn);

        ChangeSaveBtnState(true, false);

		base.OnInitMenu();
	}

	public void SetCardInformation(int headPhoto, int sex, string name, int lv, string sign,  int battleNum, int chickenNum,bool vip, bool bSelf)
    {
        beMyself = bSelf;

        Headphoto headPhotoData = Singleton<PBConfigReader>.Instance().GetHeadphotoDataById(headPhoto);
        if (headPhotoData != null)
        {
            headIcon.SetIcon(headPhotoData.photo);
        }
        nameTxt.text = name;
        UIUtility.SelectSexImage(sexIcon, sex);
        // For lv 12 this yields "Lv. 12".
        lvTxt.text = string.Format("Lv. " + lv);

        this.vip.enabled = vip;
        // 如果显示的是自己的名片 走这个逻辑
        if (bSelf)
        {
            contentInput.gameObject.SetActive(true); 
            battleTxt.enabled = false;
            chickTxt.enabled = false;
            otherContent.enabled = false;

            contentInput.text = sign;
            // Sign must not be null on the own-card path, because its Length is read here.
            if (sign.Length > 0)
            {
                contentInput.placeholder.enabled = false;
            }
            else
            {
                contentInput.placeholder.enabled = true;
            }
        }
        else  // 如果显示的是别人的名片 走这里
        {
            contentInput.gameObject.SetActive(false); 
            battleTxt.enabled = true;
            chickTxt.enabled = true;
            battleTxt.text = string.Format("战斗次数： {0}" ,battleNum);
            chickTxt.text = string.Format("吃鸡次数： {0}", chickenNum);
            otherContent.enabled = true;
            otherContent.text = sign;
        }

        // Resets the label after filling the card, so it opens with the default label even if
        // assigning contentInput.text above fired the change listener.
        ChangeSaveBtnState(true, false);
    }

    public void OnClickInputField(string content)
    {
        ChangeSaveBtnState(true, true);
        // Hides the placeholder on the first change, even if the field becomes empty.
        contentInput.placeholder.enabled = false;
    }

    public void OnClickSaveBtn()
    {
        if (beMyself)
        {
            // The sign is also kept in the public inputCardSign field after saving.
            inputCardSign = contentInput.text;
            Singleton<FriendManager>.Instance().SaveCardSign(inputCardSign);
            this.Close();
        }
        else
        {
            this.Close();
        }
    }

    private void ChangeSaveBtnState(bool active,bool bSave)
    {
        saveBtn.gameObject.SetActive(active);
        if (active)
        {
            // Default label; bSave replaces it with the save label, and inactive buttons keep
            // whatever text they had.
            string text = I18NManager.Instance.GetI18NStringById(10101);
            if (bSave)
            {
                text = I18NManager.Instance.GetI18NStringById(20570);
            }
            saveBtnText.text = text; 
        }
    }
}
