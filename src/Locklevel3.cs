/*
 * Enables or disables interaction on the level3 button; Score2 calls one of these every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Locklevel3 : MonoBehaviour
{

    public Button level3;

    public void openlevel()
    {
        level3.interactable = true;
    }

    public void closelevel()
    {
        level3.interactable = false;
    }
}
