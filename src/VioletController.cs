/*
 * Makes violet visible or hidden at Start from activeviolet. BtnOnClick removes violetBall, turns
 * rotateImage and shows violet.
 */
using UnityEngine;

public class VioletController : MonoBehaviour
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



    public void BtnOnClick()
    {
        
        Destroy(this.violetBall);
        
        // Each click turns a further three degrees about z, clockwise in the usual 2D view, adding
        // to earlier turns.
        rotateImage.transform.Rotate(new Vector3(0, 0, -3));
        violet.SetActive(true);
      
    }
}
