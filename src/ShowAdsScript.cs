using UnityEngine;

//Interstaital Ads are working here
public class ShowAdsScript : MonoBehaviour
{
    /// <summary>
    /// Runs on every enable, so each appearance requests an interstitial.
    /// </summary>
    private void OnEnable()
    {
        GoogleMobileAdsScript.Instance.ShowInterstitial();
    }
}
