/*
 * Tints a zombie's or zombie dog's materials after spawn and dissolves them once its brain reports
 * death. Awake picks the brain type from the root name. Start, as a timed coroutine, records each
 * material's texture and applies a puke, random skin, burnt or red colour. Update watches is_dead,
 * switches every material to the dissolve shader once, and then raises _SliceAmount each frame
 * until it passes 1.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class change_material : MonoBehaviour
{
	public Zombie_Brain zombiebrain;
	public Zombie_Dog_Brain zombie_brain_dog;
	public Texture2D[] zombie_texture;
	public Texture2D dissolvePattern;
	public float dissolveSpeed = 0.1f;
	public float sliceAmount;
	public bool dissolve;
	public bool shaders_switched;
	public Material[] mat;
	public bool is_dog;
	/// <summary>
	/// Five tints, so the brain's random_skincolor_select must be between 0 and 4.
	/// </summary>
	public Color32[] skin_colors = new Color32[5];
	public Color32 puke_color;
	public Color32 burnt_color;
	public Color32 red_color;
	public Shader dissolveShader;
	public bool no_random_colors;
	public virtual void Awake()
	{
		mat = ((Material[])((Component)this).renderer.materials);
		zombie_texture = new Texture2D[((System.Array)mat).Length];
		// The root name must be at least 13 characters long, or Substring throws. A dog is
		// detected by "dog" at index 10.
		if (((UnityEngine.Object)((Component)this).transform.root).name.Substring(10, 3) == "dog")
		{
			is_dog = true;
			zombie_brain_dog = ((Zombie_Dog_Brain)((Component)((Component)this).transform.root).GetComponent(typeof(Zombie_Dog_Brain)));
		}
		else
		{
			zombiebrain = ((Zombie_Brain)((Component)((Component)this).transform.root).GetComponent(typeof(Zombie_Brain)));
		}
	}

	public virtual IEnumerator Start()
	{
		if (!is_dog)
		{
			if (zombiebrain.is_puker)
			{
				no_random_colors = true;
				puke_color = new Color32((byte)100, (byte)178, (byte)46, (byte)255);
				// The colour is set in the loop's step, after each texture is recorded, so every
				// material gets tinted.
				for (int i = 0; i < ((System.Array)mat).Length; mat[i].color = puke_color, i++)
				{
					zombie_texture[i] = ((Texture2D)mat[i].mainTexture);
				}
			}
			else if (zombiebrain.is_boss)
			{
				for (int i = 0; i < ((System.Array)mat).Length; i++)
				{
					zombie_texture[i] = ((Texture2D)mat[i].mainTexture);
				}
			}
		}
		// Pukers skip the random skin tint, but bosses keep it. The tint waits 0.1 s before
		// reading the brain's choice.
		if (!no_random_colors)
		{
			skin_colors[0] = new Color32((byte)180, (byte)169, (byte)158, (byte)255);
			skin_colors[1] = new Color32((byte)158, (byte)180, (byte)158, (byte)255);
			skin_colors[2] = new Color32((byte)132, (byte)158, (byte)172, (byte)255);
			skin_colors[3] = new Color32((byte)163, (byte)151, (byte)132, (byte)255);
			skin_colors[4] = new Color32((byte)180, (byte)176, (byte)158, (byte)255);
			yield return new WaitForSeconds(0.1f);
			for (int i = 0; i < ((System.Array)mat).Length; i++)
			{
				zombie_texture[i] = ((Texture2D)mat[i].mainTexture);
				if (is_dog)
				{
					mat[i].color = skin_colors[zombie_brain_dog.random_skincolor_select];
				}
				else
				{
					mat[i].color = skin_colors[zombiebrain.random_skincolor_select];
				}
			}
		}
		if (!is_dog)
		{
			// Burnt and red colours are applied 0.15 s later and overwrite the skin tint. If both
			// flags are set, red is applied last.
			yield return new WaitForSeconds(0.15f);
			if (zombiebrain.is_burnt)
			{
				no_random_colors = true;
				// Integer Random.Range excludes its maximum, so each channel ends up between 30
				// and 35.
				burnt_color = new Color32((byte)UnityEngine.Random.Range(30, 36), (byte)UnityEngine.Random.Range(30, 36), (byte)UnityEngine.Random.Range(30, 36), (byte)255);
				for (int i = 0; i < ((System.Array)mat).Length; mat[i].color = burnt_color, i++)
				{
					zombie_texture[i] = ((Texture2D)mat[i].mainTexture);
				}
			}
			if (zombiebrain.is_red)
			{
				no_random_colors = true;
				red_color = new Color32((byte)255, (byte)25, (byte)25, (byte)255);
				for (int i = 0; i < ((System.Array)mat).Length; mat[i].color = red_color, i++)
				{
					zombie_texture[i] = ((Texture2D)mat[i].mainTexture);
				}
			}
		}
	}

	public virtual void SwitchShaders()
	{
		for (int i = 0; i < ((System.Array)mat).Length; i++)
		{
			mat[i].shader = dissolveShader;
			// Rebinds the texture recorded in Start to the dissolve shader's main texture slot.
			mat[i].SetTexture("_MainTex", zombie_texture[i]);
			mat[i].SetTexture("_SliceGuide", dissolvePattern);
		}
		dissolve = true;
	}

	public virtual void Update()
	{
		if (is_dog)
		{
			// shaders_switched makes sure the shader swap runs only once.
			if (zombie_brain_dog.is_dead && !shaders_switched)
			{
				shaders_switched = true;
				SwitchShaders();
			}
		}
		else if (zombiebrain.is_dead && !shaders_switched)
		{
			shaders_switched = true;
			SwitchShaders();
		}
		if (dissolve)
		{
			for (int i = 0; i < ((System.Array)mat).Length; i++)
			{
				// sliceAmount grows once per material per frame, so the dissolve speeds up with
				// more materials. Since sin(0.9) is about 0.783, _SliceAmount passes 1 once
				// sliceAmount exceeds about 0.958. At speed 0.1 that takes about 9.6 s for one
				// material and 4.8 s for two.
				sliceAmount += (Time.deltaTime * dissolveSpeed);
				mat[i].SetFloat("_SliceAmount", 0.25f + Mathf.Sin(0.9f) * sliceAmount);
				if (mat[i].GetFloat("_SliceAmount") > 1f)
				{
					// Stops as soon as any material passes 1, and the last values stay set.
					dissolve = false;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
