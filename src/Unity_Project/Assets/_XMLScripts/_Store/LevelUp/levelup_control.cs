/*
 * When Stuff.is_levelup is set, clears it and runs a coroutine that plays the button and store
 * panel animations and picks a store tab and two scroll offsets for the player's level. The tab
 * goes into Stuff.current_button and the offsets into two fields. Half a second later, the
 * coroutine reads those values back and scrolls that tab's panel and its clip window. Shared Stuff
 * flags for tab switching and the back button are set before the wait.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class levelup_control : MonoBehaviour {

    public GameObject panel_buttons;
    public GameObject panel_store;
    /// <summary>
    /// Each Transform/UIPanel pair belongs to one tab: the Transform's local y and the panel's
    /// clipRange y are moved together.
    /// </summary>
    public Transform gun_panel;
    public UIPanel gun_panel_clipping;
    public Transform armor_panel;
    public UIPanel armor_panel_clipping;
    public Transform helmet_panel;
    public UIPanel helmet_panel_clipping;
    /// <summary>
    /// Local y the chosen tab's panel is moved to. The gun levels 2 to 7 step by 160 (467.5, 627.5,
    /// 787.5, ...).
    /// </summary>
    public float selected_item_transform;
    /// <summary>
    /// Clip y paired with selected_item_transform. In every case shown, the two sum to about -72.5,
    /// e.g. 467.4998 + -539.9999.
    /// </summary>
    public float selected_item_clipping;

	// Use this for initialization
	public virtual void Start () {
        // Cleared before starting, so a later Start of this component won't replay the reveal
        // unless the flag is set again.
        if (Stuff.is_levelup)
        {
            Stuff.is_levelup = false;
            StartCoroutine(ShowLevelup_Item());
        }
    }
	
	public virtual IEnumerator ShowLevelup_Item () {
        // Both animations start at once; the panel move waits 0.5 s below.
        panel_buttons.animation.Play();
        panel_store.animation.Play();
        // A level outside 2..20 matches no branch. current_button then keeps its earlier value and
        // the two offsets keep whatever they held.
        int level = Stuff.player_level;
        if (level == 2)
        {
			Stuff.current_button = "button_guns";
            selected_item_transform = 467.4998f;
            selected_item_clipping = -539.9999f;
        }
        else if (level == 3)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 627.4999f;
            selected_item_clipping = -700;
        }
        else if (level == 4)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 787.4999f;
            selected_item_clipping = -860;
        }
        else if (level == 5)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 947.4998f;
            selected_item_clipping = -1020;
        }
        else if (level == 6)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 1107.5f;
            selected_item_clipping = -1180;
        }
        else if (level == 7)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 1267.5f;
            selected_item_clipping = -1340;
        }
        else if (level == 8)
        {
            // Level 8 picks the armor tab, so 947.5004 is applied to armor_panel, not gun_panel.
            Stuff.current_button = "button_armor";
            selected_item_transform = 947.5004f;
            selected_item_clipping = -1020;
        }
        else if (level == 9)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 1427.5f;
            selected_item_clipping = -1500;
        }
        else if (level == 10)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 1587.5f;
            selected_item_clipping = -1660;
        }
        else if (level == 11)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 1747.5f;
            selected_item_clipping = -1820;
        }
        else if (level == 12)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 1907.5f;
            selected_item_clipping = -1980;
        }
        else if (level == 13)
        {
            Stuff.current_button = "button_armor";
            selected_item_transform = 1267.5f;
            selected_item_clipping = -1340;
        }
        else if (level == 14)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 2067.5f;
            selected_item_clipping = -2140;
        }
        else if (level == 15)
        {
            Stuff.current_button = "button_armor";
            selected_item_transform = 1427.5f;
            selected_item_clipping = -1500;
        }
        else if (level == 16)
        {
            // Level 16 is the only case that selects the helmets tab.
            Stuff.current_button = "button_helmets";
            selected_item_transform = 2227.5f;
            selected_item_clipping = -2300;
        }
        else if (level == 17)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 2227.5f;
            selected_item_clipping = -2300;
        }
        else if (level == 18)
        {
            Stuff.current_button = "button_armor";
            selected_item_transform = 1587.5f;
            selected_item_clipping = -1660;
        }
        else if (level == 19)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 2387.5f;
            selected_item_clipping = -2460;
        }
        else if (level == 20)
        {
            Stuff.current_button = "button_guns";
            selected_item_transform = 2547.5f;
            selected_item_clipping = -2620;
        }
        // Set before the 0.5 s wait, so they already hold these values while the animations run.
        Stuff.switched_button = true;
        Stuff.store_back_button = "Panel_buttons";
        Stuff.back_button_set = false;
        yield return new WaitForSeconds(0.5f);

        // The tab is read back from Stuff.current_button after the wait, so a change during the
        // wait decides which panel moves. A value matching no branch moves nothing.
        string switched = Stuff.current_button;
        if (switched == "button_guns")
        {
            // Move the "selected item"
            Vector3 size = gun_panel.localPosition;
            // Vector3 is a struct, so the copy is edited and assigned back. Only y changes; e.g.
            // level 4 sets gun_panel y to 787.4999 and leaves x and z as they were.
            float item_y = size.y = selected_item_transform;
            gun_panel.localPosition = size;

            // Move the clipping
            Vector4 size_clip = gun_panel_clipping.clipRange;
            // Only clipRange.y changes. Because the panel y and clip y sum to about -72.5 in every
            // case, the clip window follows the moved panel (e.g. 787.4999 with -860).
            float clip = size_clip.y = selected_item_clipping;
            gun_panel_clipping.clipRange = size_clip;
        }
        else if (switched == "button_armor")
        {
            // Move the "selected item"
            Vector3 size2 = armor_panel.localPosition;
            // Same move as the guns branch, applied to armor_panel and its clip; e.g. level 13
            // gives 1267.5 and -1340.
            float item_y2 = size2.y = selected_item_transform;
            armor_panel.localPosition = size2;

            // Move the clipping
            Vector4 size_clip2 = armor_panel_clipping.clipRange;
            float clip2 = size_clip2.y = selected_item_clipping;
            armor_panel_clipping.clipRange = size_clip2;
        }
        else if (switched == "button_helmets")
        {
            // Move the "selected item"
            Vector3 size3 = helmet_panel.localPosition;
            // Same move for the helmets tab, used only at level 16: 2227.5 and -2300.
            float item_y3 = size3.y = selected_item_transform;
            helmet_panel.localPosition = size3;

            // Move the clipping
            Vector4 size_clip3 = helmet_panel_clipping.clipRange;
            float clip3 = size_clip3.y = selected_item_clipping;
            helmet_panel_clipping.clipRange = size_clip3;
        }
    }
	
	public virtual void Main () {
	}
}
