/*
 * Names the ids of localized text entries as integer constants, to be passed to
 * I18NManager.GetI18NStringById. That method looks each id up in config.I18NString rows, a
 * separate type from this class, which only holds constants. No constant is 0, because
 * GetI18NStringById returns an empty string for that id.
 */
using config;

public class I18NString
{

    /// <summary>
    /// Ids 10000 through 10023 run consecutively, and the seven day labels FirstDay to SeventhDay
    /// occupy 10015 to 10021.
    /// </summary>
    public const int SginDays = 10000;

	public const int BattleBalanceKillTips = 10001;

	public const int BattleJionNumTips = 10002;

	public const int BattleTime1Tips = 10003;

	public const int BattleTime2Tips = 10004;

	public const int ShopWindowToggleNameRole = 10005;

	public const int ShopWindowToggleNamePay = 10006;

	public const int ShopConfirmTittleBuyRole = 10007;

	public const int ShopConfirmTittleBuyButton = 10008;

	public const int ShopConfirmTittleTipTittle = 10009;

	public const int CurrencyNotEnough = 10010;

	public const int ShopConfirmTittlePayBtn = 10011;

	public const int SureTxt = 10012;

	public const int CancelTxt = 10013;

	public const int LevelMax = 10014;

	public const int FirstDay = 10015;

	public const int SecondDay = 10016;

	public const int ThirdDay = 10017;

	public const int FourthDay = 10018;

	public const int FifthDay = 10019;

	public const int SixDay = 10020;

	public const int SeventhDay = 10021;

	public const int ShopConfirmTittleBuyFashion = 10022;

	public const int ShopConfirmDiamondNotEnough = 10023;

    public const int GoToShop = 10044;

    public const int SYSYTEM_TIP = 10327;

    public const int BLOCK_IP = 10328;

    public const int SERVER_MAINTEANANCE = 10329;

    public const int AOW_WAIT_TIME = 10333;

    public const int NO_NETWORK = 10364;

    public const int NOW_IN34G = 10363;

    public const int GAS_REFRESH = 10324;

    /// <summary>
    /// The AOW play, download and limit labels use ids in the 20000 range, while AOWGET and
    /// AOWNOTCOMPLETE stay in the 10000 range.
    /// </summary>
    public const int    AOWPLAY = 20537;

    public const int    AOWDOWNLOAD = 20538;

    public const int AOWLIMMIT = 20539;
    public const int AOWGET = 10265;

    public const int AOWNOTCOMPLETE = 10272;
    public const int AOWCOMPLETE = 20255;

    public const int BindFackBook = 10290;
    public const int UnBindFackBook = 10291;
    public const int BindGoogle = 10292;
    public const int UnBindGoogle = 10293;
    public const int BATTLE_WIN = 10179;

    public const int MODE_ZOMBILE = 10323;

    public const int EXIT = 10052;
    public const int ESCAPE_SUCCES = 10322;
    public const int ESCAPE_FAIL = 10321;

    /// <summary>
    /// The six download-stage labels run from 10353 to 10358, followed by four error ids from 10359
    /// to 10362.
    /// </summary>
    public const int DOWNLOAD_CHECK_RES = 10353;
    public const int DOWNLOAD_GET_CONFIG = 10354;
    public const int DOWNLOAD_GET_CHECKFILE = 10355;
    public const int DOWNLOAD_DOWNLOAD = 10356;
    public const int DOWNLOAD_GETBUNDLE = 10357;
    public const int DOWNLOAD_LOGIN = 10358;

    public const int GETCONFIG_ERROR = 10359;
    public const int CHECKFILE_ERROR = 10360;
    public const int GETDATA_ERROR = 10361;
    public const int MERGEFILE_ERROR = 10362;
    /// <summary>
    /// Shares 10327 with SYSYTEM_TIP, so both resolve to the same text entry.
    /// </summary>
    public const int DOWNLOAD_ERROR = 10327;

    public I18NString()
    {
    }
}
