/*
 * Holds the Android build's settings as public static strings: ad and analytics identifiers, the
 * package name, an in-app product id, a store page link and e-mail fields.
 */
using UnityEngine;

public class AdNetworkID_Android {
	
	/// <summary>
	/// None of these fields is readonly, so any script can reassign one at run time, and every
	/// later reader sees the new value.
	/// </summary>
	public static string AD_MOB_ID = "YOUR_ADMOB_BANNER_ID";
	public static string AD_MOB_INTERSTITIAL_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	
	public static string HEYZAP_PUBLISHER_ID = "";
	public static string CHARTBOOST_ID = "";
	public static string CHARTBOOST_SIGNATURE = "";
	public static string LEADBOLT_ALERT_ID = "";
	public static string LEADBOLT_APPWALL_ID = "";
	public static string LEADBOLT_INTERSTITIAL_ID = "";
	public static string LEADBOLT_FIREWORKS_APIKEY = "";
	public static string FLURRY_ID = "";

	public static string PACKAGE_NAME = "com.example.white.shark.revenge";

	public static string INAPP_ID = "";

	public static string MORE_APPS_URL = "https://play.google.com/store/apps/developer?id=ExampleDeveloper";
	
	public static string EMAIL_SUBJECT = "White shark revenge 3D";
	public static string EMAIL_VERSION = "1,1.0";
	public static string EMAIL_ID = "";
	
	public static void LoadAdNetworks(){
		if(Application.platform == RuntimePlatform.Android){
		}
	}
}
