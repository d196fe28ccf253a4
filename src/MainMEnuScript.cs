/*
 * Keeps the main menu's sound toggle in step with a saved setting. Awake reads the "Sound"
 * preference, storing it as on when absent, then shows the matching on or off button and sets the
 * global listener volume. SoundSet applies a new choice the same way and saves it. Enabling the
 * menu asks the shared ad script for a banner.
 */
using UnityEngine;

public class MainMEnuScript : MonoBehaviour
{
    //SoundButtons
    public GameObject SoundOn, SoundOff;
    private bool sounds;

    private void OnEnable()
    {
        GoogleMobileAdsScript.Instance.ShowBannerAds();
    }
    //Loading SoundsSetting from Saved File
    private void Awake()
    {
        // On first launch, storing 1 here makes the check below take the on branch.
        if (!PlayerPrefs.HasKey("Sound"))
        {
            PlayerPrefs.SetInt("Sound", 1);
            PlayerPrefs.SetInt("PlayerVolume", 1);
            SoundOn.SetActive(true);
            SoundOff.SetActive(false);
            sounds = true;
        }
        // A stored value other than 1 or 0 matches neither branch, leaving the buttons and volume
        // unchanged.
        if (PlayerPrefs.GetInt("Sound") == 1)
        {
            sounds = true;
            SoundOn.SetActive(true);
            SoundOff.SetActive(false);
            AudioListener.volume = 1;
            PlayerPrefs.SetInt("PlayerVolume", 1);

        }
        else if (PlayerPrefs.GetInt("Sound") == 0)
        {
            SoundOn.SetActive(false);
            SoundOff.SetActive(true);
            AudioListener.volume = 0;
            PlayerPrefs.SetInt("PlayerVolume", 0);
            sounds = false;
        }
    }

    //Sounds
    public void SoundSet(bool on)
    {
        // Both preferences are written with the same value, 1 for on and 0 for off.
        if (on)
        {
            SoundOn.SetActive(true);
            SoundOff.SetActive(false);
            AudioListener.volume = 1;
            PlayerPrefs.SetInt("PlayerVolume", 1);
            PlayerPrefs.SetInt("Sound", 1);
        }
        else
        {
            SoundOn.SetActive(false);
            SoundOff.SetActive(true);
            AudioListener.volume = 0;
            PlayerPrefs.SetInt("PlayerVolume", 0);
            PlayerPrefs.SetInt("Sound", 0);
        }
    }
}
