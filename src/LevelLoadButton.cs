/*
 * On click, destroys the assigned violetBall object, then loads the scene whose name is stored in
 * leveToLoad.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelLoadButton : MonoBehaviour
{

    public string leveToLoad;
    public bool activeviolet= false;
    public GameObject violetBall;
    public GameObject rotateImage;


    public void BtnOnClick()
    {
        
        Destroy(violetBall);
        Application.LoadLevel(leveToLoad);
    }

}
