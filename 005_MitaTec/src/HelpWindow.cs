/*
 * Runs a three-page help popup in which each page's button moves to the next page and the last one
 * closes the window. Opening always starts at page one, and page switches go through a shared list
 * so only one page shows at a time.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


public class HelpWindow : UIWindow {

	BasePanel page1Panel = new BasePanel ();
	BasePanel page2Panel = new BasePanel ();
	BasePanel page3Panel = new BasePanel ();

	/// <summary>
	/// Static, so every HelpWindow instance shares it; OnInitMenu fills it and OnDestroyUIContainer
	/// empties it.
	/// </summary>
	static List<BasePanel> panelList = new List<BasePanel>();


	class BasePanel
	{
		public GameObject obj;
		public Button nextBtn;

		public BasePanel()
		{
		}
		
		/// <summary>
		/// Hides every page in the list, then activates this one.
		/// </summary>
		public void Show()
		{
			for (int i = 0; i < panelList.Count; i++)
			{
				panelList[i].obj.SetActive( false );
			}
			obj.SetActive (true);
		}

	}

	public HelpWindow()
	{

	}

	public override string GetUIResourcePath()
	{
		return "HelpWindow";
	}
	
	public override void OnInitMenu()
	{
		panelList.Add( page1Panel );
		panelList.Add( page2Panel );
		panelList.Add( page3Panel );
		
		page1Panel.obj =  TransUIContainer.Find("AlertPanel/page_1").gameObject;
		page1Panel.nextBtn = TransUIContainer.Find("AlertPanel/page_1/btn").GetComponent<Button>();
		page1Panel.nextBtn.onClick.AddListener(OnClickNext1Btn);

		page2Panel.obj =  TransUIContainer.Find("AlertPanel/page_2").gameObject;
		page2Panel.nextBtn = TransUIContainer.Find("AlertPanel/page_2/btn").GetComponent<Button>();
		page2Panel.nextBtn.onClick.AddListener(OnClickNext2Btn);

		page3Panel.obj =  TransUIContainer.Find("AlertPanel/page_3").gameObject;
		page3Panel.nextBtn = TransUIContainer.Find("AlertPanel/page_3/btn").GetComponent<Button>();
		page3Panel.nextBtn.onClick.AddListener(OnClickNext3Btn);
		
		base.OnInitMenu();
	}

	private void OnClickNext1Btn()
	{
		page2Panel.Show ();
	}

	private void OnClickNext2Btn()
	{
		page3Panel.Show ();
	}

	private void OnClickNext3Btn()
	{
		Close();
	}

	protected override void OnOpened()
	{
		base.OnOpened();
		page1Panel.Show ();
	}
	
	protected override void OnClosed()
	{
		base.OnClosed();
	}
	
	public override void OnDestroyUIContainer()
	{
		base.OnDestroyUIContainer();
		// Empties the static list so a later OnInitMenu does not add three more panels beside the
		// old ones.
		panelList.Clear ();
	}

}
