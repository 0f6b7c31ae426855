/*
 * Enables or disables interaction on the level2 button; Score1 calls one of these every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Locklevel2 : MonoBehaviour
{

    public Button level2;

    public void openlevel()
    {
        level2.interactable = true;
    }

    public void closelevel()
    {
        level2.interactable = false;
    }
}
