/*
 * Runs a game's main menu. Start loads saved settings and progress from PlayerPrefs. Each Update
 * frame then checks mouse-up clicks by raycasting from the main camera, matches the hit object
 * against button fields, and changes public static flags and saved keys. Later in the same frame,
 * option indicators, language labels, level and season sprites and screen objects are redrawn from
 * those flags. Level and season status use 0 for open and 1 for closed. The class is also the
 * Appodeal rewarded-video listener, adding rewards to the saved money total, and it loads level
 * scenes or reloads the menu through Application.LoadLevel.
 */
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

/// <summary>
/// Implements IRewardedVideoAdListener so the SDK can call the onRewardedVideo methods near the end
/// once Start registers this instance. Nearly all menu state sits in public static fields, which as
/// C# statics keep their values across scene loads for the whole run of the app, not per instance
/// of this component.
/// </summary>
public class Menu_td : MonoBehaviour, IRewardedVideoAdListener
{
     /// <summary>
     /// Starts at 1 so the main menu screen is active the first time the class is used; every other
     /// screen flag starts at the int default of 0.
     /// </summary>
     public static int MENU_SCREEN = 1;

  /// <summary>
  /// Shared out parameter for every raycast in Update. Each click check overwrites it, so it only
  /// holds the hit from the most recent Physics.Raycast call.
  /// </summary>
  private RaycastHit hit01;  //ray
  public AudioClip Click_sound;

    /// <summary>
    /// Position source for click sounds in PlaySound_click_button; it must be assigned whenever
    /// Click_sound is, because the sound call reads its transform.
    /// </summary>
    public Transform camera;
	/// <summary>
	/// Control mode, held in 0 to 2 by the wrap in Update: 0 sets Type_contols_AROWS, 1 sets
	/// Type_contols_Rul and 2 sets Type_contols_ACSELIROMETR. Stored under the key Controls.
	/// </summary>
	public static int Select_Controls;
	/// <summary>
	/// Elements 0 to 2 and 3 to 5 are two sets of per-mode indicators; for mode m, elements m and
	/// m+3 are active. Elements 6 and 7 are a language pair switched by the language block.
	/// </summary>
	public GameObject[] Control_STATUS;
	
  /// <summary>
  /// Update sets exactly one of these three to 1 each frame from Select_Controls; as public statics
  /// they can be read without a reference to this component.
  /// </summary>
  public static int Type_contols_AROWS;
  public static int Type_contols_Rul;
  public static int Type_contols_ACSELIROMETR;
  

    /// <summary>
    /// Screen flags, 1 for visible and 0 for hidden. The end of Update sets the matching GameObject
    /// active from each flag, so a click handler only needs to write the flags.
    /// </summary>
    public static int OPTIONS_SCREEN;
    public static int SELECT_SESON;
    public static int SELECT_SESON_SCREEN_1;
    public static int SELECT_SESON_SCREEN_2;
    public static int SELECT_SESON_SCREEN_3;
    public static int SELECT_SESON_SCREEN_4;
	public static int SELECT_SESON_SCREEN_5;
    /// <summary>
    /// While 1, SCREEN_FINISH_TAB_but is shown; the BUTTON_OK handler and Ok_menu_level_completed
    /// clear it and turn the money display on.
    /// </summary>
    public static int SCREEN_FINISH_TAB;
    public GameObject SCREEN_FINISH_TAB_but;
    public GameObject BUTTON_OK;

    public GameObject SCREEN_1_MENU;
    public GameObject SCREEN_2_OPTIONS;
        public GameObject SCREEN_3_SELECT_SESONS;

    public GameObject start_game_but;
    public GameObject options_but;
    public GameObject exit_oc; //                                       1 screen
    public GameObject options_back_menu;
    public GameObject back_Screen_menu;
    //                                                                   3 screen
    public GameObject back_seson_1;
    public GameObject back_seson_2;
    public GameObject back_seson_3;
    public GameObject back_seson_4;
	public GameObject back_seson_5;
    /// <summary>
    /// Element n-1 is the level grid for season n, active while SELECT_SESON_SCREEN_n is 1.
    /// </summary>
    public GameObject[] Sesons_screen;
    /// <summary>
    /// Elements 0 to 4 select seasons 1 to 5; elements 1 to 3 also take their sprite each frame
    /// from Seson_2, 3 and 4 open status.
    /// </summary>
    public GameObject[] Seson_button;
	
 /// <summary>
 /// Index is level number minus one, so element 0 is level 1 and element 34 is level 35. Update
 /// sets sprites for elements 1 to 34 and handles clicks on elements 0 to 27.
 /// </summary>
 public GameObject[] Level_button;
 public Sprite texture_closed; 
 /// <summary>
 /// Indexed like Level_button; element i is the open sprite for button i.
 /// </summary>
 public Sprite[] texture_level_open;
    //уровни сезона 1
    public static int Level_1_open_status;
    public static int Level_2_open_status;
    public static int Level_3_open_status;
    public static int Level_4_open_status;
    public static int Level_5_open_status;
    public static int Level_6_open_status;
    public static int Level_7_open_status;

    //уровни сезона 2
    public static int Level_8_open_status;
    public static int Level_9_open_status;
    public static int Level_10_open_status;
    public static int Level_11_open_status;
    public static int Level_12_open_status;
    public static int Level_13_open_status;
    public static int Level_14_open_status;
    //уровни сезона 3
    public static int Level_15_open_status;
    public static int Level_16_open_status;
    public static int Level_17_open_status;
    public static int Level_18_open_status;
    public static int Level_19_open_status;
    public static int Level_20_open_status;
    public static int Level_21_open_status;
    //уровни сезона 4
    public static int Level_22_open_status;
    public static int Level_23_open_status;
    public static int Level_24_open_status;
    public static int Level_25_open_status;
    public static int Level_26_open_status;
    public static int Level_27_open_status;
    public static int Level_28_open_status;
    //уровни сезона 5
    public static int Level_29_open_status;
    public static int Level_30_open_status;
    public static int Level_31_open_status;
    public static int Level_32_open_status;
    public static int Level_33_open_status;
    public static int Level_34_open_status;
    public static int Level_35_open_status;

    /// <summary>
    /// Only element 0 is used: hidden in Start and activated just before each level scene load.
    /// </summary>
    public GameObject[] loading_screen_image;

    //---------------------------------------------------------------------------rus_eng

    public GameObject button_rus_eng;
    /// <summary>
    /// Language index, stored as Rus_Eng_translations: 0 selects English texts and 1 Russian. The
    /// button increments it, and Update folds 2 or anything below 0 back to 0.
    /// </summary>
    public static int Text_Perevod;
    /// <summary>
    /// Paired by index with text_perevod_but_rus; for each index the language block enables one of
    /// the pair and disables the other.
    /// </summary>
    public GameObject[] text_perevod_but_eng;
    public GameObject[] text_perevod_but_rus;
    public GameObject[] ico_rus_eng;

    public GameObject[] RUS_ENG_TEX;

    //---------------------------------------------------------------------------money

    public static int MY_MONEY_ALL;
    public TextMesh MY_MONEY_ALL_TEXT;

 /// <summary>
 /// Per-season objects shown while a level is closed and hidden once it opens. The index is the
 /// level's position in its group of seven minus two, so the first level of each group has none:
 /// SHOW_HIDE_TEXT_M[0] belongs to level 2, M2[0] to level 9, M5[0] to level 30.
 /// </summary>
 public GameObject[] SHOW_HIDE_TEXT_M;
  public GameObject[] SHOW_HIDE_TEXT_M2;
   public GameObject[] SHOW_HIDE_TEXT_M3;
    public GameObject[] SHOW_HIDE_TEXT_M4;
   public GameObject[] SHOW_HIDE_TEXT_M5;

    public TextMesh Zarplata_text;

    public TextMesh MY_MONEY_ALL_FINISH;
    /// <summary>
    /// 1 shows SHOW_MONEY_ALL_OBJ. Season screens set it and the main menu and options screens
    /// clear it.
    /// </summary>
    public int SHOW_MONEY_ALL;
    public GameObject SHOW_MONEY_ALL_OBJ;

    //--------------------------------------------------------------

    public static int SCREEN_ZAPROS_RESET_GAME_TAB;
    public GameObject[] BUTTON_RESET_GAME;
    public GameObject SCREEN_ZAPROS_RESET;
    /// <summary>
    /// Set to 1 by the confirm button. The reset block later in the same Update rewrites the saved
    /// data, clears this back to 0 and reloads the menu.
    /// </summary>
    public int RESET_SAVED_GAME;

    /// <summary>
    /// Sound setting, wrapped to 0 or 1 and stored under Sounds_ONN_OFFF; shown through
    /// OFF_ON_STATUS 0 to 3.
    /// </summary>
    public static int Sounds_ON_OFF;
    /// <summary>
    /// Colour-correction setting, wrapped to 0 or 1 and stored under EFEECTS_COLOR_CORRECTION;
    /// shown through OFF_ON_STATUS 4 to 7.
    /// </summary>
    public static int Color_corection_eff;
    public static int Fast_bloom_eff;

    /// <summary>
    /// Quality level 0 to 4, passed straight to QualitySettings.SetQualityLevel as the level index
    /// and stored under Quality_graphicsss.
    /// </summary>
    public static int Quality_graphics;

    /// <summary>
    /// Grass setting, wrapped to 0 or 1 and stored under GRASS_ON_OFFS; shown through OFF_ON_STATUS
    /// 8 to 11.
    /// </summary>
    public static int GRASS_ON_OFF;


    /// <summary>
    /// Arrow buttons in pairs, even index stepping down and odd stepping up: 0 and 1 for sounds, 2
    /// and 3 for colour correction, 4 and 5 for grass, 6 and 7 for quality, 8 and 9 for control
    /// mode.
    /// </summary>
    public GameObject[] STRLOCHKA_VLEVO_VPRAVO;
    /// <summary>
    /// Four objects per setting. Within each group of four, the first and third are active for
    /// value 0 and the second and fourth for value 1.
    /// </summary>
    public GameObject[] OFF_ON_STATUS;
    /// <summary>
    /// Two sets of five, 0 to 4 and 5 to 9; for quality q, elements q and q+5 are active and the
    /// other eight inactive.
    /// </summary>
    public GameObject[] QUALITY_TEXT;

 
  /// <summary>
  /// Loaded from New_Game1. It is 0 while that key is absent, which triggers the first-run defaults
  /// in Update; those store 1, so the setup happens once per saved profile.
  /// </summary>
  private int New_game;

  /// <summary>
  /// Element 0 is the caption for the resolution row, filled in the current language.
  /// </summary>
  public TextMesh[] SCREEN_RENDER_TEXT;
	public TextMesh SizeRenderScreen;
	 /// <summary>
	 /// Element 0 raises the step and element 1 lowers it; see the handlers in Update.
	 /// </summary>
	 public GameObject[] STRELOCHKA_RES;
	 
  /// <summary>
  /// Resolution step 0 to 10. Step s renders at 100 - 5s percent of the size captured in Start, so
  /// 0 is full size and 10 is half size. Stored under ScreenResolution.
  /// </summary>
  public int ScreenRender;
    /// <summary>
    /// Captured once in Start from Screen.currentResolution. ChangeResolution always scales from
    /// these, so repeated steps do not compound.
    /// </summary>
    int ScreenWidth;
         int ScreenHeight;
		
  /// <summary>
  /// Seasons 2 to 4 use 0 for open and 1 for closed, default 1. They choose the season button
  /// sprite and gate the select handlers for those seasons.
  /// </summary>
  public static int Seson_2_open_status;
  public static int Seson_3_open_status;
  public static int Seson_4_open_status;
  /// <summary>
  /// Element n-2 belongs to season n in both arrays.
  /// </summary>
  public Sprite[] texture_closed_SESON;
  public Sprite[] texture_SESON_open;
  public static int Show_reklama;
  /// <summary>
  /// Stored under StartR. Update writes 1 on the first frame it reads 0; the exit button and the
  /// reset write 0 again.
  /// </summary>
  public int ReKlama_start;
  
