/*
 * Holds inspector-assigned audio sources for the game's sound effects and music, and keeps
 * background music in step with the saved "Sound" setting (1 plays, 0 pauses), checked once at
 * start and again whenever BGMusicCheck is called. Pressing Delete wipes all saved preferences.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{

    public AudioSource[] StarCollect;
    public AudioSource[] Result;
    public AudioSource[] Magnet;
    public AudioSource[] Rocket;
    public AudioSource[] RopeBreak;
    public AudioSource[] Pump;
    public AudioSource RopeCatch;
    public AudioSource Teleport;
    public AudioSource FlyingFruit;
    public AudioSource BubblePop;
    public AudioSource BubbleCollect;
    public AudioSource Bounce;
    public AudioSource FruitBreak;
    public AudioSource ChainCut;
    public AudioSource DiscoMusic;
    public AudioSource Explosion;
    public AudioSource Fan1_4;
    public AudioSource Fan1_2;
    public AudioSource Fan3_4;
    public AudioSource BGMusic;
    public AudioSource Bubbles;
    public AudioSource FreezeUp;
    public AudioSource FreezeDown;
    public AudioSource Tap;
    public AudioSource Squirrel;
    public AudioSource Transition;
    public AudioSource Stickman;

    // Start is called before the first frame update
    void Start()
    {
        // The isPlaying checks keep Play from restarting a track already playing. A missing
        // "Sound" key reads as 0, which pauses.
        if (PlayerPrefs.GetInt("Sound") == 1 && !BGMusic.isPlaying)
        {
            BGMusic.Play();
        }
        else if (PlayerPrefs.GetInt("Sound") == 0 && BGMusic.isPlaying)
        {
            BGMusic.Pause();
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Delete))
        {
           // This also clears "Sound", so later checks read 0 and pause the music.
           PlayerPrefs.DeleteAll();
           print("PlayerPrefs Deleted");
        }
    }


    public void BGMusicCheck()
    {
        // With no isPlaying check, Play restarts a playing track from the beginning. Values other
        // than 0 or 1 leave it unchanged.
        if (PlayerPrefs.GetInt("Sound") == 1)
        {
            BGMusic.Play();
        }
        else if (PlayerPrefs.GetInt("Sound") == 0)
        {
            BGMusic.Pause();
        }
    }
}
