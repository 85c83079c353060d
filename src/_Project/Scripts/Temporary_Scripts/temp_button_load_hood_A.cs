/*
 * Loads the hood level when clicked, leaving the shared spawn counts unchanged.
 */
using UnityEngine;

[System.Serializable]

public class temp_button_load_hood_A : MonoBehaviour {

	public virtual void OnClick() {
		Application.LoadLevel("level_hood_A");
	}
}
