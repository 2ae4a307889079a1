/*
 * Runs the flag-selection menu scene. Start signs in to Google Play Games, shows the saved total
 * score, lays out 40 flag buttons in a row 180 units apart, and enlarges and frames the saved
 * flag. It then sets the matching team name and shows a banner ad. Picking a flag saves its index
 * to PlayerPrefs, rescales the buttons, moves a frame onto it and sets IcerikHareket so Update
 * scrolls the row. The play button hides the panels and starts an async scene load whose progress
 * Update shows on a scrollbar. Static fields carry the team name, sound state and PcBayrakSec
 * across scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Diagnostics;
using GoogleMobileAds.Api;


public class Tiklama : MonoBehaviour {

    public GameObject Icerik;
    public GameObject Cerceve;
    public GameObject BilgilendirmePaneli;

    public Text TakimAdi,ToplamPuan;

    /// <summary>
    /// Selected flag index, 0 to 39, mirrored from the PlayerPrefs key BayrakNo. It indexes
    /// BayrakButon, picks the team name and sets the scroll target.
    /// </summary>
    int hafizaBayrakNo;
    /// <summary>
    /// Is 1 while Update is moving Icerik toward the selected flag, and 0 once it has arrived.
    /// </summary>
    int IcerikHareket = 0;
    /// <summary>
    /// Icerik's x at Start. Every scroll target is measured from this value, not from the current
    /// position.
    /// </summary>
    float IcerikIlkPozisyonX;

    /// <summary>
    /// Filled by BayraklariSirala from scene objects found by name. The layout loop and the name
    /// switch both assume exactly 40 entries.
    /// </summary>
    public GameObject[] BayrakButon = new GameObject[40];

    /// <summary>
    /// Scale given to the selected flag. Every other flag is reset to scale 1.
    /// </summary>
    private float BuyutmeFloat = 1.3f;

    public Scrollbar LoadingBar;
    /// <summary>
    /// Set by PlayButonu. While it is non-null, Update shows the load progress.
    /// </summary>
    AsyncOperation async;
   

    public GameObject BayrakPaneli;
    public GameObject ButonlarPaneli;
    public static int PcBayrakSec;
    public static string takimAdiString = null;

    public AudioSource arkaplanSes;
    public Sprite SesAc;
    public Sprite Seskapa;
    /// <summary>
    /// 0 means the music is on and 1 means it is muted. Being static, it lasts across scene loads
    /// in one run but is not saved to PlayerPrefs, and TiklamaLevel reads it too.
    /// </summary>
    public static int sesDurumu = 0;

	/// <summary>
	/// Static, so a later Start can destroy the banner that an earlier Start created.
	/// </summary>
	private static BannerView bannerReklam;

	string lidertablosuString = "LEADERBOARD_ID";


    void Start()
    {
		GooglePlayBaglan();
		ToplamPuan.text = "Score: " + PlayerPrefs.GetInt("ToplamPuan");
        // The start x must be captured before HafizadakiBayrakSec shifts Icerik, because the
        // Update target is computed from it.
        IcerikIlkPozisyonX = Icerik.transform.localPosition.x;

        hafizaBayrakNo = PlayerPrefs.GetInt("BayrakNo");
        // The buttons must be found and laid out before HafizadakiBayrakSec indexes and scales one
        // of them.
        BayraklariSirala();
        HafizadakiBayrakSec();

        TakimAdiBelirle();

		// GetInt returns 0 for a missing key, so the help panel appears on every Start until
		// CikisButonu stores 1.
		if (PlayerPrefs.GetInt ("OyunIlkAcilis") == 0)
		{
			BilgilendirmePaneli.SetActive (true);
		}

		
        
        if (sesDurumu == 0)
        {
            // Start sets full volume, but turning the music back on in SesAcKapaButonu sets 0.7.
            GameObject.Find("ArkaPlanSes").GetComponent<AudioSource>().volume = 1f;
        }
        

        else
        {
            GameObject.Find("SesAcKapa").GetComponent<Image>().sprite = Seskapa;

        }

		BannerReklamGoster ();
	}

	
	void Update ()
    {


        

        if (async != null)
        {
            LoadingBar.gameObject.SetActive(true);
            LoadingBar.size = async.progress;
        }



        if (IcerikHareket == 1)
        {
            // Moves at most 50 units per frame toward x = start − (n·180 − 275). For example, flag
            // 5 targets start − 625 and flag 0 targets start + 275.
            Icerik.transform.localPosition = Vector3.MoveTowards(Icerik.transform.localPosition, new Vector3(IcerikIlkPozisyonX - ((hafizaBayrakNo * 180) - 275), Icerik.transform.localPosition.y, Icerik.transform.localPosition.z), 50);

            // The exact float comparison is reached because MoveTowards returns the target itself
            // once it is within one step.
            if (Icerik.transform.localPosition.x == IcerikIlkPozisyonX - ((hafizaBayrakNo * 180) - 275))
            {
                IcerikHareket = 0;
            }
        }
    }

    void BayraklariSirala ()
    {
        for(int i = 0; i<BayrakButon.Length;i++)
        {
            // Each button is looked up by the name "BayrakButon (i)", and its first child's Text
            // component is removed.
            BayrakButon[i] = GameObject.Find("BayrakButon (" + i + ")");
            Destroy(BayrakButon[i].transform.GetChild(0).GetComponent<Text>());
        }

        for (int i = 0; i < BayrakButon.Length; i++)
        {
            // Each button is placed 180 units right of the previous one, starting from button 0's
            // position. Skipping i = 39 keeps i + 1 inside the 40-element array.
            if (i != 39)
            {
                BayrakButon[i + 1].transform.localPosition = new Vector3(BayrakButon[i].transform.localPosition.x + 180, BayrakButon[i].transform.localPosition.y, BayrakButon[i].transform.localPosition.z);
            }
        }
    }

    void HafizadakiBayrakSec() // Hafizadaki Bayrak seciliyor.
    {
        // Shifts Icerik immediately by n·180 − 275, the same offset Update targets, where 180
        // matches the button spacing. For example, n = 2 gives an offset of 85.
        Icerik.transform.localPosition = new Vector3(Icerik.transform.localPosition.x - ((hafizaBayrakNo * 180) - 275), Icerik.transform.localPosition.y, Icerik.transform.localPosition.z);
        BayrakButon[hafizaBayrakNo].transform.localScale = new Vector3(BuyutmeFloat, BuyutmeFloat, BayrakButon[hafizaBayrakNo].transform.localScale.z);
        // Cercevele sets IcerikHareket to 1, but Icerik is already at the target, so the first
        // Update call resets it to 0.
        Cercevele();
    }

    /// <summary>
    /// bayrakNo must be 0 to 39 because Cercevele indexes BayrakButon with it. The index is saved
    /// first so the next Start restores this choice.
    /// </summary>
    public void BayrakTiklama (int bayrakNo)
    {
        PlayerPrefs.SetInt("BayrakNo", bayrakNo);
        hafizaBayrakNo = PlayerPrefs.GetInt("BayrakNo");
        TakimAdiBelirle();

        // Only the pass where i equals bayrakNo does any work. It enlarges that button and sets
        // every other button back to scale 1, keeping each z.
        for (int i = 0; i < BayrakButon.Length; i++)
        {
            if (i == bayrakNo)
            {
                BayrakButon[bayrakNo].transform.localScale = new Vector3(BuyutmeFloat, BuyutmeFloat, BayrakButon[bayrakNo].transform.localScale.z);
                
                for (int j = 0; j < BayrakButon.Length; j++)
                {
                    if (j != bayrakNo)
                    {
                        BayrakButon[j].transform.localScale = new Vector3(1, 1, BayrakButon[j].transform.localScale.z);
                    }
                }

            }
        }
        Cercevele();
    }

    void Cercevele()
    { 
        // Copies the selected button's local position to Cerceve, then sets IcerikHareket so
        // Update starts scrolling toward that flag.
        Cerceve.transform.localPosition = new Vector3 (BayrakButon[hafizaBayrakNo].transform.localPosition.x, BayrakButon[hafizaBayrakNo].transform.localPosition.y, BayrakButon[hafizaBayrakNo].transform.localPosition.z);
        IcerikHareket = 1;
    }

    public void PlayButonu ()
    {
        // Music is dimmed only when it is not muted, so a muted player stays at volume 0.
        if (sesDurumu == 0)
        {
            GameObject.Find("ArkaPlanSes").GetComponent<AudioSource>().volume = 0.1f;
        }

        // The build scene index is the stored Level plus 2. For example, Level 0, the default for
        // a missing key, loads scene 2.
        int id = PlayerPrefs.GetInt("Level") + 2;

        BayrakPaneli.SetActive(false);
        ButonlarPaneli.SetActive(false);
        // The returned operation is kept so Update can poll its progress for the loading bar.
        async = Application.LoadLevelAsync(id);
        async.allowSceneActivation = true;

        // Static, so scripts in the loaded scene can read it.
        PcBayrakSec = 1;

        // The integer Range excludes its upper bound, so siraNo is 0 or 1.
        int siraNo = UnityEngine.Random.Range(0, 2);
        MenuScript.siraDurumu = siraNo;
        UnityEngine.Debug.Log(siraNo);
    }
    public void LevelButonu()

    {

        Application.LoadLevel("Level");

    }

    void TakimAdiBelirle ()
    {
        // An index outside 0 to 39 matches no case and leaves both the static name and the label
        // unchanged.
        switch (hafizaBayrakNo)
        {
            case 0:
                takimAdiString = "Albania";
                TakimAdi.text = takimAdiString;
                break;

            case 1:
                takimAdiString = "Andorra";
                TakimAdi.text = takimAdiString;
                break;

            case 2:
                takimAdiString = "Argentina";
                TakimAdi.text = takimAdiString;
                break;

            case 3:
                takimAdiString = "Australia";
                TakimAdi.text = takimAdiString;
                break;

            case 4:
                takimAdiString = "Austria";
                TakimAdi.text = takimAdiString;
                break;

            case 5:
                takimAdiString = "Azerbaijan";
                TakimAdi.text = takimAdiString;
                break;

            case 6:
                takimAdiString = "Belarus";
                TakimAdi.text = takimAdiString;
                break;

            case 7:
                takimAdiString = "Belgium";
                TakimAdi.text = takimAdiString;
                break;

            case 8:
                takimAdiString = "Brazil";
                TakimAdi.text = takimAdiString;
                break;

            case 9:
                takimAdiString = "Bulgaria";
                TakimAdi.text = takimAdiString;
                break;

            case 10:
                takimAdiString = "Croatia";
                TakimAdi.text = takimAdiString;
                break;

            case 11:
                takimAdiString = "Czech Republic";
                TakimAdi.text = takimAdiString;
                break;

            case 12:
                takimAdiString = "Denmark";
                TakimAdi.text = takimAdiString;
                break;

            case 13:
                takimAdiString = "Estonia";
                TakimAdi.text = takimAdiString;
                break;

            case 14:
                takimAdiString = "Finland";
                TakimAdi.text = takimAdiString;
                break;

            case 15:
                takimAdiString = "France";
                TakimAdi.text = takimAdiString;
                break;

            case 16:
                takimAdiString = "Georgia";
                TakimAdi.text = takimAdiString;
                break;

            case 17:
                takimAdiString = "Germany";
                TakimAdi.text = takimAdiString;
                break;

            case 18:
                takimAdiString = "Greece";
                TakimAdi.text = takimAdiString;
                break;

            case 19:
                takimAdiString = "Hungary";
                TakimAdi.text = takimAdiString;
                break;

            case 20:
                takimAdiString = "Iceland";
                TakimAdi.text = takimAdiString;
                break;

            case 21:
                takimAdiString = "Ireland";
                TakimAdi.text = takimAdiString;
                break;

            case 22:
                takimAdiString = "Japan";
                TakimAdi.text = takimAdiString;
                break;

            case 23:
                takimAdiString = "Korea Republic";
                TakimAdi.text = takimAdiString;
                break;

            case 24:
                takimAdiString = "Mexico";
                TakimAdi.text = takimAdiString;
                break;

            case 25:
                takimAdiString = "Netherlands";
                TakimAdi.text = takimAdiString;
                break;

            case 26:
                takimAdiString = "Nigeria";
                TakimAdi.text = takimAdiString;
                break;

            case 27:
                takimAdiString = "Norway";
                TakimAdi.text = takimAdiString;
                break;

            case 28:
                takimAdiString = "Poland";
                TakimAdi.text = takimAdiString;
                break;

            case 29:
                takimAdiString = "Portugal";
                TakimAdi.text = takimAdiString;
                break;

            case 30:
                takimAdiString = "Romania";
                TakimAdi.text = takimAdiString;
                break;

            case 31:
                takimAdiString = "Russia";
                TakimAdi.text = takimAdiString;
                break;

            case 32:
                takimAdiString = "Slovenia";
                TakimAdi.text = takimAdiString;
                break;

            case 33:
                takimAdiString = "Spain";
                TakimAdi.text = takimAdiString;
                break;

            case 34:
                takimAdiString = "Sweden";
                TakimAdi.text = takimAdiString;
                break;

            case 35:
                takimAdiString = "Switzerland";
                TakimAdi.text = takimAdiString;
                break;

            case 36:
                takimAdiString = "Turkey";
                TakimAdi.text = takimAdiString;
                break;

            case 37:
                takimAdiString = "Ukraine";
                TakimAdi.text = takimAdiString;
                break;

            case 38:
                takimAdiString = "United Kingdom";
                TakimAdi.text = takimAdiString;
                break;

            case 39:
                takimAdiString = "USA";
                TakimAdi.text = takimAdiString;
                break;
                

        }

    }

	public void LeaderboardButton()
	{
		// The total score is reported with an empty callback, so success or failure is ignored.
		// The leaderboard UI opens without waiting for the report.
		Social.ReportScore (PlayerPrefs.GetInt("ToplamPuan"), lidertablosuString, success => {});
		GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI (lidertablosuString);
	}

    public void SesAcKapaButonu ()
    {
        // Flips between 0 and 1, setting the music volume to 0 or 0.7 and swapping the button
        // sprite to match.
        if (sesDurumu == 0)
        {
            sesDurumu = 1;
            GameObject.Find("ArkaPlanSes").GetComponent<AudioSource>().volume = 0f;
            GameObject.Find("SesAcKapa").GetComponent<Image>().sprite = Seskapa;
        }
        else
        {
            sesDurumu = 0;
            GameObject.Find("ArkaPlanSes").GetComponent<AudioSource>().volume = 0.7f;
            GameObject.Find("SesAcKapa").GetComponent<Image>().sprite = SesAc;
        }
    }

    public void NasilOynanirButonu()
    {
		BilgilendirmePaneli.SetActive (true);
    }

	public void CikisButonu()
	{
		BilgilendirmePaneli.SetActive (false);
		// Storing 1 stops Start from opening the help panel on later launches.
		PlayerPrefs.SetInt ("OyunIlkAcilis", 1);
	}

    public void ExitButonu ()
    {
        // Kills the current OS process outright.
        Process.GetCurrentProcess().Kill();
    }

	private void BannerReklamGoster()
	{
		string adUnitId = "YOUR_AD_UNIT_ID";

		// A new banner is created on each Start of this scene, in place of the one before.
		if (bannerReklam != null)
			bannerReklam.Destroy ();
		// A smart banner adapts its width to the screen, and this one is anchored at the bottom.
		bannerReklam = new BannerView (adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
		// The simulator and the listed device IDs are registered as test devices for this request.
		AdRequest request = new AdRequest.Builder ().AddTestDevice (AdRequest.TestDeviceSimulator).AddTestDevice("TEST_DEVICE_ID_1").AddTestDevice("TEST_DEVICE_ID_2").AddTestDevice("TEST_DEVICE_ID_3").Build ();
		bannerReklam.LoadAd (request);
		bannerReklam.Show ();
	}

	private void GooglePlayBaglan()
	{
		// InitializeInstance needs a configuration before Activate makes Play Games the Social
		// platform that Authenticate and ReportScore go through.
		GooglePlayGames.BasicApi.PlayGamesClientConfiguration config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration.Builder ().Build ();
		GooglePlayGames.PlayGamesPlatform.InitializeInstance (config);

		GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
		GooglePlayGames.PlayGamesPlatform.Activate ();

		// Sign-in is asynchronous, and Start goes on without waiting. The callback only logs the
		// outcome.
		Social.localUser.Authenticate(success =>
			{
				if (success)
				{
					UnityEngine.Debug.Log("You've successfully logged in");
				}

				else
				{

					UnityEngine.Debug.Log("Login failed for some reason");
				}
			});

	}
}
