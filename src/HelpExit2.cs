/*
 * Closes a help view by destroying helpClose and the six button objects in one call; Unity removes
 * them at the end of the current frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class HelpExit2 : MonoBehaviour
{
    public GameObject helpClose;
    public GameObject ButtonLi;
    public GameObject ButtonNa;
    public GameObject ButtonK;
    public GameObject ButtonRb;
    public GameObject ButtonCs;
    public GameObject ButtonFr;

    public void helpExit()
    {
        Destroy(helpClose);
        Destroy(ButtonLi);
        Destroy(ButtonNa);
        Destroy(ButtonK);
        Destroy(ButtonRb);
        Destroy(ButtonCs);
        Destroy(ButtonFr);
    }
}
