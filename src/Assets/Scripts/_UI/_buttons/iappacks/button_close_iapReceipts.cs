/*
 * Closes the receipt panel by moving it to local y 1400, keeping its x and z. Then it calls
 * receipt_script.TurnOffPacks, so the panel must be moved before the packs are switched off.
 */
using UnityEngine;

[System.Serializable]
public class button_close_iapReceipts : MonoBehaviour {
	public GameObject firstpurchase_panel;
	public show_IAPpack_receipt receipt_script;
	
	public void OnClick () {
		int x = 1400;
		Vector3 tempVect = firstpurchase_panel.transform.localPosition;
		tempVect.y = x;
		firstpurchase_panel.transform.localPosition = tempVect;
		receipt_script.TurnOffPacks();
	}
}
