/*
 * Closes the first-purchase panel by moving it to local y 1400, keeping its x and z, instead of
 * deactivating it.
 */
using UnityEngine;

[System.Serializable]
public class button_close_firstpurchase : MonoBehaviour {
	public GameObject firstpurchase_panel;
	
	public void OnClick () {
		int x = 1400;
		Vector3 tempVect = firstpurchase_panel.transform.localPosition;
		tempVect.y = x;
		firstpurchase_panel.transform.localPosition = tempVect;
	}
}
