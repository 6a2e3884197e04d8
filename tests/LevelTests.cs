/*
 * Drives the level scenes through the Game base class. Each test sends text commands to Do: clicks
 * on named objects, a held key with a frame count, or bare frame runs. It then checks object
 * states, positions, stored preferences and the text Do returns. Indexed names such as HIDE_HUD[1]
 * pick one entry of an object list. Restart takes key-value pairs that are stored before the game
 * starts over.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Game
{
    /// <summary>
    /// Runs before every test, because xUnit builds a new instance for each one; Level_button[0]
    /// loads scene Level_1, so every test here starts on the first level.
    /// </summary>
    public LevelTests()
    {
        Do("click Level_button[0]");
    }

    [Fact]
    public void TheTruckDrivesAndSteers()
    {
        Do("hold W 60");
        // Sixty frames of throttle carry the truck 10 units along z, checked to three decimals,
        // and CarControllerV2.Speed reads 0 right after the hold ends.
        Assert.Equal(10, Position("truck").z, 3);
        Assert.Equal(0, CarControllerV2.Speed);
        Do("hold S 30");
        Assert.Equal(5, Position("truck").z, 3);

        Do("hold W+D 60");
        Assert.InRange(Program.Find("truck").transform.eulerAngles.y, 50, 60);
        Assert.True(Position("truck").x > 1);

        float wheel = Program.Find("Rul").transform.eulerAngles.z;
        Do("hold A 30");
        // Holding A turns the wheel model back by 28 × 1.5 = 42 degrees; adding 360 before the %
        // keeps the expected angle in 0..360 as eulerAngles reports it, so a wheel at 0 is
        // expected at 318.
        Assert.Equal((wheel - 28 * 1.5f + 360) % 360, Program.Find("Rul").transform.eulerAngles.z, 2);
        Do("frames 40");
        wheel = Program.Find("Rul").transform.eulerAngles.z;
        // Left alone for 40 frames the wheel returns to under 1.5 degrees, and the next check
        // shows it then stays still.
        Assert.True(wheel < 1.5f);
        Do("frames 10");
        Assert.Equal(wheel, Program.Find("Rul").transform.eulerAngles.z);
    }

    [Fact]
    public void StoppingAtTheFinishEndsTheLevelAndPays()
    {
        FinishLevel(null);
        Assert.True(Active("finish_screen[0]"));
        Assert.False(Active("HIDE_HUD[0]") || Active("HIDE_HUD[1]") || Active("HIDE_HUD[2]"));
        Do("hold W 30");
        Assert.Equal(25, Position("truck").z, 3);

        // Leaving through the finish screen logs an interstitial ad call and loads the menu, which
        // opens on season selection with the finish tab on top. It also adds the level's pay, 1000
        // to 1999 here, since the total starts from the default of 0.
        var output = Do("click Exit_to_menu_finish");
        Assert.Contains("Appodeal: show INTERSTITIAL", output);
        Assert.Contains("scene Menu", output);
        Assert.InRange(PlayerPrefs.GetInt("Money_all"), 1000, 1999);
        Assert.True(Active("SCREEN_3_SELECT_SESONS"));
        Assert.True(Active("SCREEN_FINISH_TAB_but"));
    }

    [Fact]
    public void DrivingThroughTheFinishDoesNotEndTheLevel()
    {
        // The truck is driven through the finish without stopping and then left for 40 idle
        // frames, and the level must still be unfinished.
        Do("hold W 260", "frames 40");
        Assert.Equal(0, Finish.Finish_level);
        Assert.False(Active("finish_screen[0]"));
    }

    [Fact]
    public void TheLastLevelOfASeasonOpensTheNext()
    {
        Restart(("Money_all", 12000));
        FinishLevel("Level_button[6]");
        Do("click Exit_to_menu_finish");
        // Seson_2_open uses 0 for open and a reset writes 1, as MenuTests shows. So after this
        // finish the season-two button takes its open sprite and now answers clicks.
        Assert.Equal(0, PlayerPrefs.GetInt("Seson_2_open"));
        Assert.Equal("texture_SESON_open[0]", Sprite("Seson_button[1]"));
        Do("click Seson_button[1]");
        Assert.True(Active("Sesons_screen[1]"));
    }

    [Fact]
    public void PauseStopsTimeAndTheRadio()
    {
        Do("click radio_on_off", "click pause_button_game");
        Assert.True(Active("PAUSE_HIDE_SHOW"));
        Assert.Equal(0, Time.timeScale);
        Assert.False(Part<AudioSource>("radio").isPlaying);
        Do("hold W 30");
        Assert.Equal(0, Position("truck").z);
        Assert.Equal(0, CarControllerV2.Speed);

        Do("click Pause_resume");
        Assert.False(Active("PAUSE_HIDE_SHOW"));
        Assert.Equal(1, Time.timeScale);
        Assert.True(Part<AudioSource>("radio").isPlaying);

        // Escape toggles the pause screen; resuming this way starts the radio again too.
        Do("hold Escape 1");
        Assert.True(Active("PAUSE_HIDE_SHOW"));
        Do("hold Escape 1");
        Assert.False(Active("PAUSE_HIDE_SHOW"));
        Assert.True(Part<AudioSource>("radio").isPlaying);
    }

    [Fact]
    public void PauseExitGoesToTheMainMenu()
    {
        Do("click pause_button_game");
        Assert.Contains("scene Menu", Do("click Pause_exit_to_menu"));
        Assert.True(Active("SCREEN_1_MENU"));
        Assert.False(Active("SCREEN_3_SELECT_SESONS"));
        // Leaving from the pause screen puts timeScale back to 1, and the menu opens on its main
        // screen rather than on season selection.
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void TheRadioPlaysAndChangesTracks()
    {
        var radio = Part<AudioSource>("radio");
        Do("click radio_on_off");
        Assert.True(radio.isPlaying);
        Assert.Equal("track 1", radio.clip.name);
        Do("click radio_next_truack_button");
        Assert.Equal("track 2", radio.clip.name);
        Assert.True(radio.isPlaying);
        // Two more clicks land back on track 1, which fits three tracks played in a loop.
        Do("click radio_next_truack_button", "click radio_next_truack_button");
        Assert.Equal("track 1", radio.clip.name);
        Do("click radio_on_off");
        Assert.False(radio.isPlaying);
    }

    [Fact]
    public void TheLightButtonStepsThroughTheTruckLights()
    {
        // The button cycles three states: RED with both lights off, GREEN with light 0 on,
        // GREEN_dali with light 1 on, then RED again.
        Assert.True(Active("light_truck_button_RED"));
        Do("click light_truck_button");
        Assert.True(Active("light_truck_button_GREEN"));
        Assert.True(Part<Light>("light_truck_object[0]").enabled);
        Assert.False(Part<Light>("light_truck_object[1]").enabled);
        Do("click light_truck_button");
        Assert.True(Active("light_truck_button_GREEN_dali"));
        Assert.False(Part<Light>("light_truck_object[0]").enabled);
        Assert.True(Part<Light>("light_truck_object[1]").enabled);
        Do("click light_truck_button");
        Assert.True(Active("light_truck_button_RED"));
        Assert.False(Part<Light>("light_truck_object[0]").enabled || Part<Light>("light_truck_object[1]").enabled);
    }

    [Fact]
    public void GameOverStopsTheTruckAndLeadsToTheMenu()
    {
        // game_over is a static flag set directly; the held key only gives the level frames to
        // react, and the truck does not move.
        GAME_PAUSE_td.game_over = 1;
        Do("hold W 30");
        Assert.True(Active("GAME_OVER_SCREEN"));
        Assert.False(Active("HUD2D"));
        Assert.Equal(0, Position("truck").z);

        Assert.Contains("scene Menu", Do("click GameOver_exit_to_menu"));
        Assert.True(Active("SCREEN_1_MENU"));
    }

    [Fact]
    public void FinishingOutranksGameOver()
    {
        FinishLevel(null);
        // Raising game_over after the finish is cleared again within one frame, and the game-over
        // screen never shows.
        GAME_PAUSE_td.game_over = 1;
        Do("frames 1");
        Assert.False(Active("GAME_OVER_SCREEN"));
        Assert.True(Active("finish_screen[0]"));
        Assert.Equal(0, GAME_PAUSE_td.game_over);
    }

    [Fact]
    public void TheFourthRestartShowsAnAdAndOpensPaused()
    {
        for (int i = 1; i <= 3; i++)
        {
            Assert.Contains("scene Level_1", Do("click restart_level_but"));
            Assert.Equal(i, PlayerPrefs.GetInt("ReShow"));
            Assert.False(Active("PAUSE_HIDE_SHOW"));
        }
        // The fourth restart logs an interstitial instead, opens the level paused with timeScale
        // 0, and sets the ReShow counter back to 0.
        Assert.Contains("Appodeal: show INTERSTITIAL", Do("click restart_level_but"));
        Assert.True(Active("PAUSE_HIDE_SHOW"));
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0, PlayerPrefs.GetInt("ReShow"));
    }

    [Fact]
    public void TheCameraButtonGoesRoundTwelveModes()
    {
        Do("click Camera_button");
        Assert.True(Active("hide_objects[0]") && Active("hide_objects[1]"));
        Assert.False(Active("hide_objects[2]"));
        Do("click Camera_button");
        Assert.False(Active("hide_objects[0]"));
        Assert.True(Active("hide_objects[2]"));

        // Ten more clicks make twelve and return to the starting mode, where hide_objects[0] is
        // hidden; the thirteenth matches mode 1 again.
        for (int i = 0; i < 10; i++) Do("click Camera_button");
        Assert.False(Active("hide_objects[0]"));
        Do("click Camera_button");
        Assert.True(Active("hide_objects[0]"));
    }

    [Fact]
    public void TheLampIsLitOnlyAtNight()
    {
        Assert.False(Part<Light>("lamp").enabled);
        Do("click pause_button_game", "click Pause_exit_to_menu", "click Level_button[7]");
        Assert.True(Part<Light>("lamp").enabled);
    }

    [Fact]
    public void TheFlareDimsWithTheSquareRootOfDistance()
    {
        Assert.Equal(1, Part<LensFlare>("flare").brightness, 3);
        // The flare's new brightness takes one frame to show, falling from 1 to 0.6.
        Program.Find("flare").transform.position = new Vector3(0, 0, 15);
        Do("frames 1");
        Assert.Equal(0.6f, Part<LensFlare>("flare").brightness, 3);
    }

    [Fact]
    public void ALevelAppliesTheStoredSettings()
    {
        Assert.False(Part<ColorCorrectionCurves>("Camera").enabled || Part<FastBloom>("Camera").enabled);
        Assert.True(Active("RUS_ENG_PEREVOD[1]"));
        Restart(("Rus_Eng_translations", 1), ("EFEECTS_COLOR_CORRECTION", 1), ("EFEECTS_FAST_BLOOMS", 1), ("GRASS_ON_OFFS", 1));
        // Restart goes back through the menu, so the level is clicked again to load under the
        // stored settings. With translation 1 the even-index objects show instead of index 1.
        Do("click Level_button[0]");
        Assert.True(Part<ColorCorrectionCurves>("Camera").enabled && Part<FastBloom>("Camera").enabled);
        Assert.True(Active("GRASS_OBJ"));
        Assert.True(Active("RUS_ENG_PEREVOD[0]") && Active("RUS_ENG_PEREVOD[2]") && Active("RUS_ENG_PEREVOD[4]"));
        Assert.False(Active("RUS_ENG_PEREVOD[1]"));
    }
}
