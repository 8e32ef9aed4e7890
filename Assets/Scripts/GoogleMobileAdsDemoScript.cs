/*
 * Picks the Android interstitial unit id, switches to the iOS one on iPhone, then builds, loads
 * and shows an interstitial straight away.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class GoogleMobileAdsDemoScript : MonoBehaviour {

	// Shows an interstitial with the running platform's unit id.
	public void callAdmobInterstitial(){
		string adUnitId = AdNetworkID_Android.AD_MOB_INTERSTITIAL_ID;
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			adUnitId = AdNetworkID_IOS.ADMOB_INTERSTITIAL;
		}
		InterstitialAd interstitial = new InterstitialAd(adUnitId);
		interstitial.LoadAd(new AdRequest());
		interstitial.Show();
	}

}
