/*
 * Login screen window whose Play button starts login through the scene's LoginManager object.
 */
using UnityEngine.UI;
using UnityEngine;

public class LoginDirectWindow : UIWindow
{

    #region 属性成员

    Button m_login_btn;

    LoginManager loginMG;

    #endregion

    public LoginDirectWindow() : base() { }
    //登陆界面
    public override string GetUIResourcePath()
    {
        return "LoginWindow2";
    }

    /// <summary>
    /// Setup also unloads unused assets and resets game data before the button is wired. It needs a
    /// scene object named LoginManager.
    /// </summary>
    public override void OnInitMenu()
    {

        loginMG = GameObject.Find("LoginManager").GetComponent<LoginManager>();

        Resources.UnloadUnusedAssets();

        Singleton<DataInstance>.Instance().resetGameData();

        m_login_btn = TransUIContainer.Find("Play").GetComponent<Button>();
        m_login_btn.onClick.AddListener(OnClickLoginBtn);
        
        base.OnInitMenu();
    }

    void OnClickLoginBtn()
    {
        loginMG.startLogin();
    }

    protected override void OnOpened()
    {
        base.OnOpened();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }
}
