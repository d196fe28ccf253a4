/*
 * Runs the scripts through the stub engine and checks saved preferences, volume, sound objects and
 * ad requests. xUnit builds a new instance for each test, so the preferences are cleared every
 * time, but the ad singleton keeps its fields across tests, so tests reset or compare them.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    readonly GoogleMobileAdsScript ads = GoogleMobileAdsScript.Instance;

    public GameTests() => PlayerPrefs.DeleteAll();

    [Fact]
    public void FirstStartOfTheMenuSavesSoundOnAndAsksForTheBanner()
    {
        ads.bannerShown = false;
        var menu = Scene.Menu();
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
        Assert.True(menu.SoundOn.activeSelf);
        Assert.Equal(1f, AudioListener.volume);
        Assert.True(ads.bannerShown);
    }

    [Fact]
    public void SoundTurnedOffInTheMenuStaysOffAtTheNextStart()
    {
        // The off setting saved by the first menu must be read back by a second, fresh menu.
        Scene.Menu().SoundSet(false);
        var menu = Scene.Menu();
        Assert.True(menu.SoundOff.activeSelf);
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerVolume"));
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void GameScreenAppliesTheSavedVolumeAndDestroysTheAds(int volume)
    {
        PlayerPrefs.SetInt("PlayerVolume", volume);
        ads.bannerShown = true;
        var game = Scene.Game();
        Assert.Equal(volume, AudioListener.volume);
        Assert.Equal(volume == 1, game.sounddd.activeSelf);
        Assert.False(ads.bannerShown);
    }

    [Fact]
    public void EachActivationOfThePauseScreenAsksForAnInterstitial()
    {
        // Read first because earlier tests may have raised the count; the test expects one request
        // when the script is added to the active object and one when it is reactivated.
        var shown = ads.interstitialsShown;
        var pause = new GameObject("Pause");
        pause.AddComponent<ShowAdsScript>();
        pause.SetActive(false);
        pause.SetActive(true);
        Assert.Equal(shown + 2, ads.interstitialsShown);
    }

    [Fact]
    public void VehicleListLoadsOnePrefabPerVehicle()
    {
        Scene.Open<VehicleList>("Vehicles");
        Assert.Equal(System.Enum.GetNames<VehicleList.Vehicle_List>(),
            System.Array.ConvertAll(VehicleList.Instance.playerCars, car => car.name));
    }
}
