/// <summary>
/// Tracks which numbered game functions are on, in a static table of GAME_FUN_COUNT slots where 0
/// means enabled. InitGameFun first sets every slot to 1, then clears each id in openIdList. Before
/// InitGameFun runs, all slots are 0, so IsGameFunEnable reports every id as enabled. An id outside
/// 0 to 50 throws.
/// </summary>
public class GameFunOption
{
    public const int GAME_FUN_AOW=1;//AOW按钮
    public const int GAME_FUN_FORCE_AD=2;//强制广告
    public const int GAME_FUN_ADS=4;//所有广告
    public const int GAME_FUN_RANDOMTRANSMIT=5;
    public const int GAME_FUN_COUNT=51;

    public GameFunOption()
    {
    }


    public static void InitGameFun(LoginMessage.SwitchFunctionInfo funInfo)
    {
        for (int i = 0; i < GAME_FUN_COUNT; i++)
        {
            s_gameFuns[i] = 1;
        }
        for (int i = 0; i < funInfo.openIdList.Count; i++)
        {
            int funID = funInfo.openIdList[i];
            s_gameFuns[funID] = 0;
        }
    }

    public static bool IsGameFunEnable(int funID)
    {
        return s_gameFuns[funID] == 0;
    }

    private static int[] s_gameFuns = new int[GAME_FUN_COUNT];
}
