/*
 * Runs a Unity scene's menu and game panels and shows ads through StartAppWrapper. Awake
 * initializes the wrapper and preloads an ad, so both happen before Start adds a top banner and
 * shows the splash. Menu and GameUI each take a GameObject and branch on its name. Reklam counts
 * game actions and shows the preloaded ad on every fifth one.
 */
using StartApp;

using UnityEngine;

public class GameManager : MonoBehaviour {

    public GameObject pokeBallPrefab;
    public GameObject pokeBallSpawn;
    public int aktifPoke;
    public GameObject[] pokemons;
    public GameObject menuPanel;
    public GameObject gamePanel;
    // Use this for initialization
    void Awake()
    {
        StartAppWrapper.init();
        StartAppWrapper.loadAd();
    }
    void Start () {
        StartAppWrapper.addBanner(
            StartAppWrapper.BannerType.AUTOMATIC,
            StartAppWrapper.BannerPosition.TOP
       );
        StartAppWrapper.showSplash();
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    public int reklamSayac = 1;
    private void Reklam()
    {
        // reklamSayac starts at 1, so the first call makes it 2. The fourth call reaches 5 and
        // shows an ad, then every fifth call after that does too.
        reklamSayac++;
        if (reklamSayac % 5 ==0)
        {
            StartAppWrapper.showAd();
            StartAppWrapper.loadAd();
        }
    }
    private void GameUI(GameObject g)
    {
        switch (g.name)
        {
          case "PokeBall":
                Reklam();
                // The spawn object's position and rotation place each new ball.
                Instantiate(pokeBallPrefab, pokeBallSpawn.gameObject.transform.position, pokeBallSpawn.gameObject.transform.rotation);
                break;
            case "ChangePoke":
                Reklam();
                // Hides the current entry before advancing, so only one stays active.
                pokemons[aktifPoke].gameObject.SetActive(false);
                
                // Wraps after index 23, so pokemons needs at least 24 entries.
                if (aktifPoke == 23)
                {
                    aktifPoke = 0;
                }
                else
                {
                    aktifPoke ++;
                }
                pokemons[aktifPoke].gameObject.SetActive(true);
                break;
        }
    }
    private void Menu(GameObject g)
    {
        switch (g.name)
        {
            case "Play":
                // Each showAd is followed by loadAd, so the next show has an ad ready.
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                menuPanel.SetActive(false);
                gamePanel.SetActive(true);
                break;
            case "Rate":
                Application.OpenURL("market://details?id=" + "com.dalvetro.catchanimallsimulation.animalballtutorial");
                break;
            case "More":
                StartAppWrapper.showAd();
                StartAppWrapper.loadAd();
                break;
            case "Cross":
                Application.OpenURL(CrossAd.feedText);
                break;
        }
    }
}
