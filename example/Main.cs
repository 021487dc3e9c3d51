/*
 * Runs one app session against AdjustSdkDll using the Android and Adjust stubs, then prints the
 * config, the Resumed flag and the events that the Adjust stub recorded.
 */
#:project ../src/AdjustSdk.csproj
// One app session; the argument, true or false, is the app's enableAdjust resource.
using AdjustSdk;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Com.Adjust.Sdk;

var resources = new Resources();
if (args.Length > 0)
{
	// Boolean.Parse accepts true or false in any letter case and throws a FormatException on any
	// other text.
	resources.Bools["enableAdjust"] = Boolean.Parse(args[0]);
}
Application.Context = new Context { PackageName = "com.example.game", Resources = resources };
AdjustSdkDll.OnInitialize();
if (Adjust.Config is { } config)
{
	Console.WriteLine($"Config: {config.AppToken} {config.Environment} {config.LogLevel}");
}
AdjustSdkDll.OnResume();
Console.WriteLine($"Resumed={Adjust.Resumed}");
AdjustSdkDll.TrackTutorialFinished();
AdjustSdkDll.TrackInAppPurchase("order-42", 2.5f, "EUR");
AdjustSdkDll.TrackToken("LEVEL_UP_TOKEN");
AdjustSdkDll.OnPause();
Console.WriteLine($"Resumed={Adjust.Resumed}");
foreach (var e in Adjust.Events)
{
	Console.WriteLine($"Event: {e.Token} {e.Revenue} {e.Currency} {e.OrderId}");
}
