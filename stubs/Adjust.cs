// Plain stand-in for the Adjust SDK binding: it sends nothing; Adjust keeps what it is handed.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Com.Adjust.Sdk
{
	/// <summary>
	/// This stub has only two levels, while the Adjust SDK's LogLevel also has others such as
	/// Verbose, Info and Warn.
	/// </summary>
	public enum LogLevel
	{
		Debug, Error
	}

	public class AdjustConfig(Context context, String appToken, String environment)
	{
		public const String EnvironmentSandbox = "sandbox";
		public Context Context = context;
		public String AppToken = appToken, Environment = environment;
		public LogLevel LogLevel;

		public void SetLogLevel(LogLevel logLevel) => LogLevel = logLevel;
	}

	public class AdjustEvent(String token)
	{
		public String Token = token, Currency, OrderId;
		public double? Revenue;

		public void SetRevenue(double revenue, String currency) => (Revenue, Currency) = (revenue, currency);

		public void SetOrderId(String orderId) => OrderId = orderId;
	}

	public static class Adjust
	{
		public static AdjustConfig Config;
		public static Boolean Resumed;
		public static List<AdjustEvent> Events = new();

		public static void OnCreate(AdjustConfig config) => Config = config;
		public static void OnResume() => Resumed = true;
		public static void OnPause() => Resumed = false;
		public static void TrackEvent(AdjustEvent adjustEvent) => Events.Add(adjustEvent);
	}
}
