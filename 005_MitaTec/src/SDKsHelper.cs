// Stand-in of the platform SDK glue (Google sign-in and billing are outside services): sign-in always answers failure.
/// <summary>
/// Glue between the game and the platform's sign-in and billing services.
/// </summary>
public static class SDKsHelper
{
    /// <summary>
    /// Answers of the platform are delivered on the main loop by Update, the next frame after the
    /// request, as the platform's callbacks would be.
    /// </summary>
    public static class PlatFormHelper
    {
        static bool s_loginPending;

        public static void Login()
        {
            s_loginPending = true;
        }

        public static void Update()
        {
            if (!s_loginPending)
            {
                return;
            }
            s_loginPending = false;
            // No sign-in service: the answer is the failure callback NativeCallback receives from the
            // platform.
            if (NativeCallback.Instance != null)
            {
                NativeCallback.Instance.onGoogleLoginFailed();
            }
            else
            {
                GameLogger.WarnLog("platform login failed: no sign-in service");
            }
        }

        /// <summary>
        /// A billing message of the platform, a JSON object. A purchase (its "purchaseData" and
        /// "signData") is reported to the game server to be checked and credited; anything else is
        /// only logged.
        /// </summary>
        public static void GetPlatFormMsg(string msg)
        {
            JSONObject json = JSONObject.Create(msg);
            JSONObject data = json.GetField("purchaseData");
            JSONObject sign = json.GetField("signData");
            if (data != null && sign != null && !string.IsNullOrEmpty(data.str))
            {
                ShopNetWork.Instance.CGPayNotify(data.str, sign.str);
            }
            else
            {
                GameLogger.WarnLog("platform message: " + msg);
            }
        }
    }
}
