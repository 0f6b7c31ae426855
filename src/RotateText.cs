/*
 * Shows or hides every object in buttonobject at Start, depending on activateobjects. On any 2D
 * trigger entry it removes ImageGroup, plays audioClip where this object stands and shows those
 * objects again.
 */
using UnityEngine;
using UnityEngine.UI;

public class RotateText : MonoBehaviour
{
   
    public GameObject ImageGroup;
    
    public GameObject[] buttonobject;

    public bool activateobjects;
    
    public AudioClip audioClip;

    private void Start()
    {
      
        
        if (activateobjects == true)
        {
            foreach (var button in buttonobject)
            {

                button.SetActive(true);
            
            }
        }
        else
        {
            foreach (var button in buttonobject)
            {
                button.SetActive(false);
                
            }
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {

       
        if (other.gameObject.tag == "capsule")
        {
            // Unity destroys at frame end, so the steps below still run for a capsule.
            Destroy(gameObject);
        }
        Destroy(ImageGroup);
        AudioSource.PlayClipAtPoint(audioClip, transform.position);
        foreach (var button in buttonobject)

        {

            button.SetActive(true);

        }
    }
    

}
