/*
 * Polls a shared receipt key and, when one is set, shows the matching pack entry on this receipt
 * panel and moves the panel into view. It also moves the pack list offscreen and plays a sound.
 * All entries start hidden, and the key is cleared after each poll that finds it, so each purchase
 * is shown once. Entries already shown stay active, because only Start hides them.
 */
using UnityEngine;

[System.Serializable]

public class show_IAPpack_receipt : MonoBehaviour {

	public GameObject pack_a;
	public GameObject pack_b;
	public GameObject pack_c;
	public GameObject pack_d;
	public GameObject pack_e;
	public GameObject pack_f;
	public GameObject pack_g;
	public GameObject pack_h;
	public GameObject pack_i;
	public GameObject pack_j;
	public GameObject this_panel;
	public GameObject IAP_packs;

	public virtual void Start () {
		// Overwrites any inspector value, so the panel that moves is always this component's own
		// object.
		this_panel = gameObject;
		TurnOffPacks();
		// The first poll runs 0.1 s after start and then every 0.2 s; the string must match the
		// polling method's name exactly.
		InvokeRepeating("FreqInvoke", 0.1f, 0.2f);
	}
	
	//-----------------------
	
	public virtual void TurnOffPacks(){ //(Turns Off packs on Receipt)
		pack_a.SetActive (false);
		pack_b.SetActive (false);
		pack_c.SetActive (false);
		pack_d.SetActive (false);
		pack_e.SetActive (false);
		pack_f.SetActive (false);
		pack_g.SetActive (false);
		pack_h.SetActive (false);
		pack_i.SetActive (false);
		pack_j.SetActive (false);
	}
	
	//-----------------------
	
	public virtual void FreqInvoke(){
		
		// An empty key means there is nothing to show on this poll.
		if(Stuff.show_receipt != string.Empty){
			switch(Stuff.show_receipt){
				
				case "pack_a":
					pack_a.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				case "pack_b":
					pack_b.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				case "pack_c":
					pack_c.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				case "pack_d":
					pack_d.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				case "pack_e":
					pack_e.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				case "pack_f":
					pack_f.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				case "pack_g":
					pack_g.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				case "pack_h":
					pack_h.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				case "pack_i":
					pack_i.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				case "pack_j":
					pack_j.SetActive(true);
					this_panel.transform.localPosition = new Vector3(0, -30, -20);
				break;
				
				// An unknown key shows no entry and leaves the panel where it is, but the code
				// below still clears the key, moves the pack list and plays the sound.
				default:
				break;
			}
			
			// Clearing the key stops the next poll, 0.2 s later, from handling the same receipt
			// again and replaying the sound.
			Stuff.show_receipt= string.Empty;
			IAP_packs.transform.localPosition = new Vector3(-2000, -1200, 0);
			
			// Skipped while the clip is still playing, so back-to-back receipts don't restart it.
			if(!audio.isPlaying){ //(FX)
				audio.Play();
			}
		}
	}
}
