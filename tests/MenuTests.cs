/*
 * Drives the menu scene, where each test starts, through the Game base class. Do sends clicks on
 * named objects or calls named methods, and returns the logged text. The tests search that text
 * for scene loads, ad calls, and quality and screen-size lines. The started field holds what the
 * first launch logged, and Restart launches again after storing any given preference pairs,
 * returning that launch's text.
 */
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
    [Fact]
    public void FirstLaunchStoresTheDefaultsAndReloadsTheMenu()
    {
        // The first launch logs the 1920x1080 screen size twice because it stores the defaults and
        // loads the menu again; a later Restart logs the size only once.
        Assert.Equal(2, Regex.Matches(started, "Screen: 1920x1080").Count);
        Assert.Equal(1, PlayerPrefs.GetInt("New_Game1"));
        Assert.Equal(1, PlayerPrefs.GetInt("Sounds_ONN_OFFF"));
        Assert.Equal(2, PlayerPrefs.GetInt("Quality_graphicsss"));
        // The -1 default makes each check prove the key was written as 0, not merely absent.
        foreach (var key in new[] { "EFEECTS_COLOR_CORRECTION", "GRASS_ON_OFFS", "Controls", "ScreenResolution" })
            Assert.Equal(0, PlayerPrefs.GetInt(key, -1));
        Assert.Contains("Quality: level 2", started);

        Assert.Single(Regex.Matches(Restart(), "Screen: "));
    }

    [Fact]
    public void StartOpensSeasonSelectionAndBackReturns()
    {
        Do("click start_game_but");
        Assert.True(Active("SCREEN_3_SELECT_SESONS"));
        Assert.True(Active("SHOW_MONEY_ALL_OBJ"));
        Assert.False(Active("SCREEN_1_MENU"));

        Do("click back_Screen_menu");
        Assert.True(Active("SCREEN_1_MENU"));
        Assert.False(Active("SCREEN_3_SELECT_SESONS"));
        Assert.False(Active("SHOW_MONEY_ALL_OBJ"));
    }

    [Fact]
    public void OptionsShowABannerUntilBack()
    {
        // The top banner stays up for as long as the options screen is open and is hidden on Back.
        Assert.Contains("Appodeal: show BANNER_TOP", Do("click options_but"));
        Assert.True(Active("SCREEN_2_OPTIONS"));
        Assert.False(Active("SCREEN_1_MENU"));

        Assert.Contains("Appodeal: hide BANNER", Do("click options_back_menu"));
        Assert.False(Active("SCREEN_2_OPTIONS"));
        Assert.True(Active("SCREEN_1_MENU"));
    }

    [Fact]
    public void SoundOffKeepsTheRadioSilent()
    {
        // STRLOCHKA_VLEVO_VPRAVO holds a pair of arrows per option: 0–1 sound, 2–3 colour
        // correction, 4–5 grass, 6–7 quality and 8–9 controls. OFF_ON_STATUS gives four entries to
        // each two-state option, so sound uses 0–3, colour correction 4–7 and grass 8–11.
        Do("click STRLOCHKA_VLEVO_VPRAVO[0]");
        Assert.True(Active("OFF_ON_STATUS[0]") && Active("OFF_ON_STATUS[2]"));
        Assert.False(Active("OFF_ON_STATUS[1]") || Active("OFF_ON_STATUS[3]"));
        Assert.Equal(0, PlayerPrefs.GetInt("Sounds_ONN_OFFF"));

        // With sound stored as 0, the radio in the level stays silent even after its button is
        // clicked.
        Do("click Level_button[0]", "click radio_on_off");
        Assert.False(Part<AudioSource>("radio").isPlaying);
    }

    [Fact]
    public void ColourCorrectionFollowsItsOption()
    {
        Do("click STRLOCHKA_VLEVO_VPRAVO[3]");
        Assert.True(Active("OFF_ON_STATUS[5]") && Active("OFF_ON_STATUS[7]"));
        Assert.False(Active("OFF_ON_STATUS[4]"));
        Assert.Equal(1, PlayerPrefs.GetInt("EFEECTS_COLOR_CORRECTION"));

        Do("click Level_button[0]");
        Assert.True(Part<ColorCorrectionCurves>("Camera").enabled);
    }

    [Fact]
    public void GrassFollowsItsOption()
    {
        Do("click Level_button[0]");
        Assert.False(Active("GRASS_OBJ"));

        // Grass is off by default; switching it on in the menu takes effect on the next level
        // load.
        Do("click pause_button_game", "click Pause_exit_to_menu", "click STRLOCHKA_VLEVO_VPRAVO[5]");
        Assert.True(Active("OFF_ON_STATUS[9]") && Active("OFF_ON_STATUS[11]"));
        Assert.Equal(1, PlayerPrefs.GetInt("GRASS_ON_OFFS"));
        Do("click Level_button[0]");
        Assert.True(Active("GRASS_OBJ"));
    }

    [Fact]
    public void QualityStepsUp()
    {
        // From the default level 2, the right arrow steps to 3 and applies it at once, as the log
        // line shows.
        Assert.Contains("Quality: level 3", Do("click STRLOCHKA_VLEVO_VPRAVO[7]"));
        Assert.True(Active("QUALITY_TEXT[3]") && Active("QUALITY_TEXT[8]"));
        Assert.False(Active("QUALITY_TEXT[2]"));
        Assert.Equal(3, PlayerPrefs.GetInt("Quality_graphicsss"));
    }

    [Fact]
    public void ControlsStepToTheWheel()
    {
        Do("click STRLOCHKA_VLEVO_VPRAVO[9]");
        Assert.True(Active("Control_STATUS[1]") && Active("Control_STATUS[4]"));
        Assert.False(Active("Control_STATUS[0]"));
        Assert.Equal(1, Menu_td.Type_contols_Rul);
        Assert.Equal(1, PlayerPrefs.GetInt("Controls"));
    }

    [Fact]
    public void EachSettingWrapsAtBothEnds()
    {
        // The left arrow from 0 wraps to control mode 2, and the right arrow from 2 wraps back to
        // 0, so there are three modes.
        Do("click STRLOCHKA_VLEVO_VPRAVO[8]");
        Assert.True(Active("Control_STATUS[2]") && Active("Control_STATUS[5]"));
        Do("click STRLOCHKA_VLEVO_VPRAVO[9]");
        Assert.True(Active("Control_STATUS[0]"));

        // For two-state options either arrow flips the value: the right arrow turns sound off and
        // the left arrow turns grass on.
        Do("click STRLOCHKA_VLEVO_VPRAVO[1]");
        Assert.True(Active("OFF_ON_STATUS[0]"));
        Do("click STRLOCHKA_VLEVO_VPRAVO[4]");
        Assert.True(Active("OFF_ON_STATUS[9]"));

        // Quality runs from 0 to 4: three steps left from 2 reach 1, then 0, then wrap to 4, and
        // one step right from 4 wraps to 0.
        Do("click STRLOCHKA_VLEVO_VPRAVO[6]", "click STRLOCHKA_VLEVO_VPRAVO[6]");
        Assert.Contains("Quality: level 4", Do("click STRLOCHKA_VLEVO_VPRAVO[6]"));
        Assert.Contains("Quality: level 0", Do("click STRLOCHKA_VLEVO_VPRAVO[7]"));
    }

    [Fact]
    public void ResolutionStepsDown()
    {
        // The left arrow scales the 1920x1080 display by 95%, since 1920 × 0.95 = 1824 and 1080 ×
        // 0.95 = 1026, and the step is stored as 1.
        Assert.Contains("Screen: 1824x1026", Do("click STRELOCHKA_RES[0]"));
        Assert.Equal("95%", Label("SizeRenderScreen"));
        Assert.Equal(1, PlayerPrefs.GetInt("ScreenResolution"));

        // Each menu load takes the step off the display's own size, not off the last one set.
        Assert.Contains("Screen: 1824x1026", Restart());
        Assert.Contains("Screen: 1824x1026", Restart());
    }

    [Fact]
    public void ResolutionIsHeldWithinItsSteps()
    {
        // Unlike the other settings, resolution does not wrap: the right arrow at step 0 stays at
        // 100%.
        Do("click STRELOCHKA_RES[1]");
        Assert.Equal("100%", Label("SizeRenderScreen"));
        Assert.Equal(0, PlayerPrefs.GetInt("ScreenResolution"));

        // Eleven clicks down stop at step 10, which is 50% and shows after the next launch applies
        // it.
        for (int i = 0; i < 11; i++) Do("click STRELOCHKA_RES[0]");
        Assert.Equal(10, PlayerPrefs.GetInt("ScreenResolution"));
        Restart();
        Assert.Equal("50%", Label("SizeRenderScreen"));
    }

    [Fact]
    public void LanguageSwitchesToRussianAndBack()
    {
        // A stored 1 means Russian: the menu swaps its icon and texts at once, and levels show the
        // even-index RUS_ENG_PEREVOD objects.
        Do("click button_rus_eng");
        Assert.True(Active("ico_rus_eng[1]") && Active("text_perevod_but_rus[0]"));
        Assert.False(Active("text_perevod_but_eng[0]"));
        Assert.Equal("ваша награда!", Text("Text_RewVideo[4]"));
        Assert.Equal(1, PlayerPrefs.GetInt("Rus_Eng_translations"));

        Do("click Level_button[0]");
        Assert.True(Active("RUS_ENG_PEREVOD[0]"));
        Assert.False(Active("RUS_ENG_PEREVOD[1]"));

        Do("click pause_button_game", "click Pause_exit_to_menu", "click button_rus_eng");
        Assert.True(Active("ico_rus_eng[0]"));
        Assert.Equal("YOUR REWARD!", Text("Text_RewVideo[4]"));
    }

    [Fact]
    public void ResetAsksThenCancelsOrResets()
    {
        // Non-default values are stored first so that both the cancel and the reset can be seen.
        Restart(("Money_all", 5000), ("Sounds_ONN_OFFF", 0), ("Seson_2_open", 0));
        Do("click BUTTON_RESET_GAME[0]");
        Assert.True(Active("SCREEN_ZAPROS_RESET"));
        // Index 0 asks, 2 cancels and leaves the preferences untouched, and 1 confirms.
        Do("click BUTTON_RESET_GAME[2]");
        Assert.False(Active("SCREEN_ZAPROS_RESET"));
        Assert.Equal(5000, PlayerPrefs.GetInt("Money_all"));

        Do("click BUTTON_RESET_GAME[0]");
        // The reset reloads the menu and writes back the first-launch values: total 0, sound on,
        // season two closed as 1, and level 2 locked again.
        Assert.Contains("scene Menu", Do("click BUTTON_RESET_GAME[1]"));
        Assert.Equal(0, PlayerPrefs.GetInt("Money_all"));
        Assert.Equal(1, PlayerPrefs.GetInt("Sounds_ONN_OFFF"));
        Assert.Equal(1, PlayerPrefs.GetInt("Seson_2_open"));
        Assert.Equal("0", Label("MY_MONEY_ALL_TEXT"));
        Assert.Equal("texture_closed", Sprite("Level_button[1]"));
        Assert.Equal("texture_closed_SESON[0]", Sprite("Seson_button[1]"));
    }

    [Fact]
    public void SeasonsOneAndFiveOpenTheirScreensWithABanner()
    {
        Assert.Contains("Appodeal: show BANNER_TOP", Do("click Seson_button[0]"));
        Assert.True(Active("Sesons_screen[0]"));
        Do("click back_seson_1");
        Assert.False(Active("Sesons_screen[0]"));
        Assert.True(Active("SCREEN_3_SELECT_SESONS"));

        Assert.Contains("Appodeal: show BANNER_TOP", Do("click Seson_button[4]"));
        Assert.True(Active("Sesons_screen[4]"));
    }

    [Fact]
    public void AClosedSeasonIgnoresClicksUntilOpened()
    {
        // Season two is closed by default and a click leaves its screen hidden; storing 0 in
        // Seson_2_open opens it.
        Assert.Equal("texture_closed_SESON[0]", Sprite("Seson_button[1]"));
        Do("click Seson_button[1]");
        Assert.False(Active("Sesons_screen[1]"));

        Restart(("Seson_2_open", 0));
        Assert.Equal("texture_SESON_open[0]", Sprite("Seson_button[1]"));
        Do("click Seson_button[1]");
        Assert.True(Active("Sesons_screen[1]"));
    }

    [Fact]
    public void AnOpenLevelLoadsItsScene()
    {
        // The object is found while the menu is loaded, so its state can still be read after the
        // level scene loads.
        var loading = Program.Find("loading_screen_image[0]");
        Assert.Contains("scene Level_1", Do("click Level_button[0]"));
        Assert.True(loading.activeSelf);
        Assert.Equal(1, Part<GAME_PAUSE_td>("GAME_PAUSE_td").Level);

        Do("click pause_button_game", "click Pause_exit_to_menu");
        Assert.Contains("scene Level_I_1", Do("click Level_button[7]"));
    }

    [Fact]
    public void AClosedLevelIgnoresClicks()
    {
        Assert.Equal("texture_closed", Sprite("Level_button[1]"));
        // A locked button loads nothing: no scene line is logged and Menu stays loaded.
        Assert.DoesNotContain("scene", Do("click Level_button[1]"));
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void TheStoredTotalOpensLevelsAtTheirPrice()
    {
        // Level 2 costs 500: with exactly that total its button opens, Level_2 is written as 0 and
        // a click loads its scene, while level 3 stays closed.
        Restart(("Money_all", 500));
        Assert.Equal("500", Label("MY_MONEY_ALL_TEXT"));
        Assert.Equal("texture_level_open[1]", Sprite("Level_button[1]"));
        Assert.False(Active("SHOW_HIDE_TEXT_M[0]"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level_2", -1));
        Assert.Equal("texture_closed", Sprite("Level_button[2]"));
        Assert.Contains("scene Level_2", Do("click Level_button[1]"));
    }

    [Fact]
    public void OneUnderThePriceKeepsTheLevelClosed()
    {
        // At 499 the level stays closed, the price text shows, and Level_2 is never written, so
        // GetInt returns the -1 default.
        Restart(("Money_all", 499));
        Assert.Equal("texture_closed", Sprite("Level_button[1]"));
        Assert.True(Active("SHOW_HIDE_TEXT_M[0]"));
        Assert.Equal(-1, PlayerPrefs.GetInt("Level_2", -1));
    }

    [Fact]
    public void ARewardedVideoAddsAHundred()
    {
        // The reward panel opens first; ADS_RV is then called by name to show the video and add
        // 100 to the empty total.
        Do("click REWARDED_VIDEO_BUTTON");
        Assert.True(Active("Panel_Start_money_rewarded"));
        Assert.False(Active("Panel_End_money_rewarded"));

        Assert.Contains("Appodeal: show REWARDED_VIDEO", Do("call ADS_RV"));
        Assert.Equal(100, PlayerPrefs.GetInt("Money_all"));
        Assert.Equal("100", Label("MY_MONEY_ALL_TEXT"));
        Assert.False(Active("Panel_Start_money_rewarded"));
        Assert.True(Active("Panel_End_money_rewarded"));

        Do("call AddMoneysPanel_Close");
        Assert.False(Active("Panel_Start_money_rewarded") || Active("Panel_End_money_rewarded"));
    }

    [Fact]
    public void TheFinishTabShowsThePayUntilClosed()
    {
        // After the first finish the earned amount and the total match, since the total started at
        // 0; the tab closes through BUTTON_OK.
        FinishLevel();
        Do("click Exit_to_menu_finish");
        int money = PlayerPrefs.GetInt("Money_all");
        Assert.True(Active("SCREEN_FINISH_TAB_but"));
        Assert.Equal("YOU'VE EARNED:  " + money, Text("Text_Finish_Money[0]"));
        Assert.Equal("ALL MONEYS:    " + money, Text("Text_Finish_Money[1]"));
        Do("click BUTTON_OK");
        Assert.False(Active("SCREEN_FINISH_TAB_but"));

        // A second finish adds another 1000 to 1999, and the tab also closes through
        // Ok_menu_level_completed.
        FinishLevel();
        Do("click Exit_to_menu_finish");
        Assert.InRange(PlayerPrefs.GetInt("Money_all") - money, 1000, 1999);
        Assert.True(Active("SCREEN_FINISH_TAB_but"));
        Do("call Ok_menu_level_completed");
        Assert.False(Active("SCREEN_FINISH_TAB_but"));
    }

    [Fact]
    public void AStoredShowApShowsOneInterstitial()
    {
        // A stored ShowAp of 1 shows one interstitial at launch and is cleared to 0, so the next
        // launch shows none.
        Assert.Contains("Appodeal: show INTERSTITIAL", Restart(("ShowAp", 1)));
        Assert.Equal(0, PlayerPrefs.GetInt("ShowAp"));
        Assert.DoesNotContain("INTERSTITIAL", Restart());
    }

    [Fact]
    public void TheStoreButtonOpensTheStorePage()
    {
        Assert.Contains("Application: open https://play.google.com/store/apps/details", Do("click PEREHOD_NA_GOOGLEPLAY"));
    }

    [Fact]
    public void ExitStoresAndQuits()
    {
        // Quitting writes the preferences out, and the file holds the key StartR with the value 0.
        Assert.Contains("Application: quit", Do("click exit_oc"));
        Assert.Contains("StartR 0", File.ReadAllLines("PlayerPrefs.txt"));
    }
}
