/*
 * Shows or hides violet at start according to activeviolet, and a button click removes violetBall,
 * tilts rotateImage by -3 degrees and reveals violet.
 */
using UnityEngine;
using UnityEngine.UI;

public class Lanthanoids : MonoBehaviour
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
    /// Violet ends up shown after any click, whatever activeviolet was set to.
    /// </summary>
    public void BtnOnClick()
    {
        Destroy(violetBall);
        rotateImage.transform.Rotate(new Vector3(0, 0, -3f));
        violet.SetActive(true);
    }
}
