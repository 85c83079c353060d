/*
 * Immediate-mode demo panel with one small button per blood effect prefab. Each OnGUI pass applies
 * the skin, draws a title and tests eleven 20-pixel buttons. The buttons carry no text, only a
 * tooltip name, and a click spawns the matching prefab. The pass ends by printing the hovered
 * button's tooltip at the bottom of the screen. Buttons sit in two rows at y 40 and 70, spaced 30
 * pixels apart starting from x 10.
 */
using System;
[Serializable]
public class SampleSceneGUI : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Applied at the start of every OnGUI pass, so all the controls below use this skin.
    /// </summary>
    public UnityEngine.GUISkin mySkin;
    /// <summary>
    /// Effect prefabs in button order: effect01 to effect07 fill the first row, and effect08 to
    /// effect11 fill the second.
    /// </summary>
    public UnityEngine.GameObject effect01;
    public UnityEngine.GameObject effect02;
    public UnityEngine.GameObject effect03;
    public UnityEngine.GameObject effect04;
    public UnityEngine.GameObject effect05;
    public UnityEngine.GameObject effect06;
    public UnityEngine.GameObject effect07;
    public UnityEngine.GameObject effect08;
    public UnityEngine.GameObject effect09;
    public UnityEngine.GameObject effect10;
    public UnityEngine.GameObject effect11;
    public SampleSceneGUI()
    {
    }
    public virtual void OnGUI()
    {
        UnityEngine.GUI.skin = mySkin;
        UnityEngine.GUI.Label(new UnityEngine.Rect(((float)70), ((float)10), ((float)200), ((float)30)), "FT_BloodEffect_Vol01");
        // GUI.Button returns true only in the pass that handles the click. One click therefore
        // spawns one copy, even though OnGUI runs several times per frame.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)10), ((float)40), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Explosion")))
        {
            // Spawns at the world origin, raised to a height set per effect, with no rotation.
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect01, new UnityEngine.Vector3(((float)0), 1.1f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)40), ((float)40), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_FallDown")))
        {
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect02, new UnityEngine.Vector3(((float)0), 2.1f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)70), ((float)40), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Myst_Cone")))
        {
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect03, new UnityEngine.Vector3(((float)0), 1.5f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)100), ((float)40), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Myst_Sphere")))
        {
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect04, new UnityEngine.Vector3(((float)0), 1.5f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)130), ((float)40), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Object")))
        {
            // This effect spawns at ground level rather than raised.
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect05, new UnityEngine.Vector3(((float)0), ((float)0), ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)160), ((float)40), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Splash_Cone")))
        {
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect06, new UnityEngine.Vector3(((float)0), 1.5f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)190), ((float)40), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Splash_Sphere")))
        {
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect07, new UnityEngine.Vector3(((float)0), 1.5f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        // The second row starts again at x 10, 30 pixels below the first row.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)10), ((float)70), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Splash01")))
        {
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect08, new UnityEngine.Vector3(((float)0), 1.5f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)40), ((float)70), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Splash02")))
        {
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect09, new UnityEngine.Vector3(((float)0), 1.5f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)70), ((float)70), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Splash03")))
        {
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect10, new UnityEngine.Vector3(((float)0), 1.5f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((float)100), ((float)70), ((float)20), ((float)20)), new UnityEngine.GUIContent((string)string.Empty, (string)"Blood_Splash04")))
        {
            // Uses the lowest raised spawn height, 0.5.
            UnityEngine.Object.Instantiate((UnityEngine.Object)effect11, new UnityEngine.Vector3(((float)0), 0.5f, ((float)0)), UnityEngine.Quaternion.Euler(((float)0), ((float)0), ((float)0)));
        }
        // GUI.tooltip holds the tooltip of the control under the mouse. This label therefore names
        // whichever button is hovered, drawn 30 pixels above the bottom edge.
        UnityEngine.GUI.Label(new UnityEngine.Rect(((float)10), ((float)(UnityEngine.Screen.height - 30)), ((float)200), ((float)30)), UnityEngine.GUI.tooltip);
    }
    public virtual void Main()
    {
    }
}
