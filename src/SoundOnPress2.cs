/*
 * Calling SoundOnPress1 plays audioClip once at this object's current position.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SoundOnPress2 : MonoBehaviour
{
    public AudioClip audioClip;
    public void SoundOnPress1()
    {
        AudioSource.PlayClipAtPoint(audioClip, transform.position);
    }
}