     public GameObject StartRO;
	 /// <summary>
	 /// Clicking it opens the store page through Application.OpenURL.
	 /// </summary>
	 public GameObject PEREHOD_NA_GOOGLEPLAY;
//------------------------------------------------------------------Appodel

    public GameObject REWARDED_VIDEO_BUTTON;
    /// <summary>
    /// The start panel offers the video and the end panel follows a closed video; AddMoneysPanel,
    /// AddMoneysPanel_Close and RW_FINISH_Close each set both panels together.
    /// </summary>
    public GameObject Panel_Start_money_rewarded;
    public GameObject Panel_End_money_rewarded;
	/// <summary>
	/// Five labels refilled each frame in the current language: prompt, bonus note, decline, play
	/// and reward title.
	/// </summary>
	public Text[] Text_RewVideo;
	/// <summary>
	/// Three labels: money earned, read from GAME_PAUSE_td.Level_money; the total; and the
	/// play-video caption.
	/// </summary>
	public Text[] Text_Finish_Money;
    /// <summary>
    /// Read from the key ShowAp in Start; a value of 1 shows an interstitial once and the key is
    /// cleared to 0.
    /// </summary>
    public static int ShowAp;

    /// <summary>
    /// Replaced by each reward callback.
    /// </summary>
    private string showRewardedVideoText = "Show Rewarded Video";

    /// <summary>
    /// Sets up ads and restores saved state. Unity runs Start before the first Update of an enabled
    /// component, so every static that Update reads is loaded by then.
    /// </summary>
    void Start()
    {
        // Builds a UserSettings object with fixed profile values through chained setters.
        var userSettings = new UserSettings();
        userSettings
            .setAge(25)
            .setBirthday("01/01/1990")
            .setAlcohol(UserSettings.Alcohol.NEUTRAL)
            .setSmoking(UserSettings.Smoking.NEUTRAL)
            .setEmail("hi@appodeal.com")
            .setFacebookId("0987654321")
            .setVkId("87654321")
            .setGender(UserSettings.Gender.OTHER)
            .setRelation(UserSettings.Relation.DATING)
            .setInterests("gym, cars, cinema, science")
            .setOccupation(UserSettings.Occupation.WORK);

        // Callbacks are registered before initialize, so this listener is in place before any
        // rewarded video can load.
        Appodeal.setRewardedVideoCallbacks(this);
        // The three ad types are combined with bitwise OR into one mask, so a single initialize
        // call covers rewarded video, interstitial and banner.
        Appodeal.initialize("YOUR_APPODEAL_APP_KEY", Appodeal.REWARDED_VIDEO | Appodeal.INTERSTITIAL | Appodeal.BANNER);

        // The current static value is the default, so a missing key keeps whatever ShowAp already
        // holds, 0 on a fresh run.
        ShowAp = PlayerPrefs.GetInt("ShowAp",ShowAp);
       // The key is cleared and saved right after the show, so the interstitial appears at most
       // once for each stored 1.
       if (ShowAp == 1)
	   {
        Appodeal.show(Appodeal.INTERSTITIAL);
        PlayerPrefs.SetInt("ShowAp",0);
        PlayerPrefs.Save();
       }
//------------------------------



       Time.timeScale = 1;
	   
	   
	   
       
        // The reset confirmation starts closed on every menu load.
        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
        // The loading overlay stays hidden until a level button is pressed.
        loading_screen_image[0].SetActive(false);



        // GetInt returns its second argument when the key is absent; here the defaults are mostly
        // the fields' current values, which are 0 on a first run.
        New_game = PlayerPrefs.GetInt("New_Game1", New_game);
        Sounds_ON_OFF = PlayerPrefs.GetInt("Sounds_ONN_OFFF", Sounds_ON_OFF);
        // No default is passed, so a missing key reads as 0.
        Color_corection_eff = PlayerPrefs.GetInt("EFEECTS_COLOR_CORRECTION");
        Fast_bloom_eff = PlayerPrefs.GetInt("EFEECTS_FAST_BLOOMS");
        Quality_graphics = PlayerPrefs.GetInt("Quality_graphicsss", Quality_graphics);
        GRASS_ON_OFF = PlayerPrefs.GetInt("GRASS_ON_OFFS", GRASS_ON_OFF);


        MY_MONEY_ALL = PlayerPrefs.GetInt("Money_all", MY_MONEY_ALL);

        // The assignment inside the default argument sets the static first and then passes that
        // value as the default. A missing key therefore yields 0, open, for this first level and
        // 1, closed, for the six that follow.
        Level_1_open_status = PlayerPrefs.GetInt("Level_1", Level_1_open_status = 0);
        Level_2_open_status = PlayerPrefs.GetInt("Level_2", Level_2_open_status = 1);
        Level_3_open_status = PlayerPrefs.GetInt("Level_3", Level_3_open_status = 1);
        Level_4_open_status = PlayerPrefs.GetInt("Level_4", Level_4_open_status = 1);
        Level_5_open_status = PlayerPrefs.GetInt("Level_5", Level_5_open_status = 1);
        Level_6_open_status = PlayerPrefs.GetInt("Level_6", Level_6_open_status = 1);
        Level_7_open_status = PlayerPrefs.GetInt("Level_7", Level_7_open_status = 1);

        // Levels 8 to 14 are stored under the keys Level_s1 to Level_s7 rather than their own
        // numbers; the threshold and reset code use the same keys.
        Level_8_open_status = PlayerPrefs.GetInt("Level_s1", Level_8_open_status = 0);
        Level_9_open_status = PlayerPrefs.GetInt("Level_s2", Level_9_open_status = 1);
        Level_10_open_status = PlayerPrefs.GetInt("Level_s3", Level_10_open_status = 1);
        Level_11_open_status = PlayerPrefs.GetInt("Level_s4", Level_11_open_status = 1);
        Level_12_open_status = PlayerPrefs.GetInt("Level_s5", Level_12_open_status = 1);
        Level_13_open_status = PlayerPrefs.GetInt("Level_s6", Level_13_open_status = 1);
        Level_14_open_status = PlayerPrefs.GetInt("Level_s7", Level_14_open_status = 1);

        // Levels 15 to 35 use keys named after their own numbers, each group again opening its
        // first level by default.
        Level_15_open_status = PlayerPrefs.GetInt("Level_15", Level_15_open_status = 0);
        Level_16_open_status = PlayerPrefs.GetInt("Level_16", Level_16_open_status = 1);
        Level_17_open_status = PlayerPrefs.GetInt("Level_17", Level_17_open_status = 1);
        Level_18_open_status = PlayerPrefs.GetInt("Level_18", Level_18_open_status = 1);
        Level_19_open_status = PlayerPrefs.GetInt("Level_19", Level_19_open_status = 1);
        Level_20_open_status = PlayerPrefs.GetInt("Level_20", Level_20_open_status = 1);
        Level_21_open_status = PlayerPrefs.GetInt("Level_21", Level_21_open_status = 1);

        Level_22_open_status = PlayerPrefs.GetInt("Level_22", Level_22_open_status = 0);
        Level_23_open_status = PlayerPrefs.GetInt("Level_23", Level_23_open_status = 1);
        Level_24_open_status = PlayerPrefs.GetInt("Level_24", Level_24_open_status = 1);
        Level_25_open_status = PlayerPrefs.GetInt("Level_25", Level_25_open_status = 1);
        Level_26_open_status = PlayerPrefs.GetInt("Level_26", Level_26_open_status = 1);
        Level_27_open_status = PlayerPrefs.GetInt("Level_27", Level_27_open_status = 1);
        Level_28_open_status = PlayerPrefs.GetInt("Level_28", Level_28_open_status = 1);

        Level_29_open_status = PlayerPrefs.GetInt("Level_29", Level_29_open_status = 0);
        Level_30_open_status = PlayerPrefs.GetInt("Level_30", Level_30_open_status = 1);
        Level_31_open_status = PlayerPrefs.GetInt("Level_31", Level_31_open_status = 1);
        Level_32_open_status = PlayerPrefs.GetInt("Level_32", Level_32_open_status = 1);
        Level_33_open_status = PlayerPrefs.GetInt("Level_33", Level_33_open_status = 1);
        Level_34_open_status = PlayerPrefs.GetInt("Level_34", Level_34_open_status = 1);
        Level_35_open_status = PlayerPrefs.GetInt("Level_35", Level_35_open_status = 1);

        Text_Perevod = PlayerPrefs.GetInt("Rus_Eng_translations", Text_Perevod);

        // Seasons 2 to 4 default to 1, closed, until their keys hold 0.
        Seson_2_open_status = PlayerPrefs.GetInt("Seson_2_open", Seson_2_open_status = 1);
        Seson_3_open_status = PlayerPrefs.GetInt("Seson_3_open", Seson_3_open_status = 1);
        Seson_4_open_status = PlayerPrefs.GetInt("Seson_4_open", Seson_4_open_status = 1);

        // Control mode and StartR default to 0 when unset.
        Select_Controls = PlayerPrefs.GetInt("Controls", Select_Controls = 0);
        ReKlama_start = PlayerPrefs.GetInt("StartR", ReKlama_start = 0);
		
		 // Restores the saved resolution step and applies it the way ChangeResolution does, but
		 // without clamping or saving. A stored value outside 0 to 10 matches no branch and leaves
		 // the resolution and label unchanged.
		 ScreenRender = PlayerPrefs.GetInt("ScreenResolution",ScreenRender);
         // Width and height are captured once here. For a 1920x1080 display, step 3 gives
         // 1920*85/100 = 1632 by 1080*85/100 = 918; the multiplication comes before the integer
         // division, so only the final fraction is dropped.
         ScreenWidth = Screen.currentResolution.width;
         ScreenHeight = Screen.currentResolution.height;
        if(ScreenRender == 0) { Screen.SetResolution(ScreenWidth, ScreenHeight, true); SizeRenderScreen.text = "100%";}
        if(ScreenRender == 1) { Screen.SetResolution(ScreenWidth*95/100, ScreenHeight*95/100, true); SizeRenderScreen.text = "95%";}
        if(ScreenRender == 2) { Screen.SetResolution(ScreenWidth*90/100, ScreenHeight*90/100, true); SizeRenderScreen.text = "90%";}
        if(ScreenRender == 3) { Screen.SetResolution(ScreenWidth*85/100, ScreenHeight*85/100, true); SizeRenderScreen.text = "85%";}
        if(ScreenRender == 4) { Screen.SetResolution(ScreenWidth*80/100, ScreenHeight*80/100, true); SizeRenderScreen.text = "80%";}
        if(ScreenRender == 5) { Screen.SetResolution(ScreenWidth*75/100, ScreenHeight*75/100, true); SizeRenderScreen.text = "75%";}
        if(ScreenRender == 6) { Screen.SetResolution(ScreenWidth*70/100, ScreenHeight*70/100, true); SizeRenderScreen.text = "70%";}
        if(ScreenRender == 7) { Screen.SetResolution(ScreenWidth*65/100, ScreenHeight*65/100, true); SizeRenderScreen.text = "65%";}
        if(ScreenRender == 8) { Screen.SetResolution(ScreenWidth*60/100, ScreenHeight*60/100, true); SizeRenderScreen.text = "60%";}
        if(ScreenRender == 9) { Screen.SetResolution(ScreenWidth*55/100, ScreenHeight*55/100, true); SizeRenderScreen.text = "55%";}	
        if(ScreenRender == 10) { Screen.SetResolution(ScreenWidth*50/100, ScreenHeight*50/100, true); SizeRenderScreen.text = "50%";}
    }

