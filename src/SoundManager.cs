using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public AudioClip[] sfx;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// id must be a valid index into sfx; PlayOneShot plays over any clip already sounding.
    /// </summary>
    public void playSFX(int id)
    {
        GetComponent<AudioSource>().PlayOneShot(sfx[id]);
    }

    public void stopSFX()
    {
        GetComponent<AudioSource>().Stop();
    }
}
