/*
 * Wraps the Adjust Android SDK behind a static switch read from the app's "enableAdjust" bool
 * resource. OnInitialize must run first: it sets Enabled and, when true, starts the SDK with a
 * fixed config. Pause, resume and event tracking all do nothing while Enabled is false. The two
 * named helpers pass fixed event tokens into TrackToken.
 */
using Com.Adjust.Sdk;
using System;
using Android.App;

namespace AdjustSdk {
	public static class AdjustSdkDll
    {
		public static Boolean Enabled = false;
        public static void OnInitialize()
        {
            try
            {
                Console.WriteLine("Initializing Adjust DLL");
                // GetIdentifier returns 0 when the resource is missing, and GetBoolean then
                // throws, which lands in the catch below.
                int enableAdjustId = Application.Context.Resources.GetIdentifier("enableAdjust", "bool", Application.Context.PackageName);
                Enabled = Application.Context.Resources.GetBoolean(enableAdjustId);
                Console.WriteLine(String.Format("AdjustSDK Enabled={0} on Android", Enabled));
            }
            catch (Exception)
            {
                // Enabled keeps its prior value (false on first call), so the SDK is never
                // started.
                Console.WriteLine("Unable to intialize Adjust SDK");
            }
            if (Enabled)
            {
                var environment = "production";
                var appToken = "YOUR_ADJUST_APP_TOKEN";
                AdjustConfig adjustConfig = new AdjustConfig(Application.Context, appToken, environment);
                // With environment fixed to production this picks Error; the sandbox constant
                // would give Debug.
                adjustConfig.SetLogLevel(environment == AdjustConfig.EnvironmentSandbox ? LogLevel.Debug : LogLevel.Error);
                Adjust.OnCreate(adjustConfig);
            }
        }

        public static void OnPause()
        {
            if (Enabled)
            {
                Adjust.OnPause();
            }
        }

        public static void OnResume()
        {
            if (Enabled)
            {
                Adjust.OnResume();
            }
        }
        public static void TrackToken(String token, float revenue = -1, String currency = null,String transactionid = null)
        {
            if (Enabled)
            {
                AdjustEvent adjustEvent = new AdjustEvent(token);
                // Revenue and order id are attached only when currency is given; TrackToken(t)
                // sends a plain event and ignores the default revenue of -1.
                if (currency != null)
                {
                    adjustEvent.SetRevenue(revenue, currency);
                    adjustEvent.SetOrderId(transactionid);
                }
                Adjust.TrackEvent(adjustEvent);
            }
        }
        public static void TrackTutorialFinished()
        {
            TrackToken("YOUR_TUTORIAL_FINISHED_EVENT_TOKEN");
        }
        public static void TrackInAppPurchase(String transaction, float revenue, String currency)
        {
            TrackToken("YOUR_INAPP_PURCHASE_EVENT_TOKEN", revenue, currency, transaction); 
        }
    }
}
