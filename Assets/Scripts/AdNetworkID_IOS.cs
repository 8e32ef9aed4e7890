/*
 * Holds the iOS build's settings as public static fields: ad and analytics keys, store and rating
 * links, a numeric app id and the bundle identifier.
 */
using UnityEngine;

public class AdNetworkID_IOS {
	
	public static string ADMOB_ID = "YOUR_ADMOB_BANNER_ID";
	public static string ADMOB_TEST_ID = "";
	public static string ADMOB_INTERSTITIAL = "YOUR_ADMOB_INTERSTITIAL_ID";
	public static string FLURRY_ID = "YOUR_FLURRY_API_KEY";
	public static string HEYZAP_PUBLISHER_ID = "";
	public static string LEADBOLT_ALERT_ID = "";
	public static string LEADBOLT_APPWALL_ID = "";
	public static string LEADBOLT_INTERSTITIAL_ID = "";
	public static string CHARTBOOST_ID = "";
	public static string CHARTBOOST_SIGNATURE = "";

	public static string APP_STORE_URL = "";
	public static string MORE_APPS_URL = "https://itunes.apple.com/us/artist/example-developer/id000000000";
	public static string RATE_URL = "";

	/// <summary>
	/// Stored as an int, unlike the other identifiers, which are strings, and set to zero at start.
	/// </summary>
	public static int APP_ID = 0;
	public static string APP_PACKAGE_IOS = "com.example.HungrySharkAttackSim3D";

	
	public static void LoadAdNetworks(){
	}
}
