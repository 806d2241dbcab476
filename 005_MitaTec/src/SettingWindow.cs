/*
 * Runs the settings screen and applies the chosen graphics quality and screen resolution.
 * OnInitMenu finds the controls by path and attaches their listeners. OnOpened reads the music,
 * sound and quality toggles back from PlayerPrefs and shows the quit button only during a battle.
 * Music and sound are saved the moment they change. The quality choice is held in
 * curCheckedQualityLevel and only applied in OnClosed, through the static SetQulity. SetQulity
 * sets the Unity quality level, saves it, and rescales the screen resolution from the native size
 * captured when the class is first used.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SettingWindow : UIWindow
{
	public override string GetUIResourcePath()
	{
		return "Settingwindow";
	}

	private Toggle musicTgl;

	private Toggle soundTgl;

	private Toggle yFlipTgl;

	private Slider sensitivitySliderX;

	private Slider sensitivitySliderY;

	private Button quitBtn;

	private Button languageBtn;

	public override void OnInitMenu()
	{
		Button btn = TransUIContainer.Find("tittle/returnBtn").GetComponent<Button>();
		btn.onClick.AddListener(delegate ()
		{
			this.OnClickCloseBtn();
		});
		this.musicTgl = TransUIContainer.Find("SettingPage/Region1/Music/Toggle").GetComponent<Toggle>();
		this.musicTgl.onValueChanged.AddListener(delegate (bool value)
		{
			this.OnMusicToggled(value);
		});
		this.soundTgl = TransUIContainer.Find("SettingPage/Region1/Sound/Toggle").GetComponent<Toggle>();
		this.soundTgl.onValueChanged.AddListener(delegate (bool value)
		{
			this.OnSoundEffectToggled(value);
		});

		this.qualityPanel.lowTgl = TransUIContainer.Find("SettingPage/Region2/Quality/qualityList/low").GetComponent<Toggle>();
		this.qualityPanel.lowTgl.onValueChanged.AddListener(delegate (bool ison)
		{
			this.OnValueChangedLowTgl(ison);
		});
		this.qualityPanel.middleTgl = TransUIContainer.Find("SettingPage/Region2/Quality/qualityList/medium").GetComponent<Toggle>();
		this.qualityPanel.middleTgl.onValueChanged.AddListener(delegate (bool ison)
		{
			this.OnValueChangedMiddleTgl(ison);
		});
		this.qualityPanel.highTgl = TransUIContainer.Find("SettingPage/Region2/Quality/qualityList/height").GetComponent<Toggle>();
		this.qualityPanel.highTgl.onValueChanged.AddListener(delegate (bool ison)
		{
			this.OnValueChangedHighTgl(ison);
		});

		sensitivitySliderX = TransUIContainer.FindInAllChildren("SettingPage/Region3/Sensitivity/XSensitivity/Slider").GetComponent<Slider>();
		var sliderXMinusBtn = TransUIContainer.FindInAllChildren("SettingPage/Region3/Sensitivity/XSensitivity/Minus").GetComponent<Button>();
        // Unity's Slider clamps value to its min and max, so repeated presses stop at the ends.
        sliderXMinusBtn.onClick.AddListener(()=> { sensitivitySliderX.value -= 0.1f; });
		var sliderXAddBtn = TransUIContainer.FindInAllChildren("SettingPage/Region3/Sensitivity/XSensitivity/Add").GetComponent<Button>();
        sliderXAddBtn.onClick.AddListener(()=> { sensitivitySliderX.value += 0.1f; });
		Text sliderXValueText = TransUIContainer.FindInAllChildren("SettingPage/Region3/Sensitivity/XSensitivity/Slider/Handle Slide Area/Handle/Value").GetComponent<Text>();
        // Shows one decimal place, so 1.8 shows as "1.8" and 2 as "2.0".
        sensitivitySliderX.onValueChanged.AddListener((value) => { sliderXValueText.text = string.Format("{0:f1}", value); });
		// The label listener is attached before the value is set so the label shows the loaded
		// value. The stored number is multiplied by maxValue: with maxValue 2 and no saved key,
		// the slider starts at 1.8.
		if(PlayerPrefs.HasKey("sensitivitySliderX"))
			sensitivitySliderX.value = sensitivitySliderX.maxValue * PlayerPrefs.GetFloat("sensitivitySliderX");
		else
			sensitivitySliderX.value = sensitivitySliderX.maxValue * 0.9f;

		
		sensitivitySliderY = TransUIContainer.FindInAllChildren("SettingPage/Region3/Sensitivity/YSensitivity/Slider").GetComponent<Slider>();
		var sliderYMinusBtn = TransUIContainer.FindInAllChildren("SettingPage/Region3/Sensitivity/YSensitivity/Minus").GetComponent<Button>();
        sliderYMinusBtn.onClick.AddListener(()=> { sensitivitySliderY.value -= 0.1f; });
		var sliderYAddBtn = TransUIContainer.FindInAllChildren("SettingPage/Region3/Sensitivity/YSensitivity/Add").GetComponent<Button>();
        sliderYAddBtn.onClick.AddListener(()=> { sensitivitySliderY.value += 0.1f; });
		Text sliderYValueText = TransUIContainer.FindInAllChildren("SettingPage/Region3/Sensitivity/YSensitivity/Slider/Handle Slide Area/Handle/Value").GetComponent<Text>();
        sensitivitySliderY.onValueChanged.AddListener((value) => { sliderYValueText.text = string.Format("{0:f1}", value); });
		// Same pattern as X, but the default with no saved key is half of maxValue.
		if(PlayerPrefs.HasKey("sensitivitySliderY"))
			sensitivitySliderY.value = sensitivitySliderY.maxValue * PlayerPrefs.GetFloat("sensitivitySliderY");
		else
			sensitivitySliderY.value = sensitivitySliderY.maxValue * 0.5f;


		this.quitBtn = TransUIContainer.Find("quitBtn").GetComponent<Button>();
		this.quitBtn.onClick.AddListener(delegate()
		{
			this.OnClickQuitBtn();
		});

		this.languageBtn = TransUIContainer.Find("languageBtn").GetComponent<Button>();
		this.languageBtn.onClick.AddListener(delegate()
		{
			this.OnClickLanguageBtn();
		});

		// The base initialisation runs only after every control is found and wired.
		base.OnInitMenu();
	}

	private void OnClickCloseBtn()
	{

		this.Close();
	}

	private void SetMusicTgl()
	{
		// GetInt returns 0 for a missing key, so music shows as off until it has been saved once.
		// If this changes isOn, the toggle event runs OnMusicToggled.
		this.musicTgl.isOn = (PlayerPrefs.GetInt("bgMusic") == 1);
	}

	private void OnMusicToggled(bool value)
	{
		PlayerPrefs.SetInt("bgMusic", (!value) ? 0 : 1);
		// The background music is expected on the main camera; if the camera has no AudioSource,
		// only the preference is written.
		GameObject gameObject = Camera.main.gameObject;
		if (gameObject.GetComponent<AudioSource>() != null)
		{
			if (value)
			{
				gameObject.GetComponent<AudioSource>().Play();
			}
			else
			{
				gameObject.GetComponent<AudioSource>().Stop();
			}
		}
	}

	private void SetSoundTgl()
	{
		this.soundTgl.isOn = (PlayerPrefs.GetInt("battleSound") == 1);
	}

	private void OnSoundEffectToggled(bool value)
	{
		// Only the preference changes here; nothing in this class plays or mutes sound effects.
		PlayerPrefs.SetInt("battleSound", (!value) ? 0 : 1);
	}




	/// <summary>
	/// These values are both the integers stored under "Quality" and the indices passed to
	/// QualitySettings.SetQualityLevel.
	/// </summary>
	private enum QualityLevel
	{
		High = 6,
		Middle = 3,
		Low = 1
	}

	private class QualityPanel
	{

		public Toggle lowTgl;

		public Toggle middleTgl;

		public Toggle highTgl;
	}

	private QualityPanel qualityPanel = new QualityPanel();

	/// <summary>
	/// The pending quality choice. It is only written out in OnClosed.
	/// </summary>
	private SettingWindow.QualityLevel curCheckedQualityLevel;

	private void SetQualityTgl()
	{
		// Setting isOn fires the OnValueChanged… handlers whenever a toggle's state changes, and
		// those can overwrite curCheckedQualityLevel.
		if (PlayerPrefs.HasKey("Quality"))
		{
			int num = PlayerPrefs.GetInt("Quality");
			this.curCheckedQualityLevel = (SettingWindow.QualityLevel)num;
			switch (num)
			{
			case 1:
				this.qualityPanel.middleTgl.isOn = false;
				this.qualityPanel.highTgl.isOn = false;
				this.qualityPanel.lowTgl.isOn = true;
				break;
			case 3:
				this.qualityPanel.highTgl.isOn = false;
				this.qualityPanel.lowTgl.isOn = false;
				this.qualityPanel.middleTgl.isOn = true;
				break;
			case 6:
				this.qualityPanel.highTgl.isOn = true;
				this.qualityPanel.middleTgl.isOn = false;
				this.qualityPanel.lowTgl.isOn = false;
				break;
			// An unknown stored value, such as 2, is shown as medium, but curCheckedQualityLevel
			// keeps the raw cast value unless the medium toggle's event fires.
			default:
				this.qualityPanel.highTgl.isOn = false;
				this.qualityPanel.lowTgl.isOn = false;
				this.qualityPanel.middleTgl.isOn = true;
				break;
			}
		}
		else
		{
			this.qualityPanel.highTgl.isOn = false;
			this.qualityPanel.lowTgl.isOn = false;
			this.qualityPanel.middleTgl.isOn = true;
		}
	}

	private void OnValueChangedLowTgl(bool ison)
	{
		// Only the toggle being turned on counts. The off event from the previously selected
		// toggle is ignored.
		if (ison)
		{
			this.curCheckedQualityLevel = SettingWindow.QualityLevel.Low;
		}
	}

	private void OnValueChangedMiddleTgl(bool ison)
	{
		if (ison)
		{
			this.curCheckedQualityLevel = SettingWindow.QualityLevel.Middle;
		}
	}

	private void OnValueChangedHighTgl(bool ison)
	{
		if (ison)
		{
			this.curCheckedQualityLevel = SettingWindow.QualityLevel.High;
		}
	}

	protected override void OnOpened()
	{
		base.OnOpened();
		// Refreshes the controls from saved state on every open, not only on the first.
		this.SetMusicTgl();
		this.SetSoundTgl();
		this.SetQualityTgl();
		this.SetQuitBtnVisible();

	}

	private void OnClickQuitBtn()
	{
		string content = I18NManager.Instance.GetI18NStringById(10327, new string[0]);
		string okBtnT = I18NManager.Instance.GetI18NStringById(10352, new string[0]);
		// The dialog text comes from localisation ids 10327 and 10352. The callback passed here
		// asks the battle network to quit the match.
		UIController.Instance.ConfirmWindow.ShowSureCancelPanel(content, okBtnT, null, delegate()
		{
			BattleNetWork.Instance.CGQuitMatch();
		}, "cancel", "sure", true);
	}

	private void SetQuitBtnVisible()
	{
		if (Singleton<DataInstance>.Instance().inBattle)
		{
			quitBtn.gameObject.SetActive(true);
		}
		else
		{
			quitBtn.gameObject.SetActive(false);
		}
	}

	private void OnClickLanguageBtn()
	{
		UIController.Instance.SelectLanguageWindow.Open();
	}

	protected override void OnClosed()
	{
    	PlayerPrefs.SetFloat("sensitivitySliderX", sensitivitySliderX.value);
		PlayerPrefs.SetFloat("sensitivitySliderY", sensitivitySliderY.value);

		PlayerPrefs.SetInt("languageType", I18NManager.Instance.curLanguageType);

		// GetInt gives 0 when "Quality" was never saved, so any real choice counts as a change in
		// that case.
		int num = PlayerPrefs.GetInt("Quality");
		if (num != (int)this.curCheckedQualityLevel)
		{
			SettingWindow.SetQulity((int)this.curCheckedQualityLevel);
		}

		base.OnClosed();
	}

	private void OnValueChangedLuaguage(int index)
	{
		I18NManager.Instance.curLanguageType = index;
		// Reopens the window after the language index changes.
		Open();
	}



	/// <summary>
	/// The quality level last applied; it starts at 0, so the first SetQulity call always applies.
	/// </summary>
	public static int s_Qulity;

	private const int DEFAULT_Q = 3;

	private const int LOW_Q = 1;

	private const int MIDDLE_Q = 3;

	private const int HIGH_Q = 6;


	public static void SetQulity(int _Q)
	{
		// This check runs before the value is normalised. Calling with 4 while s_Qulity is 3 still
		// applies 3 again.
		if (SettingWindow.s_Qulity == _Q)
		{
			return;
		}
		switch (_Q)
		{
		case 1:
			break;
		case 3:
			break;
		case 6:
			break;
		default:
			_Q = 3;
			break;
		}
		SettingWindow.s_Qulity = _Q;
		QualitySettings.SetQualityLevel(_Q);
		PlayerPrefs.SetInt("Quality", _Q);
		SettingWindow.SetResolutionQuality(_Q);
	}

	public static void SetDefaultQulity()
	{
		SettingWindow.SetQulity(3);
	}


	private const int resolutionHeight = 640;

	private static int originWidth;

	private static int originHeight;

	private static bool fullScreen;

	/// <summary>
	/// The quality the resolution was last set for. It starts at 3, which means native resolution.
	/// </summary>
	private static int s_ScreenQ;

	/// <summary>
	/// How far the resolution was reduced compared with native; 1 means native.
	/// </summary>
	public static float s_ScreenScale;



	private static void SetResolutionQuality(int quality)
	{
		switch (quality)
		{
		case 1:
			if (s_ScreenQ == 1)
			{
				return;
			}
			// Low quality shrinks the resolution only when the native size is larger than 1136×640
			// on both axes. The smaller ratio is used, so one axis lands exactly on its target.
			// Example: 2560×1440 gives ratios 2.2535 and 2.25. The scale becomes 2.25, and the
			// resolution becomes floor(2560/2.25)=1137 by 640.
			if (originWidth > 1136f && originHeight > 640)
			{
				float num = (float)originWidth / 1136f;
				float num2 = (float)originHeight / 640;
				if (num > num2)
				{
					s_ScreenScale = num2;
					float num3 = (float)originWidth / num2;
					SetResolution(Mathf.FloorToInt(num3), resolutionHeight);
				}
				else
				{
					s_ScreenScale = num;
					float num3 = (float)originHeight / num;
					SetResolution(1136, Mathf.FloorToInt(num3));
				}
			}
			// When the native size is not larger, the resolution is left alone, but s_ScreenQ is
			// still recorded as 1.
			break;
		case 3:
			// Medium and high both use native resolution, so a switch between them does nothing
			// here. Only coming from low restores originWidth×originHeight.
			if (s_ScreenQ == 3 || s_ScreenQ == 6)
			{
				return;
			}
			s_ScreenScale = 1;
			SetResolution(originWidth, originHeight);
			break;
		case 6:
			s_ScreenScale = 1;
			if (s_ScreenQ == 3 || s_ScreenQ == 6)
			{
				return;
			}
			SetResolution(originWidth, originHeight);
			break;
		}
		s_ScreenQ = quality;
	}

	private static void SetResolution(int width, int height)
	{
		// Keeps the full-screen mode captured at startup.
		Screen.SetResolution(width, height, fullScreen);
	}



	static SettingWindow()
	{
		// Runs once, before the class is first used. It records the native size used by later
		// resolution changes.
		Resolution resolution = Screen.currentResolution;
		SettingWindow.originWidth = resolution.width;
		SettingWindow.originHeight = Screen.currentResolution.height;
		SettingWindow.fullScreen = Screen.fullScreen;
		SettingWindow.s_ScreenQ = 3;
		SettingWindow.s_ScreenScale = 1f;
	}

}
