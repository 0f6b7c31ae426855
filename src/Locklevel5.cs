/*
 * Enables or disables interaction on the level5 button; Score4 calls one of these every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Locklevel5 : MonoBehaviour
{

    public Button level5;

    public void openlevel()
    {
        level5.interactable = true;
    }

    public void closelevel()
    {
        level5.interactable = false;
    }
}
