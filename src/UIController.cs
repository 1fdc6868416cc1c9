using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;


public class UIController : MonoBehaviour
{
    public Text MusicText;
    public Text SoundText;
    public Text TrackText;
    public GameObject BackGroundMusic;
    public AudioClip Track1;
    public AudioClip Track2;
    public AudioClip Track3;
    public GameObject ShopBtn;
    public GameObject LanguagePanel;
    public BannerView bannerView;
    InterstitialAd interstitial;
    int interstitialInt;
    private PlatformInterFace platformHelper;
    public GameObject RatePanel;

    // Use this for initialization
    void Awake()
    {
        string ln = PlayerPrefs.GetString("LANGUAGEKEY", string.Empty);
        if (ln == string.Empty)
        {
            ln = "EN";
            LanguagePanel.SetActive(true);
        }
        Language.Init(ln);
        Application.targetFrameRate = 60;
#if UNITY_ANDROID
        platformHelper = new AndroidHelper();
#elif UNITY_IPHONE
        platformHelper = new IOSHelper();
#elif UNITY_WP8
        platformHelper = new WPHelper();
#else
        platformHelper = new OtherHelper();
#endif
        if (PlayerPrefs.GetInt(Ex.SKU, 0) > 0)
        {
            Ex.isPay = true;
            ShopBtn.SetActive(false);
        }
        else
        {
            CheckPay();
        }
        int StartInt = PlayerPrefs.GetInt("StartInt", 1);
        StartInt++;
        PlayerPrefs.SetInt("StartInt", StartInt);
        if (StartInt == 5)
        {
            ShowMessageRate();
        }
    }

    void Start()
    {
        InitOptions();
        if (!Ex.isPay)
        {
            RequestBanner();
            RequestInterstitial();
        }
        Umeng();
    }

    void Umeng()
    {
        string key = "YOUR_UMENG_APP_KEY";
        global::Umeng.Analytics.StartWithAppKeyAndChannelId(key, "App Store");
        global::Umeng.GA.StartLevel("vi");
    }

    void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        // Create a 320x50 banner at the bottom of the screen.
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        // The previous interstitial is released before its replacement.
        if (interstitial != null)
        {
            interstitial.Destroy();
        }
        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd(adUnitId);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.OnAdClosed += new System.EventHandler<System.EventArgs>(interstitial_OnAdClosed);
        interstitial.OnAdFailedToLoad += new System.EventHandler<AdFailedToLoadEventArgs>(interstitial_OnAdFailedToLoad);
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
    }

    void interstitial_OnAdFailedToLoad(object sender, AdFailedToLoadEventArgs e)
    {
        interstitialInt++;
        if (interstitialInt < 10)
        {
            RequestInterstitial();
        }
    }

    void interstitial_OnAdClosed(object sender, System.EventArgs e)
    {
        RequestInterstitial();
    }

    public void ShowInterstitial()
    {
        if (Ex.isPay)
        {
            return;
        }
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

    public void ShowInterstitialInvoke()
    {
        Invoke("ShowInterstitial", 1f);
    }

    public void Rate()
    {
        platformHelper.Rate();
    }

    public void ShowMessageRate()
    {
        RatePanel.SetActive(true);
    }

    public void ShowMessageRateOK()
    {
        RatePanel.SetActive(false);
        Rate();
    }

    public void ExitGame()
    {
        Application.Quit();

    }

    public void SwitchLanguage(string ln)
    {
        Language.Init(ln);
        LanguagePanel.SetActive(false);
    }

    public void InitOptions()
    {
        int track = PlayerPrefs.GetInt("TRACKKEY", 1);
        TrackText.text = Language.Label[18] + track;
        if (track == 3)
        {
            BackGroundMusic.GetComponent<AudioSource>().clip = Track3;
        }
        else if (track == 2)
        {
            BackGroundMusic.GetComponent<AudioSource>().clip = Track2;
        }
        else
        {
            BackGroundMusic.GetComponent<AudioSource>().clip = Track1;
        }
        int music = PlayerPrefs.GetInt("MUSICKEY", 1);
        if (music == 1)
        {
            Ex.isMusic = true;
            MusicText.text = Language.Label[1];
            Ex.PlayMusic(BackGroundMusic);
        }
        else
        {
            Ex.isMusic = false;
            MusicText.text = Language.Label[2];
        }
        int sound = PlayerPrefs.GetInt("SOUNDKEY", 1);
        if (sound == 1)
        {
            Ex.isSound = true;
            SoundText.text = Language.Label[3];
        }
        else
        {
            Ex.isSound = false;
            SoundText.text = Language.Label[4];
        }
    }
    public GameObject exitPanel;
    public GameObject payPanel;
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (exitPanel.activeSelf)
            {
                exitPanel.SetActive(false);
            }
            else
            {
                exitPanel.SetActive(true);
            }
        }
    }

    public void SwitchMusic()
    {
        if (Ex.isMusic)
        {
            Ex.isMusic = false;
            PlayerPrefs.SetInt("MUSICKEY", 0);
            MusicText.text = Language.Label[2];
            Ex.StopMusic(BackGroundMusic);
        }
        else
        {
            Ex.isMusic = true;
            PlayerPrefs.SetInt("MUSICKEY", 1);
            MusicText.text = Language.Label[1];
            Ex.PlayMusic(BackGroundMusic);
        }
    }

    public void SwitchSound()
    {
        if (Ex.isSound)
        {
            Ex.isSound = false;
            PlayerPrefs.SetInt("SOUNDKEY", 0);

            SoundText.text = Language.Label[4];
        }
        else
        {
            Ex.isSound = true;
            PlayerPrefs.SetInt("SOUNDKEY", 1);

            SoundText.text = Language.Label[3];
        }
    }

    public void SwitchTrack()
    {
        int track = PlayerPrefs.GetInt("TRACKKEY", 1);
        track = track + 1;
        if (track > 3)
        {
            track = 1;
        }
        PlayerPrefs.SetInt("TRACKKEY", track);
        TrackText.text = Language.Label[18] + track;
        Ex.StopMusic(BackGroundMusic);
        if (track == 3)
        {
            BackGroundMusic.GetComponent<AudioSource>().clip = Track3;
        }
        else if (track == 2)
        {
            BackGroundMusic.GetComponent<AudioSource>().clip = Track2;
        }
        else
        {
            BackGroundMusic.GetComponent<AudioSource>().clip = Track1;
        }
        Ex.PlayMusic(BackGroundMusic);
    }

    public void ShowPay()
    {
        payPanel.SetActive(true);
    }

    public void Pay()
    {
        platformHelper.Pay(Ex.SKU, Ex.RSA);
    }

    public void CheckPay()
    {
        string[] key = { Ex.SKU };
        platformHelper.CheckPay(key, Ex.RSA);
    }

}
