/*
 * Sets each object in buttonobject visible or hidden at start from activateobjects; when a 2D
 * trigger is entered it removes ImageGroup, plays audioClip here, shows every button and loads the
 * scene named leveToLoad.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class RotateTextFinal : MonoBehaviour
{

    public GameObject ImageGroup;
    public GameObject[] buttonobject;
    public bool activateobjects;
    public AudioClip audioClip;
    public string leveToLoad;

    void Start()
    {
        if (activateobjects == true)
        {
            foreach (GameObject button in buttonobject)
                button.SetActive(true);
        }
        else
        {
            foreach (GameObject button in buttonobject)
                button.SetActive(false);
        }
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        // Only a collider tagged capsule removes this object, and since Destroy waits for the
        // frame's end, the steps below still run for it and for any other collider.
        if (other.gameObject.tag == "capsule")
        {
            Destroy(this.gameObject);
        }
        Destroy(ImageGroup);
        AudioSource.PlayClipAtPoint(audioClip, transform.position);

        foreach (GameObject button in buttonobject)
            button.SetActive(true);
        Application.LoadLevel(leveToLoad);

    }
}
