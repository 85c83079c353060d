/*
 * Plays an upgrade animation whenever another component sets the shared animate_star value to
 * anything but -1. A value of 0 only spawns the gun effect, and values 1 to 5 also hide, sound,
 * animate and sparkle stars 0 to 4 in turn. Value 5 then does the same for the maxed button. A
 * blocker covers the screen for the whole sequence, and at the end every star and the button are
 * restored to their normal scale and depth.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class upgrade_animation : MonoBehaviour {
	public GameObject star_0;
	public GameObject star_1;
	public GameObject star_2;
	public GameObject star_3;
	public GameObject star_4;
	public UISprite star_0_sprite;
	public UISprite star_1_sprite;
	public UISprite star_2_sprite;
	public UISprite star_3_sprite;
	public UISprite star_4_sprite;
	public GameObject maxed_button;
	public Transform blocker;
	public GameObject star_effect;
	private GameObject star_effect_spawn;
	public GameObject gun_effect; //(Gun starting effect)
	private GameObject gun_effect_spawn;
	/// <summary>
	/// The gun effect spawns at this transform's world position and rotation.
	/// </summary>
	public Transform gun_position;
	
	public virtual void Update () {
		if(Stuff.animate_star != -1){
			StartCoroutine(StarAnimation());
			// This reset must stay after StartCoroutine: the coroutine reads animate_star before
			// its first yield, so swapping the two lines would make every run match no case. A new
			// value set while a run is still going starts a second coroutine alongside it.
			Stuff.animate_star= -1;
		}
	}
	
	public virtual IEnumerator StarAnimation(){
		
		//(Blocker)
		blocker.localPosition = new Vector3(0, 0, -40);
	
		// Values outside 0 to 5 match no case; the blocker still shows for 0.35 s and the scales
		// and depths are still restored.
		switch(Stuff.animate_star){
			
			//(Upgradable)
			case 0:
				gun_effect_spawn= Instantiate(gun_effect, gun_position.position, gun_position.rotation) as GameObject;
			break;
			
			//(0)
			case 1:
				gun_effect_spawn= Instantiate(gun_effect, gun_position.position, gun_position.rotation) as GameObject;
			
				// The star is shrunk to 0 and raised to depth 30, above the others' 28, until the
				// end of the coroutine restores it.
				star_0.transform.localScale= new Vector2(0, 0);
				star_0_sprite.depth= 30;
				// Steps are 0.25 s apart: the sound plays at 0.25 s, the animation at 0.5 s and
				// the sparkle at 0.75 s, and with the final 0.35 s the blocker stays up for 1.1 s.
				yield return new WaitForSeconds(0.25f);
				audio.Play();
				yield return new WaitForSeconds(0.25f);
				star_0.GetComponent<Animation>().Play();
				yield return new WaitForSeconds(0.25f);
				star_effect_spawn= Instantiate(star_effect, star_0.transform.position, star_0.transform.rotation) as GameObject;
			break;
			
			//(1)
			case 2:
				gun_effect_spawn= Instantiate(gun_effect, gun_position.position, gun_position.rotation) as GameObject;
			
				star_1.transform.localScale= new Vector2(0, 0);
				star_1_sprite.depth= 30;
				yield return new WaitForSeconds(0.25f);
				audio.Play();
				yield return new WaitForSeconds(0.25f);
				star_1.GetComponent<Animation>().Play();
				yield return new WaitForSeconds(0.25f);
				star_effect_spawn= Instantiate(star_effect, star_1.transform.position, star_1.transform.rotation) as GameObject;
			break;
			
			//(2)
			case 3:
				gun_effect_spawn= Instantiate(gun_effect, gun_position.position, gun_position.rotation) as GameObject;
			
				star_2.transform.localScale= new Vector2(0, 0);
				star_2_sprite.depth= 30;
				yield return new WaitForSeconds(0.25f);
				audio.Play();
				yield return new WaitForSeconds(0.25f);
				star_2.GetComponent<Animation>().Play();
				yield return new WaitForSeconds(0.25f);
				star_effect_spawn= Instantiate(star_effect, star_2.transform.position, star_2.transform.rotation) as GameObject;
			break;
			
			//(3)
			case 4:
				gun_effect_spawn= Instantiate(gun_effect, gun_position.position, gun_position.rotation) as GameObject;
			
				star_3.transform.localScale= new Vector2(0, 0);
				star_3_sprite.depth= 30;
				yield return new WaitForSeconds(0.25f);
				audio.Play();
				yield return new WaitForSeconds(0.25f);
				star_3.GetComponent<Animation>().Play();
				yield return new WaitForSeconds(0.25f);
				star_effect_spawn= Instantiate(star_effect, star_3.transform.position, star_3.transform.rotation) as GameObject;
			break;
			
			//(4)
			case 5:
				gun_effect_spawn= Instantiate(gun_effect, gun_position.position, gun_position.rotation) as GameObject;
			
				star_4.transform.localScale= new Vector2(0, 0);
				// The last star also hides the maxed button, which reappears through its own
				// sequence below; the total run is 6 × 0.25 s + 0.35 s = 1.85 s.
				maxed_button.transform.localScale= new Vector2(0, 0);
				star_4_sprite.depth= 30;
				yield return new WaitForSeconds(0.25f);
				audio.Play();
				yield return new WaitForSeconds(0.25f);
				star_4.GetComponent<Animation>().Play();
				yield return new WaitForSeconds(0.25f);
				star_effect_spawn= Instantiate(star_effect, star_4.transform.position, star_4.transform.rotation) as GameObject;
				yield return new WaitForSeconds(0.25f);
				audio.Play();
				yield return new WaitForSeconds(0.25f);
				maxed_button.GetComponent<Animation>().Play();
				yield return new WaitForSeconds(0.25f);
				// The button's burst uses the gun effect prefab, and the instance is stored in
				// star_effect_spawn.
				star_effect_spawn= Instantiate(gun_effect, maxed_button.transform.position, maxed_button.transform.rotation) as GameObject;
			break;
		}
		
		// The restore step runs for every case, so the next upgrade starts from star scale 40,
		// button scale 1 and depth 28.
		yield return new WaitForSeconds(0.35f);
		star_0_sprite.depth= 28;
		star_1_sprite.depth= 28;
		star_2_sprite.depth= 28;
		star_3_sprite.depth= 28;
		star_4_sprite.depth= 28;
		star_0.transform.localScale= new Vector2(40, 40);
		star_1.transform.localScale= new Vector2(40, 40);
		star_2.transform.localScale= new Vector2(40, 40);
		star_3.transform.localScale= new Vector2(40, 40);
		star_4.transform.localScale= new Vector2(40, 40);
		maxed_button.transform.localScale= new Vector2(1, 1);
		
		//(Blocker)
		blocker.localPosition = new Vector3(-2000, 0, -40);
	}
}
