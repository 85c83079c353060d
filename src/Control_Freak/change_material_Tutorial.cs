/*
 * Tints a character's materials with a skin colour its brain component picks, and once that brain
 * reports death switches them to a dissolve shader and raises the slice value each frame until it
 * passes 1. Awake caches the materials, Start saves textures and tints them, and Update swaps
 * shaders once and runs the dissolve.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class change_material_Tutorial : MonoBehaviour
{
	public Zombie_Brain_Tutorial zombiebrain;
	public Zombie_Dog_Brain zombie_brain_dog;
	public Shader dissolveShader;
	public Texture2D[] zombie_texture;
	public Texture2D dissolvePattern;
	public float dissolveSpeed = 0.1f;
	public float sliceAmount;
	public bool dissolve;
	public bool shaders_switched;
	public Material[] mat;
	public bool is_dog;
	public Color32[] skin_colors = new Color32[5];
	public Color32 puke_color;
	public Color32 burnt_color;
	public Color32 red_color;
	public bool no_random_colors;
	
	public void Awake()
	{
		// Per-instance material copies; the texture array is sized to match so index i pairs with
		// material i.
		mat = renderer.materials;
		zombie_texture = new Texture2D[mat.Length];
		
		zombiebrain = transform.root.GetComponent("Zombie_Brain_Tutorial") as Zombie_Brain_Tutorial;
	}
	
	// Use this for initialization
	public IEnumerator Start ()
	{
    	if (no_random_colors == false)
    	{
    		skin_colors[0] = new Color32(180,169,158,255); //grey
    		skin_colors[1] = new Color32(158,180,158,255); //green
    		skin_colors[2] = new Color32(132,158,172,255); //blue
    		skin_colors[3] = new Color32(163,151,132,255); //brown
    		skin_colors[4] = new Color32(180,176,158,255); //pale
    		
    		yield return new WaitForSeconds(0.1f);
    		
    		for (int i = 0; i < mat.Length; i++)
			{
				zombie_texture[i] = (Texture2D) mat[i].mainTexture;
				// The brain's random_skincolor_select indexes skin_colors, so it must stay in the
				// range 0 to 4.
				if (is_dog == true)
    			mat[i].color = skin_colors[zombie_brain_dog.random_skincolor_select];
    			
    			else
				mat[i].color = skin_colors[zombiebrain.random_skincolor_select];
			}
    	}
    	
    	yield return new WaitForSeconds(0.15f);
	}

	public void SwitchShaders()
	{
		
		for (int i = 0; i < mat.Length; i++)
		{
			mat[i].shader = dissolveShader;
			// Re-sets each saved main texture after the shader swap.
			mat[i].SetTexture("_MainTex", zombie_texture[i]);
			mat[i].SetTexture("_SliceGuide", dissolvePattern);
		}
		
		dissolve = true;
	}
    
    // Update is called once per frame
    public virtual void Update ()
    {
    	if (is_dog == true)
    	{
    	
    		if (zombie_brain_dog.is_dead && shaders_switched == false)
		    {	
		  		shaders_switched = true;
		    	SwitchShaders();
		    }
		}
		
		else
		{
			if (zombiebrain.is_dead && shaders_switched == false)
		    {	
		  		shaders_switched = true;
		    	SwitchShaders();
		    }
		}
    	
    	if (dissolve)
    	{  
    		for (int i = 0; i < mat.Length; i++)
			{
				// sliceAmount is added once per material per frame, so it rises faster with more
				// materials. Sin(0.9) is about 0.783, so the value passes 1 once sliceAmount
				// exceeds about 0.958: roughly 9.6 seconds at speed 0.1 with one material, 4.8
				// with two.
				sliceAmount += Time.deltaTime * dissolveSpeed;
    			mat[i].SetFloat("_SliceAmount", 0.25f + Mathf.Sin(0.9f) * sliceAmount);
    			if (mat[i].GetFloat("_SliceAmount") > 1)
    			dissolve = false;
			}
    	}
    }
    
    public void Main(){}
}
