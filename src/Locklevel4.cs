/*
 * Enables or disables interaction on the level4 button; Score3 calls one of these every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class Locklevel4 : MonoBehaviour
{

    public Button level4;

    public void openlevel()
    {
        level4.interactable = true;
    }

    public void closelevel()
    {
        level4.interactable = false;
    }
}
