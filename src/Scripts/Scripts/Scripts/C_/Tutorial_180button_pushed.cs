/*
 * Sets the button180_clicked flag on the linked Tutorial_Control_ZO when OnClick runs; nothing
 * here resets it.
 */
using UnityEngine;

[System.Serializable]
public class Tutorial_180button_pushed : MonoBehaviour
{
    public Tutorial_Control_ZO tutorial_control;

    public Tutorial_180button_pushed()
    {
    }

    public void Start()
    {
    }

    public void OnClick()
    {
        // Throws a NullReferenceException if tutorial_control was never assigned.
        this.tutorial_control.button180_clicked = true;
    }

    public void Main()
    {
    }
}