    /// <summary>
    /// Handles input and redraws the whole menu each frame. Every click block repeats its own
    /// mouse-up test and raycast, and later blocks read statics that earlier blocks changed in the
    /// same frame, so moving blocks changes what is drawn on a given frame.
    /// </summary>
    void Update()
    {
	
	// Marks StartR as 1 on the first frame it reads 0.
	if (ReKlama_start == 0)
       { ReKlama_start = 1; PlayerPrefs.SetInt("StartR", 1);}
	  
         //сброс сета графики
        if (New_game == 0)
        {
            // First-run setup, reached while New_game is 0. It writes default settings and saves
            // them, sets New_Game1 to 1 so it does not repeat, and reloads the menu scene so Start
            // reads the new values. The rest of this Update still runs after the LoadLevel call.
            PlayerPrefs.SetInt("ScreenResolution",0);
            PlayerPrefs.SetInt("Sounds_ONN_OFFF", 1);
            PlayerPrefs.SetInt("EFEECTS_COLOR_CORRECTION", 0);
            // Quality is also set in memory and applied right away, in addition to being stored.
            Quality_graphics = 2;
            PlayerPrefs.SetInt("Quality_graphicsss", 2);
            QualitySettings.SetQualityLevel(Quality_graphics);
            PlayerPrefs.SetInt("GRASS_ON_OFFS", 0);
            //сброс управления
            PlayerPrefs.SetInt("Controls", 0);
            //первый вход
            PlayerPrefs.SetInt("New_Game1", 1);
            PlayerPrefs.Save();
            Application.LoadLevel("Menu");
        }



        //разделение сезонов
        if (Seson_2_open_status == 0) { Seson_button[1].GetComponent<SpriteRenderer>().sprite = texture_SESON_open[0]; }
        // Season buttons 1 to 3 take their sprite from the season 2 to 4 status: 0 selects the
        // open sprite and 1 the closed one. Any other value leaves the sprite as it was. Buttons 0
        // and 4 are not changed here.
        if (Seson_2_open_status == 1) { Seson_button[1].GetComponent<SpriteRenderer>().sprite = texture_closed_SESON[0]; }
        if (Seson_3_open_status == 0) { Seson_button[2].GetComponent<SpriteRenderer>().sprite = texture_SESON_open[1]; }
        if (Seson_3_open_status == 1) { Seson_button[2].GetComponent<SpriteRenderer>().sprite = texture_closed_SESON[1]; }
        if (Seson_4_open_status == 0) { Seson_button[3].GetComponent<SpriteRenderer>().sprite = texture_SESON_open[2]; }
        if (Seson_4_open_status == 1) { Seson_button[3].GetComponent<SpriteRenderer>().sprite = texture_closed_SESON[2]; }
	
	//----------------------------------------
	   if (Input.GetMouseButtonUp(0))  // REKLAMA BUTTON
       {
       // Screen-to-world ray from the main camera; only objects with 3D colliders can be hit, and
       // the nearest hit is compared with the button field.
       Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
       if (Physics.Raycast(ray, out hit01))
       if (hit01.collider.gameObject == REWARDED_VIDEO_BUTTON)
       {
        // Opens the offer panel; no video starts from this click.
        AddMoneysPanel();
       }
       }
	   
	   
	   //----------------ScreenResol
	 if (Input.GetMouseButtonUp(0))
        {
        // Same ray test for the resolution arrows; each press moves one step and ChangeResolution
        // applies and saves the result.
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit01))
        if (hit01.collider.gameObject == STRELOCHKA_RES[0])
        {
                // STRELOCHKA_RES[0] raises the step, which lowers the resolution; [1] lowers the
                // step. ChangeResolution holds it within 0 to 10.
                ScreenRender++;
                ChangeResolution();
        PlaySound_click_button();
        }
        }
	 if (Input.GetMouseButtonUp(0))
        {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit01))
        if (hit01.collider.gameObject == STRELOCHKA_RES[1])
        {
                // Lowering the step raises the resolution; at step 0 ChangeResolution keeps 0 and
                // applies full size again.
                ScreenRender--;
                 ChangeResolution();
        PlaySound_click_button();
        }
        }
	
	  if (Input.GetMouseButtonUp(0))  // GOOGLE PLAY
       {
       Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
       if (Physics.Raycast(ray, out hit01))
       if (hit01.collider.gameObject == PEREHOD_NA_GOOGLEPLAY)
       {
           // Opens the store page through the system's URL handler; the click sound plays after
           // the call returns.
           Application.OpenURL("https://play.google.com/store/apps/details?id=com.TELVEBEX.TruckDriverCrazyRoad");
        PlaySound_click_button();
       }
       }
	  //CONTROLS
	 if (Input.GetMouseButtonUp(0))  //ВПРАВО
        {
        // Control mode arrows: element 9 steps up and element 8 steps down.
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit01))
        if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[9])
        {
		// The key is written before the wrap below, so it can briefly hold 3 or -1; the wrap
		// brings the in-memory value back into 0 to 2 in this same frame.
		Select_Controls ++;
        PlayerPrefs.SetInt("Controls", Select_Controls);
        PlaySound_click_button();
        }
        }
	 if (Input.GetMouseButtonUp(0))  //ВЛЕВО
        {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit01))
        if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[8])
        {
        Select_Controls --;
        PlayerPrefs.SetInt("Controls", Select_Controls);
        PlaySound_click_button();
        }
        }
		// Wraps the three control modes both ways: going past 2 gives 0 and going below 0 gives 2.
		// After this, exactly one Type_contols_* flag is 1.
		if (Select_Controls <= -1){Select_Controls = 2;}
		// With three modes, a press up from 2 gives 3, which this line turns into 0.
		if (Select_Controls >= 3){Select_Controls = 0;}
		
		// Sets one Type_contols flag and the matching pair of indicators; for mode m,
		// Control_STATUS m and m+3 are active.
		if (Select_Controls == 0)
		{
		Type_contols_AROWS = 1;
		Type_contols_Rul = 0;
		Type_contols_ACSELIROMETR = 0;
		Control_STATUS[0].SetActive(true);
		Control_STATUS[1].SetActive(false);
		Control_STATUS[2].SetActive(false);
		
		Control_STATUS[3].SetActive(true);
		Control_STATUS[4].SetActive(false);
		Control_STATUS[5].SetActive(false);
		}
		if (Select_Controls == 1)
		{
		Type_contols_AROWS = 0;
		Type_contols_Rul = 1;
		Type_contols_ACSELIROMETR = 0;
		Control_STATUS[0].SetActive(false);
		Control_STATUS[1].SetActive(true);
		Control_STATUS[2].SetActive(false);
		
		Control_STATUS[3].SetActive(false);
		Control_STATUS[4].SetActive(true);
		Control_STATUS[5].SetActive(false);
		}
		if (Select_Controls == 2)
		{
		Type_contols_AROWS = 0;
		Type_contols_Rul = 0;
		Type_contols_ACSELIROMETR = 1;
		Control_STATUS[0].SetActive(false);
		Control_STATUS[1].SetActive(false);
		Control_STATUS[2].SetActive(true);
		
		Control_STATUS[3].SetActive(false);
		Control_STATUS[4].SetActive(false);
		Control_STATUS[5].SetActive(true);
		}
		
		
        //SOUNDS
        if (Input.GetMouseButtonUp(0)) //ВПРАВО
        {
            // Sound arrows: element 1 steps up and element 0 steps down; the key is written before
            // the wrap.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[1])
                {
                    // With two values either arrow flips the setting once the wrap runs: 1 + 1 = 2
                    // becomes 0, and 0 - 1 = -1 becomes 1.
                    Sounds_ON_OFF++;
                    PlayerPrefs.SetInt("Sounds_ONN_OFFF", Sounds_ON_OFF);
                    PlaySound_click_button();
                }
        }
        if (Input.GetMouseButtonUp(0)) //ВЛЕВО
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[0])
                {
                    Sounds_ON_OFF--;
                    PlayerPrefs.SetInt("Sounds_ONN_OFFF", Sounds_ON_OFF);
                    PlaySound_click_button();
                }
        }
        // Both ends wrap, so the setting alternates between 0 and 1.
        if (Sounds_ON_OFF <= -1) { Sounds_ON_OFF = 1; }
        if (Sounds_ON_OFF >= 2) { Sounds_ON_OFF = 0; }

        // Runs after this frame's sound clicks and wrap, so the indicators match the new value at
        // once.
        if (Sounds_ON_OFF == 0)
        {
            OFF_ON_STATUS[0].SetActive(true);
            OFF_ON_STATUS[1].SetActive(false);

            OFF_ON_STATUS[2].SetActive(true);
            OFF_ON_STATUS[3].SetActive(false);
        }
        if (Sounds_ON_OFF == 1)
        {
            OFF_ON_STATUS[0].SetActive(false);
            OFF_ON_STATUS[1].SetActive(true);

            OFF_ON_STATUS[2].SetActive(false);
            OFF_ON_STATUS[3].SetActive(true);
        }

        //.........................
        if (Color_corection_eff == 0)
        {
            // This display runs before this frame's colour-correction clicks, so a change shows on
            // the next frame, after the wrap has brought it back to 0 or 1.
            OFF_ON_STATUS[4].SetActive(true);
            OFF_ON_STATUS[5].SetActive(false);

            OFF_ON_STATUS[6].SetActive(true);
            OFF_ON_STATUS[7].SetActive(false);
        }
        if (Color_corection_eff == 1)
        {
            OFF_ON_STATUS[4].SetActive(false);
            OFF_ON_STATUS[5].SetActive(true);

            OFF_ON_STATUS[6].SetActive(false);
            OFF_ON_STATUS[7].SetActive(true);
        }
		// Colour-correction arrows: element 3 steps up and element 2 steps down.
		if (Input.GetMouseButtonUp(0)) //ВПРАВО
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[3])
                {
                    // The key is written before the wrap below, so after a press it may hold 2 or
                    // -1 while the in-memory value becomes 1 or 0.
                    Color_corection_eff++;
                    PlayerPrefs.SetInt("EFEECTS_COLOR_CORRECTION", Color_corection_eff);
                    PlaySound_click_button();
                }
        }
        if (Input.GetMouseButtonUp(0)) //ВЛЕВО
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[2])
                {
                    Color_corection_eff--;
                    PlayerPrefs.SetInt("EFEECTS_COLOR_CORRECTION", Color_corection_eff);
                    PlaySound_click_button();
                }
        }
        // Wraps to the 0 to 1 range the same way as the sound setting.
        if (Color_corection_eff <= -1) { Color_corection_eff = 1; }
        if (Color_corection_eff >= 2) { Color_corection_eff = 0; }
        //........................
        if (GRASS_ON_OFF == 0)
        {
            // Drawn before the grass clicks below, so a change shows on the next frame.
            OFF_ON_STATUS[8].SetActive(true);
            OFF_ON_STATUS[9].SetActive(false);

            OFF_ON_STATUS[10].SetActive(true);
            OFF_ON_STATUS[11].SetActive(false);
        }
        if (GRASS_ON_OFF == 1)
        {
            OFF_ON_STATUS[8].SetActive(false);
            OFF_ON_STATUS[9].SetActive(true);

            OFF_ON_STATUS[10].SetActive(false);
            OFF_ON_STATUS[11].SetActive(true);

        }

        // Grass arrows: element 5 steps up and element 4 steps down.
        if (Input.GetMouseButtonUp(0)) //ВПРАВО
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[5])
                {
                    // The key is written before the wrap, as with the other toggles.
                    GRASS_ON_OFF++;
                    PlayerPrefs.SetInt("GRASS_ON_OFFS", GRASS_ON_OFF);
                    PlaySound_click_button();
                }
        }
        if (Input.GetMouseButtonUp(0)) //ВЛЕВО
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[4])
                {
                    GRASS_ON_OFF--;
                    PlayerPrefs.SetInt("GRASS_ON_OFFS", GRASS_ON_OFF);
                    PlaySound_click_button();
                }
        }

        // Wraps to the 0 to 1 range.
        if (GRASS_ON_OFF <= -1) { GRASS_ON_OFF = 1; }
        if (GRASS_ON_OFF >= 2) { GRASS_ON_OFF = 0; }


        //качество
        if (Quality_graphics == 0)
        {
            // Each frame with a level from 0 to 4, the key is rewritten and the level applied
            // again, so the active quality follows Quality_graphics. A value outside 0 to 4
            // matches no branch until the wrap below runs.
            PlayerPrefs.SetInt("Quality_graphicsss", 0);
            QualitySettings.SetQualityLevel(Quality_graphics);

            // For quality q, QUALITY_TEXT q and q+5 are active and the other eight inactive.
            QUALITY_TEXT[0].SetActive(true);
            QUALITY_TEXT[1].SetActive(false);
            QUALITY_TEXT[2].SetActive(false);
            QUALITY_TEXT[3].SetActive(false);
            QUALITY_TEXT[4].SetActive(false);

            QUALITY_TEXT[5].SetActive(true);
            QUALITY_TEXT[6].SetActive(false);
            QUALITY_TEXT[7].SetActive(false);
            QUALITY_TEXT[8].SetActive(false);
            QUALITY_TEXT[9].SetActive(false);
        }
        if (Quality_graphics == 1)
        {
            PlayerPrefs.SetInt("Quality_graphicsss", 1);
            QualitySettings.SetQualityLevel(Quality_graphics);

            QUALITY_TEXT[0].SetActive(false);
            QUALITY_TEXT[1].SetActive(true);
            QUALITY_TEXT[2].SetActive(false);
            QUALITY_TEXT[3].SetActive(false);
            QUALITY_TEXT[4].SetActive(false);

            QUALITY_TEXT[5].SetActive(false);
            QUALITY_TEXT[6].SetActive(true);
            QUALITY_TEXT[7].SetActive(false);
            QUALITY_TEXT[8].SetActive(false);
            QUALITY_TEXT[9].SetActive(false);
        }
        if (Quality_graphics == 2)
        {
            PlayerPrefs.SetInt("Quality_graphicsss", 2);
            QualitySettings.SetQualityLevel(Quality_graphics);

            QUALITY_TEXT[0].SetActive(false);
            QUALITY_TEXT[1].SetActive(false);
            QUALITY_TEXT[2].SetActive(true);
            QUALITY_TEXT[3].SetActive(false);
            QUALITY_TEXT[4].SetActive(false);

            QUALITY_TEXT[5].SetActive(false);
            QUALITY_TEXT[6].SetActive(false);
            QUALITY_TEXT[7].SetActive(true);
            QUALITY_TEXT[8].SetActive(false);
            QUALITY_TEXT[9].SetActive(false);
        }
        if (Quality_graphics == 3)
        {
            PlayerPrefs.SetInt("Quality_graphicsss", 3);
            QualitySettings.SetQualityLevel(Quality_graphics);

            QUALITY_TEXT[0].SetActive(false);
            QUALITY_TEXT[1].SetActive(false);
            QUALITY_TEXT[2].SetActive(false);
            QUALITY_TEXT[3].SetActive(true);
            QUALITY_TEXT[4].SetActive(false);

            QUALITY_TEXT[5].SetActive(false);
            QUALITY_TEXT[6].SetActive(false);
            QUALITY_TEXT[7].SetActive(false);
            QUALITY_TEXT[8].SetActive(true);
            QUALITY_TEXT[9].SetActive(false);
        }
        if (Quality_graphics == 4)
        {
            PlayerPrefs.SetInt("Quality_graphicsss", 4);
            QualitySettings.SetQualityLevel(Quality_graphics);

            QUALITY_TEXT[0].SetActive(false);
            QUALITY_TEXT[1].SetActive(false);
            QUALITY_TEXT[2].SetActive(false);
            QUALITY_TEXT[3].SetActive(false);
            QUALITY_TEXT[4].SetActive(true);

            QUALITY_TEXT[5].SetActive(false);
            QUALITY_TEXT[6].SetActive(false);
            QUALITY_TEXT[7].SetActive(false);
            QUALITY_TEXT[8].SetActive(false);
            QUALITY_TEXT[9].SetActive(true);
        }

        // Quality arrows: element 7 steps up and element 6 steps down.
        if (Input.GetMouseButtonUp(0)) //ВПРАВО
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[7])
                {
                    // Changed in memory only; the block above stores and applies it on the next
                    // frame, after the wrap below.
                    Quality_graphics++;
                    PlaySound_click_button();
                }
        }
        if (Input.GetMouseButtonUp(0)) //ВЛЕВО
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == STRLOCHKA_VLEVO_VPRAVO[6])
                {
                    Quality_graphics--;
                    PlaySound_click_button();
                }
        }
        // Wraps 0 to 4: -1 becomes 4, and 5 becomes 0.
        if (Quality_graphics <= -1)
        {
            Quality_graphics = 4;
        }
        if (Quality_graphics >= 5) { Quality_graphics = 0; }

        //----------------------------------------------------------
        if (Input.GetMouseButtonUp(0)) // EXIT GAME
        {
            // Exit button: resets StartR and quits.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == exit_oc)
                {
                        // Writing 0 to StartR makes the next launch's first Update mark it again.
                        ReKlama_start = 0;
                        PlayerPrefs.SetInt("StartR", 0);
                    PlaySound_click_button();
                    // Application.Quit has no effect while running in the editor.
                    Application.Quit();
                    

                }
        }
        //RESET GAME
        if (Input.GetMouseButtonUp(0)) // RESET REQUEST
        {
            // The reset works in three steps: request, then confirm or cancel.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == BUTTON_RESET_GAME[0])
                {

                    // Only opens the confirmation object; nothing is erased until
                    // BUTTON_RESET_GAME[1] is pressed.
                    SCREEN_ZAPROS_RESET_GAME_TAB = 1;

                    PlaySound_click_button();
                }
        }
        if (Input.GetMouseButtonUp(0)) // RESET CONFIRM
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == BUTTON_RESET_GAME[1])
                {

                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                    // Sets the request that the reset block later in this same Update carries out.
                    RESET_SAVED_GAME = 1;

                    PlaySound_click_button();
                }
        }
        if (Input.GetMouseButtonUp(0)) // RESET CANCEL
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == BUTTON_RESET_GAME[2])
                {
                    // Cancel closes the dialog and clears any pending request.
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                    RESET_SAVED_GAME = 0;

                    PlaySound_click_button();
                }
        }
        // Restores saved defaults: settings, zero money, the same open and closed level pattern
        // that Start uses as defaults, seasons 2 to 4 closed, control mode 0, StartR 0 and full
        // resolution. It then saves and reloads the menu. New_Game1 is left at 1, so the first-run
        // block does not run again.
        if (RESET_SAVED_GAME == 1)
        {
            PlayerPrefs.SetInt("Sounds_ONN_OFFF", 1);
            PlayerPrefs.SetInt("EFEECTS_COLOR_CORRECTION", 0);
            PlayerPrefs.SetInt("Quality_graphicsss", 2);
            // Applies the in-memory Quality_graphics, not the stored 2; after the reload Start
            // reads 2 and the quality block applies it.
            QualitySettings.SetQualityLevel(Quality_graphics);
            PlayerPrefs.SetInt("GRASS_ON_OFFS", 0);

            PlayerPrefs.SetInt("Money_all", 0);
            //открытие уровней сезона 1
            PlayerPrefs.SetInt("Level_1", Level_1_open_status = 0);
            // Each assignment resets the static and supplies the value to write, so memory and
            // storage agree before the reload.
            PlayerPrefs.SetInt("Level_2", Level_2_open_status = 1);
            PlayerPrefs.SetInt("Level_3", Level_3_open_status = 1);
            PlayerPrefs.SetInt("Level_4", Level_4_open_status = 1);
            PlayerPrefs.SetInt("Level_5", Level_5_open_status = 1);
            PlayerPrefs.SetInt("Level_6", Level_6_open_status = 1);
            PlayerPrefs.SetInt("Level_7", Level_7_open_status = 1);
            //открытие уровней сезона 2
            PlayerPrefs.SetInt("Level_s1", Level_8_open_status = 0);
            // Season 2 levels are written back under their Level_s keys, matching Start.
            PlayerPrefs.SetInt("Level_s2", Level_9_open_status = 1);
            PlayerPrefs.SetInt("Level_s3", Level_10_open_status = 1);
            PlayerPrefs.SetInt("Level_s4", Level_11_open_status = 1);
            PlayerPrefs.SetInt("Level_s5", Level_12_open_status = 1);
            PlayerPrefs.SetInt("Level_s6", Level_13_open_status = 1);
            PlayerPrefs.SetInt("Level_s7", Level_14_open_status = 1);
            //открытие уровней сезона 3
            PlayerPrefs.SetInt("Level_15", Level_15_open_status = 0);
            PlayerPrefs.SetInt("Level_16", Level_16_open_status = 1);
            PlayerPrefs.SetInt("Level_17", Level_17_open_status = 1);
            PlayerPrefs.SetInt("Level_18", Level_18_open_status = 1);
            PlayerPrefs.SetInt("Level_19", Level_19_open_status = 1);
            PlayerPrefs.SetInt("Level_20", Level_20_open_status = 1);
            PlayerPrefs.SetInt("Level_21", Level_21_open_status = 1);
            //открытие уровней сезона 4
            PlayerPrefs.SetInt("Level_22", Level_22_open_status = 0);
            PlayerPrefs.SetInt("Level_23", Level_23_open_status = 1);
            PlayerPrefs.SetInt("Level_24", Level_24_open_status = 1);
            PlayerPrefs.SetInt("Level_25", Level_25_open_status = 1);
            PlayerPrefs.SetInt("Level_26", Level_26_open_status = 1);
            PlayerPrefs.SetInt("Level_27", Level_27_open_status = 1);
            PlayerPrefs.SetInt("Level_28", Level_28_open_status = 1);
            //открытие уровней сезона 5
            PlayerPrefs.SetInt("Level_29", Level_29_open_status = 0);
            PlayerPrefs.SetInt("Level_30", Level_30_open_status = 1);
            PlayerPrefs.SetInt("Level_31", Level_31_open_status = 1);
            PlayerPrefs.SetInt("Level_32", Level_32_open_status = 1);
            PlayerPrefs.SetInt("Level_33", Level_33_open_status = 1);
            PlayerPrefs.SetInt("Level_34", Level_34_open_status = 1);
            PlayerPrefs.SetInt("Level_35", Level_35_open_status = 1);

            //открытие сезонов
            PlayerPrefs.SetInt("Seson_2_open", 1);
            // Seasons 2 to 4 are stored closed, so only season 1 and the unguarded season 5 button
            // respond to clicks after a reset.
            PlayerPrefs.SetInt("Seson_3_open", 1);
            PlayerPrefs.SetInt("Seson_4_open", 1);

            PlayerPrefs.SetInt("Controls", 0);
            PlayerPrefs.SetInt("StartR", 0);

            // Cleared so the next frame of this instance does not repeat the reset.
            RESET_SAVED_GAME = 0;
            PlayerPrefs.SetInt("ScreenResolution",0);
            PlayerPrefs.Save();

            // Reloading lets Start read every value just written.
            Application.LoadLevel("Menu");
        }

        //полное количество собранных денег
        MY_MONEY_ALL_TEXT.GetComponent<TextMesh>().text = "" + MY_MONEY_ALL;


        //--------------------------------РУС/АНГЛ
        if (Text_Perevod == 0)
        {
            
			// Finish-money labels use GAME_PAUSE_td.Level_money and the total. This runs before
			// the language clamp below, so on a frame where the index is still 2 neither branch
			// writes them.
			Text_Finish_Money[0].text = "YOU'VE EARNED:  " + GAME_PAUSE_td.Level_money;
			Text_Finish_Money[1].text = "ALL MONEYS:    " + MY_MONEY_ALL;
			Text_Finish_Money[2].text = "play video";
        }
        if (Text_Perevod == 1)
        {
            
			Text_Finish_Money[0].text = "ВЫ ЗАРАБОТАЛИ:  " + GAME_PAUSE_td.Level_money;
			Text_Finish_Money[1].text = "ВСЕ ДЕНЬГИ:    " + MY_MONEY_ALL;
			Text_Finish_Money[2].text = "смотреть видео";
        }

        // Folds the language index into 0 or 1: the button's step from 1 to 2 becomes 0 here, and
        // negatives also become 0.
        if (Text_Perevod <= 0) { Text_Perevod = 0;}
        if (Text_Perevod >= 2) { Text_Perevod = 0;}
		
		if (Text_Perevod == 0)
        {
            // Offer-panel texts; the bonus sentence is fixed text and does not read the amount the
            // SDK later passes.
            Text_RewVideo[0].text = "Watch the video to get a bonus!";
			Text_RewVideo[1].text = "Bonus is 100 coins!";
            Text_RewVideo[2].text = "No thanks";
            Text_RewVideo[3].text = "PLAY VIDEO";
            Text_RewVideo[4].text = "YOUR REWARD!";

            // Caption for the resolution row in English.
            SCREEN_RENDER_TEXT[0].text = "SCREEN RESOLUTION";

            // Language icon pair: element 0 for English, element 1 for Russian.
            ico_rus_eng[0].SetActive(true);
            ico_rus_eng[1].SetActive(false);

            //-------------------------------
            text_perevod_but_rus[0].SetActive(false);
            // Labels 0 to 9 switch as pairs; for English the eng element of each pair is active.
            text_perevod_but_eng[0].SetActive(true);

            text_perevod_but_rus[1].SetActive(false);
            text_perevod_but_eng[1].SetActive(true);

            text_perevod_but_rus[2].SetActive(false);
            text_perevod_but_eng[2].SetActive(true);

            text_perevod_but_rus[3].SetActive(false);
            text_perevod_but_eng[3].SetActive(true);

            // Index 4 switches to English only while the reset dialog is closed.
            if (SCREEN_ZAPROS_RESET_GAME_TAB == 0)
            {
                text_perevod_but_rus[4].SetActive(false);
                text_perevod_but_eng[4].SetActive(true);
            }

            text_perevod_but_rus[5].SetActive(false);
            text_perevod_but_eng[5].SetActive(true);

            text_perevod_but_rus[6].SetActive(false);
            text_perevod_but_eng[6].SetActive(true);

            text_perevod_but_rus[7].SetActive(false);
            text_perevod_but_eng[7].SetActive(true);

            text_perevod_but_rus[8].SetActive(false);
            text_perevod_but_eng[8].SetActive(true);

            text_perevod_but_rus[9].SetActive(false);
            text_perevod_but_eng[9].SetActive(true);
			
			// Control_STATUS 6 and 7 are a language pair: 7 for English and 6 for Russian.
			Control_STATUS[6].SetActive(false);
			Control_STATUS[7].SetActive(true);
        }
        if (Text_Perevod == 1)
        {
            // Same labels in Russian, written each frame while the index is 1.
            Text_RewVideo[0].text = "Смотреть видео, что бы получить бонус!";
			Text_RewVideo[1].text = "бонус составит 100 монет!";
            Text_RewVideo[2].text = "нет спасибо";
            Text_RewVideo[3].text = "смотреть видео";
            Text_RewVideo[4].text = "ваша награда!";

            // Caption for the resolution row in Russian.
            SCREEN_RENDER_TEXT[0].text = "РАЗРЕШЕНИЕ ЭКРАНА";

            ico_rus_eng[0].SetActive(false);
            ico_rus_eng[1].SetActive(true);
			
            //------------------------------------
            text_perevod_but_rus[0].SetActive(true);
            text_perevod_but_eng[0].SetActive(false);

            text_perevod_but_rus[1].SetActive(true);
            text_perevod_but_eng[1].SetActive(false);

            text_perevod_but_rus[2].SetActive(true);
            text_perevod_but_eng[2].SetActive(false);

            text_perevod_but_rus[3].SetActive(true);
            text_perevod_but_eng[3].SetActive(false);

            // Index 4 switches to Russian only while the reset dialog is open.
            if (SCREEN_ZAPROS_RESET_GAME_TAB == 1)
            {
                text_perevod_but_rus[4].SetActive(true);
                text_perevod_but_eng[4].SetActive(false);
            }

            text_perevod_but_rus[5].SetActive(true);
            text_perevod_but_eng[5].SetActive(false);

            text_perevod_but_rus[6].SetActive(true);
            text_perevod_but_eng[6].SetActive(false);

            text_perevod_but_rus[7].SetActive(true);
            text_perevod_but_eng[7].SetActive(false);

            text_perevod_but_rus[8].SetActive(true);
            text_perevod_but_eng[8].SetActive(false);

            text_perevod_but_rus[9].SetActive(true);
            text_perevod_but_eng[9].SetActive(false);
			
			Control_STATUS[6].SetActive(true);
			Control_STATUS[7].SetActive(false);
        }
        // Options button: shows the top banner and switches to the options screen.
        if (Input.GetMouseButtonUp(0))//  OPTIONS SCREEN
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == options_but)
                {
				AppodealAds.Unity.Api.Appodeal.show(Appodeal.BANNER_TOP);
                    
                    // The options flag goes on and the other screen flags off;
                    // SELECT_SESON_SCREEN_4 and 5 are not written here.
                    MENU_SCREEN = 0;
                    OPTIONS_SCREEN = 1;
                    SELECT_SESON = 0;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 0;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }
        // Back from options to the main menu, hiding the banner.
        if (Input.GetMouseButtonUp(0))//  BACK TO START MENU FROM OPTIONS SCREEN
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == options_back_menu)
                {
				   AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                    
                    MENU_SCREEN = 1;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 0;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 0;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }
        // Language button: cycles the language index.
        if (Input.GetMouseButtonUp(0))//  Language rus/eng
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == button_rus_eng)
                {
                    // Cycles 0 to 1, then 1 to 2, which the clamp turns into 0 on the next frame;
                    // the stored value is the 2, which Start later reads and the clamp folds to 0.
                    Text_Perevod++;
                    PlayerPrefs.SetInt("Rus_Eng_translations", Text_Perevod);
                    PlaySound_click_button();
                }
        }
        //цены уровней

        if (MY_MONEY_ALL >= 500)
        { PlayerPrefs.SetInt("Level_2", PlayerPrefs.GetInt("Level_2", Level_2_open_status = 0)); }

        // Price thresholds, the check above included, all follow one pattern. Each frame the total
        // meets a threshold, the assignment inside the default argument sets the level's in-memory
        // status to 0, open, and the key is rewritten with its stored value, or 0 when it has
        // none. With 1600 money, levels 2 and 3 open and level 4 stays as loaded.
        if (MY_MONEY_ALL >= 1500)
        { PlayerPrefs.SetInt("Level_3", PlayerPrefs.GetInt("Level_3", Level_3_open_status = 0)); }

        if (MY_MONEY_ALL >= 3000)
        { PlayerPrefs.SetInt("Level_4", PlayerPrefs.GetInt("Level_4", Level_4_open_status = 0)); }

        if (MY_MONEY_ALL >= 5000)
        { PlayerPrefs.SetInt("Level_5", PlayerPrefs.GetInt("Level_5", Level_5_open_status = 0)); }

        if (MY_MONEY_ALL >= 8000)
        { PlayerPrefs.SetInt("Level_6", PlayerPrefs.GetInt("Level_6", Level_6_open_status = 0)); }

        if (MY_MONEY_ALL >= 12000)
        { PlayerPrefs.SetInt("Level_7", PlayerPrefs.GetInt("Level_7", Level_7_open_status = 0)); }

        // Thresholds continue into levels 9 to 14 under their Level_s keys. Levels 8, 15, 22 and
        // 29 to 35 have no threshold here; their status comes from the values loaded in Start.
        if (MY_MONEY_ALL >= 20000)
        { PlayerPrefs.SetInt("Level_s2", PlayerPrefs.GetInt("Level_s2", Level_9_open_status = 0)); }

        if (MY_MONEY_ALL >= 27000)
        { PlayerPrefs.SetInt("Level_s3", PlayerPrefs.GetInt("Level_s3", Level_10_open_status = 0)); }

        if (MY_MONEY_ALL >= 35000)
        { PlayerPrefs.SetInt("Level_s4", PlayerPrefs.GetInt("Level_s4", Level_11_open_status = 0)); }

        if (MY_MONEY_ALL >= 44000)
        { PlayerPrefs.SetInt("Level_s5", PlayerPrefs.GetInt("Level_s5", Level_12_open_status = 0)); }

        if (MY_MONEY_ALL >= 49000)
        { PlayerPrefs.SetInt("Level_s6", PlayerPrefs.GetInt("Level_s6", Level_13_open_status = 0)); }

        if (MY_MONEY_ALL >= 54000)
        { PlayerPrefs.SetInt("Level_s7", PlayerPrefs.GetInt("Level_s7", Level_14_open_status = 0)); }

        // Levels 16 to 21 open at totals from 71000 to 135000.
        if (MY_MONEY_ALL >= 71000)
        { PlayerPrefs.SetInt("Level_16", PlayerPrefs.GetInt("Level_16", Level_16_open_status = 0)); }

        if (MY_MONEY_ALL >= 82000)
        { PlayerPrefs.SetInt("Level_17", PlayerPrefs.GetInt("Level_17", Level_17_open_status = 0)); }

        if (MY_MONEY_ALL >= 93000)
        { PlayerPrefs.SetInt("Level_18", PlayerPrefs.GetInt("Level_18", Level_18_open_status = 0)); }

        if (MY_MONEY_ALL >= 105000)
        { PlayerPrefs.SetInt("Level_19", PlayerPrefs.GetInt("Level_19", Level_19_open_status = 0)); }

        if (MY_MONEY_ALL >= 117000)
        { PlayerPrefs.SetInt("Level_20", PlayerPrefs.GetInt("Level_20", Level_20_open_status = 0)); }

        if (MY_MONEY_ALL >= 135000)
        { PlayerPrefs.SetInt("Level_21", PlayerPrefs.GetInt("Level_21", Level_21_open_status = 0)); }

        // Levels 23 to 28 open from 141000 upward; a total of 180000 opens 23, 24 and 25 in
        // memory, while 26 waits for 192000.
        if (MY_MONEY_ALL >= 141000)
        { PlayerPrefs.SetInt("Level_23", PlayerPrefs.GetInt("Level_23", Level_23_open_status = 0)); }

        if (MY_MONEY_ALL >= 166000)
        { PlayerPrefs.SetInt("Level_24", PlayerPrefs.GetInt("Level_24", Level_24_open_status = 0)); }

        if (MY_MONEY_ALL >= 179000)
        { PlayerPrefs.SetInt("Level_25", PlayerPrefs.GetInt("Level_25", Level_25_open_status = 0)); }

        if (MY_MONEY_ALL >= 192000)
        { PlayerPrefs.SetInt("Level_26", PlayerPrefs.GetInt("Level_26", Level_26_open_status = 0)); }

        if (MY_MONEY_ALL >= 205000)
        { PlayerPrefs.SetInt("Level_27", PlayerPrefs.GetInt("Level_27", Level_27_open_status = 0)); }

        if (MY_MONEY_ALL >= 219000)
        { PlayerPrefs.SetInt("Level_28", PlayerPrefs.GetInt("Level_28", Level_28_open_status = 0)); }


        // Uses GetMouseButtonDown, so the OK button reacts on press rather than on release like
        // the others; its effect matches Ok_menu_level_completed.
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == BUTTON_OK)
                {
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 1;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                    PlaySound_click_button();
                }
        }



        //---------------уровни сезона  1  ----------------------
        if (Level_2_open_status == 0)
        {
        // Level sprite and label: status 0 uses texture_level_open at the button's index and hides
        // the label, and status 1 uses texture_closed and shows it. The thresholds above run
        // first, so an unlock is drawn in the same frame.
        SHOW_HIDE_TEXT_M[0].SetActive(false);
            Level_button[1].GetComponent<SpriteRenderer>().sprite = texture_level_open[1];
        }
        if (Level_2_open_status == 1)
        {
        SHOW_HIDE_TEXT_M[0].SetActive(true);
            Level_button[1].GetComponent<SpriteRenderer>().sprite = texture_closed;
          
        }
        //.................
        if (Level_3_open_status == 0)
        {
             SHOW_HIDE_TEXT_M[1].SetActive(false);
            Level_button[2].GetComponent<SpriteRenderer>().sprite = texture_level_open[2];
           
        }
        if (Level_3_open_status == 1)
        {
        SHOW_HIDE_TEXT_M[1].SetActive(true);
            Level_button[2].GetComponent<SpriteRenderer>().sprite = texture_closed;
            
        }
        //.................
        if (Level_4_open_status == 0)
        {
        SHOW_HIDE_TEXT_M[2].SetActive(false);
            Level_button[3].GetComponent<SpriteRenderer>().sprite = texture_level_open[3];
            
        }
        if (Level_4_open_status == 1)
        {
        SHOW_HIDE_TEXT_M[2].SetActive(true);
            Level_button[3].GetComponent<SpriteRenderer>().sprite = texture_closed;
            
        }
        //.................
        if (Level_5_open_status == 0)
        {
        SHOW_HIDE_TEXT_M[3].SetActive(false);
            Level_button[4].GetComponent<SpriteRenderer>().sprite = texture_level_open[4];
            
        }
        if (Level_5_open_status == 1)
        {
        SHOW_HIDE_TEXT_M[3].SetActive(true);
            Level_button[4].GetComponent<SpriteRenderer>().sprite = texture_closed;
            
        }
        //.................
        if (Level_6_open_status == 0)
        {
        SHOW_HIDE_TEXT_M[4].SetActive(false);
            Level_button[5].GetComponent<SpriteRenderer>().sprite = texture_level_open[5];
           
        }
        if (Level_6_open_status == 1)
        {
        SHOW_HIDE_TEXT_M[4].SetActive(true);
            Level_button[5].GetComponent<SpriteRenderer>().sprite = texture_closed;
            
        }
        //.................
        if (Level_7_open_status == 0)
        {
        SHOW_HIDE_TEXT_M[5].SetActive(false);
            Level_button[6].GetComponent<SpriteRenderer>().sprite = texture_level_open[6];
          
        }
        if (Level_7_open_status == 1)
        {
        SHOW_HIDE_TEXT_M[5].SetActive(true);
            Level_button[6].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }
        //.................
        if (Level_8_open_status == 0)
        {
            // Level 8 gets a sprite but has no label object.
            Level_button[7].GetComponent<SpriteRenderer>().sprite = texture_level_open[7];
            
        }
        if (Level_8_open_status == 1)
        {
            Level_button[7].GetComponent<SpriteRenderer>().sprite = texture_closed;
        }

        //----------уровни сезона 2
        if (Level_9_open_status == 0)
        {
           
            // Labels for levels 9 to 14 use SHOW_HIDE_TEXT_M2 at index level minus 9.
            SHOW_HIDE_TEXT_M2[0].SetActive(false);
            Level_button[8].GetComponent<SpriteRenderer>().sprite = texture_level_open[8];
            
        }
        if (Level_9_open_status == 1)
        {
           
            SHOW_HIDE_TEXT_M2[0].SetActive(true);
            Level_button[8].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }

        //.................

        if (Level_10_open_status == 0)
        {
         
            SHOW_HIDE_TEXT_M2[1].SetActive(false);
            Level_button[9].GetComponent<SpriteRenderer>().sprite = texture_level_open[9];
           
        }
        if (Level_10_open_status == 1)
        {
       
            SHOW_HIDE_TEXT_M2[1].SetActive(true);
            Level_button[9].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }

        //.................

        if (Level_11_open_status == 0)
        {
         
            SHOW_HIDE_TEXT_M2[2].SetActive(false);
            Level_button[10].GetComponent<SpriteRenderer>().sprite = texture_level_open[10];
            
        }
        if (Level_11_open_status == 1)
        {
         
            SHOW_HIDE_TEXT_M2[2].SetActive(true);
            Level_button[10].GetComponent<SpriteRenderer>().sprite = texture_closed;
            
        }
        //.................

        if (Level_12_open_status == 0)
        {
          
            SHOW_HIDE_TEXT_M2[3].SetActive(false);
            Level_button[11].GetComponent<SpriteRenderer>().sprite = texture_level_open[11];
           
        }
        if (Level_12_open_status == 1)
        {
        
            SHOW_HIDE_TEXT_M2[3].SetActive(true);
            Level_button[11].GetComponent<SpriteRenderer>().sprite = texture_closed;
        }
        //.................

        if (Level_13_open_status == 0)
        {
         
            SHOW_HIDE_TEXT_M2[4].SetActive(false);
            Level_button[12].GetComponent<SpriteRenderer>().sprite = texture_level_open[12];
           
        }
        if (Level_13_open_status == 1)
        {
        
            SHOW_HIDE_TEXT_M2[4].SetActive(true);
            Level_button[12].GetComponent<SpriteRenderer>().sprite = texture_closed;
        }
        //.................

        if (Level_14_open_status == 0)
        {
        
            SHOW_HIDE_TEXT_M2[5].SetActive(false);
            Level_button[13].GetComponent<SpriteRenderer>().sprite = texture_level_open[13];
            
        }
        if (Level_14_open_status == 1)
        {
        
            SHOW_HIDE_TEXT_M2[5].SetActive(true);
            Level_button[13].GetComponent<SpriteRenderer>().sprite = texture_closed;
        }
        //.................

        if (Level_15_open_status == 0)
        {
           
            // Level 15 gets a sprite but has no label object.
            Level_button[14].GetComponent<SpriteRenderer>().sprite = texture_level_open[14];
        }
        if (Level_15_open_status == 1)
        {
          
            Level_button[14].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }
        //----------уровни сезона 3
        if (Level_16_open_status == 0)
        {
           
            // Labels for levels 16 to 21 use SHOW_HIDE_TEXT_M3 at index level minus 16.
            SHOW_HIDE_TEXT_M3[0].SetActive(false);
            Level_button[15].GetComponent<SpriteRenderer>().sprite = texture_level_open[15];
            
        }
        if (Level_16_open_status == 1)
        {
        
            SHOW_HIDE_TEXT_M3[0].SetActive(true);
            Level_button[15].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }
        //.................

        if (Level_17_open_status == 0)
        {
         
            SHOW_HIDE_TEXT_M3[1].SetActive(false);
            Level_button[16].GetComponent<SpriteRenderer>().sprite = texture_level_open[16];
          
        }
        if (Level_17_open_status == 1)
        {
          
            SHOW_HIDE_TEXT_M3[1].SetActive(true);
            Level_button[16].GetComponent<SpriteRenderer>().sprite = texture_closed;
        }

        //.................

        if (Level_18_open_status == 0)
        {
          
            SHOW_HIDE_TEXT_M3[2].SetActive(false);
            Level_button[17].GetComponent<SpriteRenderer>().sprite = texture_level_open[17];
            
        }
        if (Level_18_open_status == 1)
        {
          
            SHOW_HIDE_TEXT_M3[2].SetActive(true);
            Level_button[17].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }
        //.................

        if (Level_19_open_status == 0)
        {
          
            SHOW_HIDE_TEXT_M3[3].SetActive(false);
            Level_button[18].GetComponent<SpriteRenderer>().sprite = texture_level_open[18];
          
        }
        if (Level_19_open_status == 1)
        {
         
            SHOW_HIDE_TEXT_M3[3].SetActive(true);
            Level_button[18].GetComponent<SpriteRenderer>().sprite = texture_closed;
        }
        //.................
        if (Level_20_open_status == 0)
        {
         
            SHOW_HIDE_TEXT_M3[4].SetActive(false);
            Level_button[19].GetComponent<SpriteRenderer>().sprite = texture_level_open[19];
           
        }
        if (Level_20_open_status == 1)
        {
        
            SHOW_HIDE_TEXT_M3[4].SetActive(true);
            Level_button[19].GetComponent<SpriteRenderer>().sprite = texture_closed;
        }

        //.................
        if (Level_21_open_status == 0)
        {
        
            SHOW_HIDE_TEXT_M3[5].SetActive(false);
            Level_button[20].GetComponent<SpriteRenderer>().sprite = texture_level_open[20];
            
        }
        if (Level_21_open_status == 1)
        {
        
            SHOW_HIDE_TEXT_M3[5].SetActive(true);
            Level_button[20].GetComponent<SpriteRenderer>().sprite = texture_closed;
            
        }

        //---------------уровни сезона  4  ----------------------
        if (Level_22_open_status == 0)
        {
          
            // Level 22 gets a sprite but has no label object.
            Level_button[21].GetComponent<SpriteRenderer>().sprite = texture_level_open[21];
        }
        if (Level_22_open_status == 1)
        {
           
            Level_button[21].GetComponent<SpriteRenderer>().sprite = texture_closed;
          
        }
        //.................
        if (Level_23_open_status == 0)
        {
          
            // Labels for levels 23 to 28 use SHOW_HIDE_TEXT_M4 at index level minus 23.
            SHOW_HIDE_TEXT_M4[0].SetActive(false);
            Level_button[22].GetComponent<SpriteRenderer>().sprite = texture_level_open[22];
           
        }
        if (Level_23_open_status == 1)
        {
         
            SHOW_HIDE_TEXT_M4[0].SetActive(true);
            Level_button[22].GetComponent<SpriteRenderer>().sprite = texture_closed;
          
        }
        //.................
        if (Level_24_open_status == 0)
        {
           
            SHOW_HIDE_TEXT_M4[1].SetActive(false);
            Level_button[23].GetComponent<SpriteRenderer>().sprite = texture_level_open[23];
           
        }
        if (Level_24_open_status == 1)
        {
          
            SHOW_HIDE_TEXT_M4[1].SetActive(true);
            Level_button[23].GetComponent<SpriteRenderer>().sprite = texture_closed;
            
        }
        //.................
        if (Level_25_open_status == 0)
        {
        
            SHOW_HIDE_TEXT_M4[2].SetActive(false);
            Level_button[24].GetComponent<SpriteRenderer>().sprite = texture_level_open[24];
           
        }
        if (Level_25_open_status == 1)
        {
          
            SHOW_HIDE_TEXT_M4[2].SetActive(true);
            Level_button[24].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }
        //.................
        if (Level_26_open_status == 0)
        {
         
            SHOW_HIDE_TEXT_M4[3].SetActive(false);
            Level_button[25].GetComponent<SpriteRenderer>().sprite = texture_level_open[25];
           
        }
        if (Level_26_open_status == 1)
        {
          
            SHOW_HIDE_TEXT_M4[3].SetActive(true);
            Level_button[25].GetComponent<SpriteRenderer>().sprite = texture_closed;
          
        }
        //.................
        if (Level_27_open_status == 0)
        {
         
            SHOW_HIDE_TEXT_M4[4].SetActive(false);
            Level_button[26].GetComponent<SpriteRenderer>().sprite = texture_level_open[26];
        }
        if (Level_27_open_status == 1)
        {
         
            SHOW_HIDE_TEXT_M4[4].SetActive(true);
            Level_button[26].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }

        //.................
        if (Level_28_open_status == 0)
        {
          
            SHOW_HIDE_TEXT_M4[5].SetActive(false);
            Level_button[27].GetComponent<SpriteRenderer>().sprite = texture_level_open[27];
           
        }
        if (Level_28_open_status == 1)
        {
           
            SHOW_HIDE_TEXT_M4[5].SetActive(true);
            Level_button[27].GetComponent<SpriteRenderer>().sprite = texture_closed;
          
        }

        //---------------уровни сезона  5  ----------------------
        if (Level_29_open_status == 0)
        {
           
            // Level 29 gets a sprite but has no label object.
            Level_button[28].GetComponent<SpriteRenderer>().sprite = texture_level_open[28];
        }
        if (Level_29_open_status == 1)
        {
         
            Level_button[28].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }
        //.................
        if (Level_30_open_status == 0)
        {
        
            // Labels for levels 30 to 35 use SHOW_HIDE_TEXT_M5 at index level minus 30; these
            // levels have no load handler below.
            SHOW_HIDE_TEXT_M5[0].SetActive(false);
            Level_button[29].GetComponent<SpriteRenderer>().sprite = texture_level_open[29];
          
        }
        if (Level_30_open_status == 1)
        {
        
            SHOW_HIDE_TEXT_M5[0].SetActive(true);
            Level_button[29].GetComponent<SpriteRenderer>().sprite = texture_closed;
         
        }
        //.................
        if (Level_31_open_status == 0)
        {
         
            SHOW_HIDE_TEXT_M5[1].SetActive(false);
            Level_button[30].GetComponent<SpriteRenderer>().sprite = texture_level_open[30];
           
        }
        if (Level_31_open_status == 1)
        {
          
            SHOW_HIDE_TEXT_M5[1].SetActive(true);
            Level_button[30].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }
        //.................
        if (Level_32_open_status == 0)
        {
        
            SHOW_HIDE_TEXT_M5[2].SetActive(false);
            Level_button[31].GetComponent<SpriteRenderer>().sprite = texture_level_open[31];
          
        }
        if (Level_32_open_status == 1)
        {
         
            SHOW_HIDE_TEXT_M5[2].SetActive(true);
            Level_button[31].GetComponent<SpriteRenderer>().sprite = texture_closed;
         
        }
        //.................
        if (Level_33_open_status == 0)
        {
          
            SHOW_HIDE_TEXT_M5[3].SetActive(false);
            Level_button[32].GetComponent<SpriteRenderer>().sprite = texture_level_open[32];
          
        }
        if (Level_33_open_status == 1)
        {
        
            SHOW_HIDE_TEXT_M5[3].SetActive(true);
            Level_button[32].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }
        //.................
        if (Level_34_open_status == 0)
        {
          
            SHOW_HIDE_TEXT_M5[4].SetActive(false);
            Level_button[33].GetComponent<SpriteRenderer>().sprite = texture_level_open[33];
           
        }
        if (Level_34_open_status == 1)
        {
            SHOW_HIDE_TEXT_M5[4].SetActive(true);
            Level_button[33].GetComponent<SpriteRenderer>().sprite = texture_closed;
          
        }

        //.................
        if (Level_35_open_status == 0)
        {
           
            SHOW_HIDE_TEXT_M5[5].SetActive(false);
            Level_button[34].GetComponent<SpriteRenderer>().sprite = texture_level_open[34];
         
        }
        if (Level_35_open_status == 1)
        {
        
            SHOW_HIDE_TEXT_M5[5].SetActive(true);
            Level_button[34].GetComponent<SpriteRenderer>().sprite = texture_closed;
           
        }


        // Level selection uses one raycast and then tests each button. Button 0 loads without a
        // status check, and buttons 1 to 27 load only while their level status is 0, so clicks on
        // closed levels do nothing.
        if (Input.GetMouseButtonUp(0)) // SELECT LEVEL
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
            { 
			//1-1
                if (hit01.collider.gameObject == Level_button[0])
                {
				// Each handler hides the banner, shows the loading overlay, starts the scene load,
				// clears the screen flags and plays the click.
				AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                    
                    loading_screen_image[0].SetActive(true); //нас.загрузку
                    // Application.LoadLevel is the legacy scene-loading call; the statements after
                    // it still run in this Update, so the flags are cleared anyway.
                    Application.LoadLevel("Level_1");
                    MENU_SCREEN = 0;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 0;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 0;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                
                    PlaySound_click_button();
                }
			//1-2
                if (hit01.collider.gameObject == Level_button[1])
                    if (Level_2_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_2");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//1-3
                if (hit01.collider.gameObject == Level_button[2])
                    if (Level_3_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_3");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//1-4
                if (hit01.collider.gameObject == Level_button[3])
                    if (Level_4_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_4");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//1-5
                if (hit01.collider.gameObject == Level_button[4])
                    if (Level_5_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                       
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_5");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//1-6
                if (hit01.collider.gameObject == Level_button[5])
                    if (Level_6_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                       
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_6");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//1-7
                if (hit01.collider.gameObject == Level_button[6])
                    if (Level_7_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_7");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//1-8
                if (hit01.collider.gameObject == Level_button[7])
                    if (Level_8_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                       
                        loading_screen_image[0].SetActive(true); 
                        // Button 7 loads Level_I_1 and buttons 8 to 13 load Level_I_2 to
                        // Level_I_7; each name must match a scene in the build.
                        Application.LoadLevel("Level_I_1");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//2-1
                if (hit01.collider.gameObject == Level_button[8])
                    if (Level_9_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_I_2");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//2-2
                if (hit01.collider.gameObject == Level_button[9])
                    if (Level_10_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_I_3");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//2-3
                if (hit01.collider.gameObject == Level_button[10])
                    if (Level_11_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
						loading_screen_image[0].SetActive(true); //нас.загрузку
						Application.LoadLevel("Level_I_4");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//2-4
                if (hit01.collider.gameObject == Level_button[11])
                    if (Level_12_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); 
                        Application.LoadLevel("Level_I_5");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//2-5
                if (hit01.collider.gameObject == Level_button[12])
                    if (Level_13_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
						loading_screen_image[0].SetActive(true); //нас.загрузку
						Application.LoadLevel("Level_I_6");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//2-6
                if (hit01.collider.gameObject == Level_button[13])
                    if (Level_14_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                       
                        loading_screen_image[0].SetActive(true);
                        Application.LoadLevel("Level_I_7");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//3-1
                if (hit01.collider.gameObject == Level_button[14])
                    if (Level_15_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                      
                        loading_screen_image[0].SetActive(true); 
                        // Buttons 14 to 20 load Level_Z_1 to Level_Z_7.
                        Application.LoadLevel("Level_Z_1");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//3-2
                if (hit01.collider.gameObject == Level_button[15])
                    if (Level_16_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_Z_2");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        // From this handler on, SELECT_SESON_SCREEN_4 is also cleared.
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//3-3
                if (hit01.collider.gameObject == Level_button[16])
                    if (Level_17_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_Z_3");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//3-4
                if (hit01.collider.gameObject == Level_button[17])
                    if (Level_18_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); 
                        Application.LoadLevel("Level_Z_4");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//3-5
                if (hit01.collider.gameObject == Level_button[18])
                    if (Level_19_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
					
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_Z_5");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//3-6
                if (hit01.collider.gameObject == Level_button[19])
                    if (Level_20_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
					
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_Z_6");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//3-7
                if (hit01.collider.gameObject == Level_button[20])
                    if (Level_21_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                       
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_Z_7");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//4-1
                if (hit01.collider.gameObject == Level_button[21])
                    if (Level_22_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        // Buttons 21 to 27 load Level_M_1 to Level_M_7.
                        Application.LoadLevel("Level_M_1");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//4-2  
                if (hit01.collider.gameObject == Level_button[22])
                    if (Level_23_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_M_2");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//4-3
                if (hit01.collider.gameObject == Level_button[23])
                    if (Level_24_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_M_3");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//4-4
                if (hit01.collider.gameObject == Level_button[24])
                    if (Level_25_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_M_4");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//4-5
                if (hit01.collider.gameObject == Level_button[25])
                    if (Level_26_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                       
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_M_5");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//4-6
                if (hit01.collider.gameObject == Level_button[26])
                    if (Level_27_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                       
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_M_6");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
                        PlaySound_click_button();
                    }
			//4-7
                if (hit01.collider.gameObject == Level_button[27])
                    if (Level_28_open_status == 0)
                    {
					AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                        
                        loading_screen_image[0].SetActive(true); //нас.загрузку
                        Application.LoadLevel("Level_M_7");
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 0;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                        // Last level handler; buttons 28 to 34 have none.
                        PlaySound_click_button();
                    }
            }
        }
        // Season 1 select: no status guard, shows the top banner and the season 1 grid.
        if (Input.GetMouseButtonUp(0)) // SELECT SESON 1
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == Seson_button[0])
                {
                 // Season screens show a top banner; each back button hides it and returns to
                 // season selection.
                 AppodealAds.Unity.Api.Appodeal.show(Appodeal.BANNER_TOP);
                        
                    MENU_SCREEN = 0;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 0;
                    // Exactly one season screen flag is set to 1, and the money display is turned
                    // on.
                    SELECT_SESON_SCREEN_1 = 1;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SELECT_SESON_SCREEN_4 = 0;
                    SELECT_SESON_SCREEN_5 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 1;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }
        // Back from the season 1 grid to season selection.
        if (Input.GetMouseButtonUp(0)) // BACK SELECT SESON 1
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == back_seson_1)
                {
				  AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                    
                    MENU_SCREEN = 0;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 1;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SELECT_SESON_SCREEN_4 = 0;
                    SELECT_SESON_SCREEN_5 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 1;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }
        //--------------------------

        if (Seson_2_open_status == 0)
            if (Input.GetMouseButtonUp(0)) // SELECT SESON 2
            {
                // Runs only under the Seson_2_open_status == 0 guard above, so a closed season 2
                // ignores clicks.
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit01))
                    if (hit01.collider.gameObject == Seson_button[1])
                    {
                      AppodealAds.Unity.Api.Appodeal.show(Appodeal.BANNER_TOP);
                        
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 1;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SELECT_SESON_SCREEN_5 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 1;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                        PlaySound_click_button();
                    }
            }
        // Back buttons have no status guard; they return to season selection from any season grid.
        if (Input.GetMouseButtonUp(0)) // BACK SELECT SESON 2
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == back_seson_2)
                {
				  AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                    
                    MENU_SCREEN = 0;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 1;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SELECT_SESON_SCREEN_4 = 0;
                    SELECT_SESON_SCREEN_5 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 1;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }
        //--------------------------
        if (Seson_3_open_status == 0)
            if (Input.GetMouseButtonUp(0)) // SELECT SESON 3
            {
                // Guarded by Seson_3_open_status == 0, like season 2.
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit01))
                    if (hit01.collider.gameObject == Seson_button[2])
                    {
                      AppodealAds.Unity.Api.Appodeal.show(Appodeal.BANNER_TOP);
                        
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 1;
                        SELECT_SESON_SCREEN_4 = 0;
                        SELECT_SESON_SCREEN_5 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 1;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                        PlaySound_click_button();
                    }
            }
        if (Input.GetMouseButtonUp(0)) // BACK SELECT SESON 3
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == back_seson_3)
                {
				  AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                    
                    MENU_SCREEN = 0;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 1;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SELECT_SESON_SCREEN_4 = 0;
                    SELECT_SESON_SCREEN_5 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 1;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }
        //--------------------------
        if (Seson_4_open_status == 0)
            if (Input.GetMouseButtonUp(0)) // SELECT SESON 4
            {
                // Guarded by Seson_4_open_status == 0, like season 2.
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit01))
                    if (hit01.collider.gameObject == Seson_button[3])
                    {
                       AppodealAds.Unity.Api.Appodeal.show(Appodeal.BANNER_TOP);
                        
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 1;
                        SELECT_SESON_SCREEN_5 = 0;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 1;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                        PlaySound_click_button();
                    }
            }
        if (Input.GetMouseButtonUp(0)) // BACK SELECT SESON 4
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == back_seson_4)
                {
				  AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                    
                    MENU_SCREEN = 0;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 1;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SELECT_SESON_SCREEN_4 = 0;
                    SELECT_SESON_SCREEN_5 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 1;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }
		
		
		 //--------------------------
        
            if (Input.GetMouseButtonUp(0)) // SELECT SESON 5
            {
                // Unlike seasons 2 to 4, this handler has no open-status guard.
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit01))
                    if (hit01.collider.gameObject == Seson_button[4])
                    {
                       AppodealAds.Unity.Api.Appodeal.show(Appodeal.BANNER_TOP);
                        
                        MENU_SCREEN = 0;
                        OPTIONS_SCREEN = 0;
                        SELECT_SESON = 0;
                        SELECT_SESON_SCREEN_1 = 0;
                        SELECT_SESON_SCREEN_2 = 0;
                        SELECT_SESON_SCREEN_3 = 0;
                        SELECT_SESON_SCREEN_4 = 0;
                        SELECT_SESON_SCREEN_5 = 1;
                        SCREEN_FINISH_TAB = 0;
                        SHOW_MONEY_ALL = 1;
                        SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                        PlaySound_click_button();
                    }
            }
        // Back from the season 5 grid to season selection.
        if (Input.GetMouseButtonUp(0)) // BACK SELECT SESON 5
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == back_seson_5)
                {
				  AppodealAds.Unity.Api.Appodeal.hide(Appodeal.BANNER);
                    
                    MENU_SCREEN = 0;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 1;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SELECT_SESON_SCREEN_4 = 0;
                    SELECT_SESON_SCREEN_5 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 1;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }
		
		
		
		
		
		
		//--------------------------
		
        if (Input.GetMouseButtonUp(0)) //  PLAY GAME START MENU
        {
            // Start button: goes to season selection with the money display on.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == start_game_but)
                {
                    
                    MENU_SCREEN = 0;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 1;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SELECT_SESON_SCREEN_4 = 0;
                    SELECT_SESON_SCREEN_5 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 1;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }
        //---BACK SELECT SESONS ON START MENU
        if (Input.GetMouseButtonUp(0)) //  BACK TO START MENU FROM SELECTED SESON!!!!!!!
        {
            // Back from season selection to the main menu, hiding the money display.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit01))
                if (hit01.collider.gameObject == back_Screen_menu)
                {
                    
                    MENU_SCREEN = 1;
                    OPTIONS_SCREEN = 0;
                    SELECT_SESON = 0;
                    SELECT_SESON_SCREEN_1 = 0;
                    SELECT_SESON_SCREEN_2 = 0;
                    SELECT_SESON_SCREEN_3 = 0;
                    SELECT_SESON_SCREEN_4 = 0;
                    SELECT_SESON_SCREEN_5 = 0;
                    SCREEN_FINISH_TAB = 0;
                    SHOW_MONEY_ALL = 0;
                    SCREEN_ZAPROS_RESET_GAME_TAB = 0;

                    PlaySound_click_button();
                }
        }

        //-----ОБЩЕЕ КОЛИЧЕСТВО ДЕНЕГ ВИДНО ВО ВСЕХ МЕНЮ  КРОМЕ 1-ГО
        if (SHOW_MONEY_ALL == 1)
        {
            // From here each flag drives one object's active state every frame. The flags are
            // static and keep their values across scene loads, so returning to this scene shows
            // what they last held unless something sets them first.
            SHOW_MONEY_ALL_OBJ.SetActive(true);
        }
        else
        {
            SHOW_MONEY_ALL_OBJ.SetActive(false);
        }

        //---Скрин главного меню-------------
        if (MENU_SCREEN == 1)
        {
            // Main menu object follows MENU_SCREEN.
            SCREEN_1_MENU.SetActive(true);
        }
        else
        {
            SCREEN_1_MENU.SetActive(false);
        }
        //---Скрин опций-------------
        if (OPTIONS_SCREEN == 1)
        {
            SCREEN_2_OPTIONS.SetActive(true);
        }
        else
        {
            SCREEN_2_OPTIONS.SetActive(false);
        }

        //---Скрин выбора сезонов-------------
        if (SELECT_SESON == 1)
        {
            // Season selection object follows SELECT_SESON.
            SCREEN_3_SELECT_SESONS.SetActive(true);
        }
        else
        {
            SCREEN_3_SELECT_SESONS.SetActive(false);
        }
        //---Скрины сезонов-------------
        //---сезон 1
        if (SELECT_SESON_SCREEN_1 == 1)
        {
            // Season grids follow SELECT_SESON_SCREEN_1 to 5; more than one can be active if
            // several flags are 1.
            Sesons_screen[0].SetActive(true);
        }
        else
        {
            Sesons_screen[0].SetActive(false);
        }
        //---сезон 2
        if (SELECT_SESON_SCREEN_2 == 1)
        {
            Sesons_screen[1].SetActive(true);
        }
        else
        {
            Sesons_screen[1].SetActive(false);
        }
        //---сезон 3
        if (SELECT_SESON_SCREEN_3 == 1)
        {
            Sesons_screen[2].SetActive(true);
        }
        else
        {
            Sesons_screen[2].SetActive(false);
        }
        //---сезон 4
        if (SELECT_SESON_SCREEN_4 == 1)
        {
            Sesons_screen[3].SetActive(true);
        }
        else
        {
            Sesons_screen[3].SetActive(false);
        }
		//---сезон 5
        if (SELECT_SESON_SCREEN_5 == 1)
        {
            Sesons_screen[4].SetActive(true);
        }
        else
        {
            Sesons_screen[4].SetActive(false);
        }
        //показ кнопки ОК
        if (SCREEN_FINISH_TAB == 1)
        {
            // The finish object follows SCREEN_FINISH_TAB and is hidden again by OK.
            SCREEN_FINISH_TAB_but.SetActive(true);
        }
        else
        {
            SCREEN_FINISH_TAB_but.SetActive(false);
        }

        if (SCREEN_ZAPROS_RESET_GAME_TAB == 1)
        {
            // The reset confirmation follows SCREEN_ZAPROS_RESET_GAME_TAB.
            SCREEN_ZAPROS_RESET.SetActive(true);
        }
        else
        {
            SCREEN_ZAPROS_RESET.SetActive(false);
        }
    }
	
	/// <summary>
	/// Holds ScreenRender within 0 to 10, maps it to a fullscreen resolution and its percentage
	/// label, then stores the step. A press past either end applies and stores the end again.
	/// </summary>
	private void ChangeResolution()
  {
		// The clamp runs before the branches, so any value the arrows produce maps to a valid
		// step.
		if (ScreenRender >= 10) { ScreenRender = 10; }
		if (ScreenRender <= 0)  { ScreenRender = 0;}
	   // Each step scales the size captured in Start, so results do not compound; for a 1280x720
	   // capture, step 10 gives 640x360 and step 1 gives 1216x684.
	   if(ScreenRender == 0) { Screen.SetResolution(ScreenWidth, ScreenHeight, true); SizeRenderScreen.text = "100%";}
    if(ScreenRender == 1) { Screen.SetResolution(ScreenWidth*95/100, ScreenHeight*95/100, true); SizeRenderScreen.text = "95%";}
    if(ScreenRender == 2) { Screen.SetResolution(ScreenWidth*90/100, ScreenHeight*90/100, true); SizeRenderScreen.text = "90%";}
    if(ScreenRender == 3) { Screen.SetResolution(ScreenWidth*85/100, ScreenHeight*85/100, true); SizeRenderScreen.text = "85%";}
    if(ScreenRender == 4) { Screen.SetResolution(ScreenWidth*80/100, ScreenHeight*80/100, true); SizeRenderScreen.text = "80%";}
    if(ScreenRender == 5) { Screen.SetResolution(ScreenWidth*75/100, ScreenHeight*75/100, true); SizeRenderScreen.text = "75%";}
    if(ScreenRender == 6) { Screen.SetResolution(ScreenWidth*70/100, ScreenHeight*70/100, true); SizeRenderScreen.text = "70%";}
    if(ScreenRender == 7) { Screen.SetResolution(ScreenWidth*65/100, ScreenHeight*65/100, true); SizeRenderScreen.text = "65%";}
    if(ScreenRender == 8) { Screen.SetResolution(ScreenWidth*60/100, ScreenHeight*60/100, true); SizeRenderScreen.text = "60%";}
    if(ScreenRender == 9) { Screen.SetResolution(ScreenWidth*55/100, ScreenHeight*55/100, true); SizeRenderScreen.text = "55%";}	
    if(ScreenRender == 10) { Screen.SetResolution(ScreenWidth*50/100, ScreenHeight*50/100, true); SizeRenderScreen.text = "50%";}
       
    // Saved right away, so the step is on disk without waiting for the app to quit.
    PlayerPrefs.SetInt("ScreenResolution",ScreenRender);
    PlayerPrefs.Save();
  }
//------------------------------------------------------------Appodel
 // Appodeal Rewarded Videos ____&&&&___________&&&&___________&&&&_____________
    public void onRewardedVideoLoaded()
    {
        // Log-only callback; the menu does not react to a loaded video.
        print("Rewarded Video loaded");
    }

    public void onRewardedVideoFailedToLoad()
    {
        // Log-only; a failed load leaves ADS_RV doing nothing, since it checks isLoaded first.
        print("Rewarded Video failed");
    }

    public void onRewardedVideoShown()
    {
        // Log-only; panels change on close, not on show.
        print("Rewarded Video opened");
    }

    public void onRewardedVideoClosed()
    {
        // Closing the video switches to the end panel through RW_FINISH_Close, which also plays
        // the click sound; this runs whether or not the reward callback came.
        RW_FINISH_Close();
    }

    /// <summary>
    /// Reward callback: adds the amount the SDK passes to the money total.
    /// </summary>
    public void onRewardedVideoFinished ( int amount , string name ) 
    {
        // Keeps the last reward as text; nothing in this class displays it.
        showRewardedVideoText = "Rewarded Video Reward: " + amount + " " + name;
		
        // The amount passed in is what gets added; a total of 1200 with amount 100 becomes 1300
        // and is saved at once, so the threshold block can open levels on the next frame.
        MY_MONEY_ALL += amount;
		PlayerPrefs.SetInt("Money_all", MY_MONEY_ALL);
		PlayerPrefs.Save();
    }

    /// <summary>
    /// Does nothing when no rewarded video is loaded. Otherwise it shows the video; the SDK credits
    /// the reward through onRewardedVideoFinished once the video is watched.
    /// </summary>
    public void ADS_RV(){    
    if (Appodeal.isLoaded (Appodeal.REWARDED_VIDEO))
    {        
        Appodeal.show(Appodeal.REWARDED_VIDEO); 

    }        
}

    /// <summary>
    /// Called from Update when REWARDED_VIDEO_BUTTON is clicked: shows the offer panel and hides
    /// the end panel.
    /// </summary>
    private void AddMoneysPanel()
    {
        PlaySound_click_button();
        Panel_Start_money_rewarded.SetActive(true);
        Panel_End_money_rewarded.SetActive(false);
    }
    /// <summary>
    /// Closes both reward panels, for declining the offer or dismissing the result.
    /// </summary>
    public void AddMoneysPanel_Close()
    {
        PlaySound_click_button();
        Panel_Start_money_rewarded.SetActive(false);
        Panel_End_money_rewarded.SetActive(false);
    }
    /// <summary>
    /// Shows the end panel after a video closes, hiding the offer panel.
    /// </summary>
    public void RW_FINISH_Close()
    {
        PlaySound_click_button();
        Panel_Start_money_rewarded.SetActive(false);  
        Panel_End_money_rewarded.SetActive(true);
    }
//------------------------------------------------------------
    public void Ok_menu_level_completed()
    {
        // Mirrors the BUTTON_OK handler: hides the finish object, shows the money total and closes
        // the reset dialog.
        SCREEN_FINISH_TAB = 0;
        SHOW_MONEY_ALL = 1;
        SCREEN_ZAPROS_RESET_GAME_TAB = 0;
        PlaySound_click_button();
    }

    private void PlaySound_click_button()
    {
        // Unity treats an unassigned clip as false, so no sound plays then. PlayClipAtPoint
        // creates a temporary AudioSource at the camera that is removed when the clip ends, and
        // Sounds_ON_OFF is not consulted here.
        if (Click_sound) AudioSource.PlayClipAtPoint(Click_sound, camera.transform.position);
    }
}
