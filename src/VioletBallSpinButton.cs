/*
 * Shows or hides violet at start per activeviolet; a click removes violetBall, tilts rotateImage
 * by -3 degrees about z and reveals violet.
 */
using UnityEngine;
using UnityEngine.UI;

public class VioletBallSpinButton : MonoBehaviour
{
    public GameObject violet;
    public bool activeviolet;
    public GameObject violetBall;
    public GameObject rotateImage;
    // Start is called before the first frame update
    void Start()
    {
        if (activeviolet == true)
        {
            violet.SetActive(true);
        }
        else
        {
            violet.SetActive(false);
        }
    }
    /// <summary>
    /// Each call rotates from the current angle, so ten calls leave rotateImage at -30 degrees.
    /// </summary>
    public void BtnOnClick()
    {
        Destroy(violetBall);
        rotateImage.transform.Rotate(new Vector3(0, 0, -3f));
        violet.SetActive(true);
    }
}
