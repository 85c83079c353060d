/*
 * In Start, requests an AdMob interstitial unless one is already ready, a Chartboost "Map"
 * interstitial is cached, or mg_bin_array[1] holds one fixed value.
 */
using UnityEngine;
using System;

[System.Serializable]
public class cache_admob : MonoBehaviour {
	
	public cache_admob () {
	}
	
	public virtual void  Start (){
		if(!AdMobAndroid.isInterstitalReady() && !ChartboostAndroid.hasCachedInterstitial("Map") && Stuff.mg_bin_array[1] != 73896123)
		AdMobAndroid.requestInterstital("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
	}
}
