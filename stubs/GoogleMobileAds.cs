// A plain stand-in for the Google Mobile Ads SDK, an ad service not rebuilt here: it reaches no
// network, and showing an interstitial only logs its unit id.
using System;

namespace GoogleMobileAds.Api {

	public class AdRequest { }

	public class InterstitialAd {
		string adUnitId;

		public InterstitialAd(string adUnitId){
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request){ }

		public void Show() => Console.WriteLine("AdMob interstitial shown: " + adUnitId);
	}
}
