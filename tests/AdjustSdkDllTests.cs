/*
 * Tests AdjustSdkDll through the stubs. Each test resets the shared static state, sets a context
 * holding one bool resource and initializes. It then calls the DLL and checks what the Adjust stub
 * recorded in Config, Resumed and Events.
 */
using System;
using AdjustSdk;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Com.Adjust.Sdk;
using Xunit;

public class AdjustSdkDllTests
{
	/// <summary>
	/// The static fields of AdjustSdkDll and Adjust outlive each test, so they are cleared before
	/// OnInitialize. Without that, a config, flag or event from an earlier test could satisfy a
	/// later assertion.
	/// </summary>
	static void Initialize(Boolean value, String name = "enableAdjust")
	{
		AdjustSdkDll.Enabled = Adjust.Resumed = false;
		Adjust.Config = null;
		Adjust.Events.Clear();
		Application.Context = new Context { Resources = new Resources { Bools = { [name] = value } } };
		AdjustSdkDll.OnInitialize();
	}

	[Fact]
	public void EnabledStartsAdjustInProductionAtErrorLevel()
	{
		Initialize(true);
		var c = Adjust.Config;
		Assert.Equal(("YOUR_ADJUST_APP_TOKEN", "production", LogLevel.Error), (c.AppToken, c.Environment, c.LogLevel));
	}

	[Theory]
	[InlineData(false, "enableAdjust")]
	[InlineData(true, "otherFlag")]
	public void FalseOrMissingResourceLeavesEveryCallDoingNothing(Boolean value, String name)
	{
		Initialize(value, name);
		AdjustSdkDll.OnResume();
		AdjustSdkDll.TrackToken("token");
		Assert.False(AdjustSdkDll.Enabled || Adjust.Resumed);
		Assert.Null(Adjust.Config);
		Assert.Empty(Adjust.Events);
	}

	[Fact]
	public void ResumeAndPauseReachAdjust()
	{
		Initialize(true);
		AdjustSdkDll.OnResume();
		Assert.True(Adjust.Resumed);
		AdjustSdkDll.OnPause();
		Assert.False(Adjust.Resumed);
	}

	[Fact]
	public void InAppPurchaseSendsRevenueCurrencyAndOrderId()
	{
		Initialize(true);
		AdjustSdkDll.TrackInAppPurchase("order-42", 2.5f, "EUR");
		var e = Assert.Single(Adjust.Events);
		// The amount 2.5f is a float that holds 2.5 exactly, so after widening it equals the
		// double 2.5 in the expected tuple.
		Assert.Equal(("YOUR_INAPP_PURCHASE_EVENT_TOKEN", 2.5, "EUR", "order-42"), (e.Token, e.Revenue, e.Currency, e.OrderId));
	}

	[Fact]
	public void TutorialAndRevenueWithoutCurrencySendPlainEvents()
	{
		Initialize(true);
		AdjustSdkDll.TrackTutorialFinished();
		AdjustSdkDll.TrackToken("LEVEL_UP_TOKEN", 3f);
		Assert.Collection(Adjust.Events,
			e => Assert.Equal("YOUR_TUTORIAL_FINISHED_EVENT_TOKEN", e.Token),
			e => Assert.Equal(("LEVEL_UP_TOKEN", null), (e.Token, e.Revenue)));
	}
}
