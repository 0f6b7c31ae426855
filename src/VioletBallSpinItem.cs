/*
 * Shows or hides violet at start per activeviolet; a click removes violetBall, tilts rotateImage
 * by -3 degrees about z and reveals violet.
 */
using UnityEngine;
using UnityEngine.UI;

public class VioletBallSpinItem : MonoBehaviour
{
    public GameObject violet;
    public bool activeviolet;
    public GameObject violetBall;
    public GameObject rotateImage;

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
    /// Rotation adds up: three clicks turn rotateImage -9 degrees.
    /// </summary>
    public void BtnOnClick()
    {
        Destroy(violetBall);
        rotateImage.transform.Rotate(new Vector3(0, 0, -3f));
        violet.SetActive(true);
    }
}
