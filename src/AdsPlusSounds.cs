/*
 * On each enable, applies the saved volume flag to global audio and the sounddd object, then calls
 * RestroyAds on the ads singleton.
 */
using UnityEngine;
using UnityEngine.UI;
     
public class AdsPlusSounds : MonoBehaviour
{
    public GameObject sounddd;
    void OnEnable()
    {
        print(PlayerPrefs.GetInt("PlayerVolume"));
        // Only a stored 1 unmutes; an unset key reads as 0, so audio starts muted.
        if (PlayerPrefs.GetInt("PlayerVolume") == 1)
        {
            AudioListener.volume = 1;
            sounddd.SetActive(true);
        }
        else
        {
            sounddd.SetActive(false);
            AudioListener.volume = 0;
        }
      GoogleMobileAdsScript.Instance.RestroyAds();
     }
}
