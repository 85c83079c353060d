/*
 * In Start, caches Chartboost's "Map" interstitial and "Map" rewarded video, each only when it is
 * not already cached and mg_bin_array[1] does not hold one fixed value.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class cache_chartboost : MonoBehaviour {

	public cache_chartboost () {
	}
	
	public virtual IEnumerator  Start (){
		if(!ChartboostAndroid.hasCachedInterstitial("Map") && Stuff.mg_bin_array[1] != 73896123) {
		// This wait happens only when the interstitial is requested, and it also delays the
		// rewarded video check below.
		yield return new WaitForSeconds(1);
		ChartboostAndroid.cacheInterstitial("Map");
		}
		if(!ChartboostAndroid.hasCachedRewardedVideo("Map") && Stuff.mg_bin_array[1] != 73896123)
		ChartboostAndroid.cacheRewardedVideo("Map");
	}
}
