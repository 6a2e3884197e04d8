/*
 * Drives one level's in-game UI from clicks: each click check casts a ray from the main camera
 * through the mouse and compares the hit object with a button field, then changes shared statics
 * that later blocks of the same frame turn into shown or hidden panels. PAUSED_GAME, game_over and
 * Finish.Finish_level choose between the running HUD, the pause panel, the finish screen and the
 * game-over screen. The PlayerPrefs key "ReShow" counts restarts across scene reloads so Start can
 * show an Appodeal interstitial, and the finish exit stores the reward and season flags before
 * loading the menu.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using AppodealAds.Unity.Api;
public class GAME_PAUSE_td : MonoBehaviour {
RaycastHit hit2;
public AudioClip Click_sound;
public Transform camera;

public GameObject Pause_resume;
public GameObject Pause_exit_to_menu;
public static int PAUSED_GAME;
public static int game_over;

public GameObject PAUSE_HIDE_SHOW;
public GameObject MOBILE_GUI3;
public GameObject PAUSE_ALL_HIDE_BUTTONS;
public GameObject PAUSE_ALL_HIDE_LIGHT_FLARE;
public GameObject pause_button_game;

public GameObject light_truck_button;
public GameObject light_truck_button_GREEN;
public GameObject light_truck_button_RED;
public GameObject light_truck_button_GREEN_dali;
public static int light_truck_active;
public Light[] light_truck_object;

public GameObject[] car_hide;
public GameObject[] finish_screen;
public GameObject Exit_to_menu_finish;
public GameObject GM_exit_to_menu;

public GameObject restart_button;
public GameObject mobile_gui;
public GameObject mobile_gui_checkpoints;
public GameObject GAME_OVER_SCREEN;
public int RANDOMS;
public GameObject HUD2D;
public GameObject[] Kabina_hide_obj;
public GameObject restart_level_but;
public GameObject GameOver_exit_to_menu;

public GameObject radio_on_off;
public GameObject radio_next_truack_button;

public int radio_show_buttons;
public GameObject radio_button_on;
public GameObject radio_button_active;
public int Level;
public static int Level_money;
public int Min_money;
public int Max_money;


public int Save_game;
public int RESTART_LEVELS_ALL;
public int randoms_res_reklama;
public int Reklama_randoms;
public int Rshowint;

void Awake () {

}

void Start () {
		// The inspector value is only the fallback when "ReShow" was never saved; the restart
		// button increments and saves it, so a stored 3 becomes 4 on a restart and the reloaded
		// scene's Start enters this branch.
		Rshowint = PlayerPrefs.GetInt ("ReShow", Rshowint);
		if (Rshowint >= 4) {
			
		// Only a count of exactly 4 shows the interstitial; any count of 4 or more opens the level
		// paused and zeroes the stored counter.
		if(Rshowint == 4)
		{
			
			AppodealAds.Unity.Api.Appodeal.isLoaded(Appodeal.INTERSTITIAL);
			AppodealAds.Unity.Api.Appodeal.show(Appodeal.INTERSTITIAL);
		}
		
		
		
		PAUSED_GAME = 1;
		PlayerPrefs.SetInt ("ReShow", 0);
		PlayerPrefs.Save ();
		
	}
		

		randoms_res_reklama = 0;
		Save_game = 0;
		RESTART_LEVELS_ALL = 0;
		light_truck_active = 0;

		// Statics keep their values across scene loads, so these resets, and re-enabling truck
		// control after Finish or game over turned it off, stop a restarted level from inheriting
		// the last run's state.
		game_over = 0;
		CarControllerV2.CONTROL_TRUCK = true;
}

void Update () {
	// Only the in-memory copy is zeroed here; Start already stored 0, so the next restart saves 1
	// rather than 5.
	if (Rshowint >= 4) {
			Rshowint = 0;
		
	}
	
	// Redrawn every frame, so the reward is the value drawn in the frame of the finish-exit click;
	// the int Random.Range excludes Max_money, so Min 100 and Max 200 give 100 to 199.
	Level_money = UnityEngine.Random.Range (Min_money, Max_money);
		if (Input.GetMouseButtonUp(0)){
			Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			// Each click block repeats its own raycast into the shared hit2 field; these two only
			// bump counters in MusicManagerS.
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject==radio_on_off){	
				MusicManagerS. Play_radio++;
				PlaySound_click_button();
			}
		}
		if (Input.GetMouseButtonUp(0)){
			Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject==radio_next_truack_button){	
				MusicManagerS. Next_radio_tracks++;
				PlaySound_click_button();
			}
		}

		if (Input.GetMouseButtonUp(0)){
			Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject==light_truck_button){	
				// A click that makes the count 3 is wrapped to 0 below in the same frame, before
				// the lights are set.
				light_truck_active ++;
				PlaySound_click_button();
			}
		}

		// Cycles 0, 1, 2, 0: RED with both lights dark, GREEN with the dipped light
		// light_truck_object[0], then GREEN_dali with the high beam light_truck_object[1].
		if(light_truck_active >= 3){
			light_truck_active = 0;	
		}

		if(light_truck_active == 0){
			light_truck_active  = 0;
		}
		
		if(light_truck_active == 0){
		light_truck_button_GREEN. SetActive (false);
		light_truck_button_RED. SetActive (true);
		light_truck_button_GREEN_dali. SetActive (false);
		light_truck_object[0]. enabled = false;
		light_truck_object[1]. enabled = false;

		}

		if(light_truck_active == 1){
		light_truck_button_GREEN. SetActive (true);
		light_truck_button_RED. SetActive (false);
		light_truck_button_GREEN_dali. SetActive (false);
		light_truck_object[0]. enabled = true;
		light_truck_object[1]. enabled = false;
}
		if(light_truck_active == 2){
		light_truck_button_GREEN_dali. SetActive (true);
		light_truck_button_GREEN. SetActive (false);
		light_truck_button_RED. SetActive (false);
		light_truck_object[0]. enabled = false;
		light_truck_object[1]. enabled = true;
}
		
		
		// A finished level clears pause and game over every frame, so the finish screen replaces
		// both; the game-over block below also requires Finish_level 0.
		if(Finish.Finish_level == 1 ){
			PAUSED_GAME = 0;
			game_over = 0;
			finish_screen[0].SetActive (true);
		}else{
		finish_screen[0].SetActive (false);
		}

		if (Input.GetMouseButtonUp(0)){
			Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject==Exit_to_menu_finish){	
				PlaySound_click_button();

				// Save_game is set here and tested a few lines on, so the reward block runs once
				// per click.
				Save_game = 1;
				PlayerPrefs.SetInt ("ShowAp", 1);
				Application.LoadLevel("Menu");
				Menu_td. MENU_SCREEN = 0;
				Menu_td. OPTIONS_SCREEN = 0;
				
				Menu_td.  SELECT_SESON = 1;
				
				Menu_td. SELECT_SESON_SCREEN_1 = 0;
				Menu_td. SELECT_SESON_SCREEN_2 = 0;	
				Menu_td. SELECT_SESON_SCREEN_3 = 0;
				Menu_td. SCREEN_FINISH_TAB = 1;
				
				PAUSED_GAME  = 0;
				if(Save_game == 1){
					
				Save_game = 0;
				PlayerPrefs.SetInt ("ShowAp", 1);
				if(Level == 7){

						// The assignment inside the call sets Menu_td's status field to 0 and
						// passes that same 0 to PlayerPrefs; levels 7, 14 and 21 are the last of
						// the first three groups of seven in the restart table.
						PlayerPrefs.SetInt ("Seson_2_open", Menu_td.Seson_2_open_status = 0) ;
					}	
				
						if(Level == 14){

						PlayerPrefs.SetInt ("Seson_3_open", Menu_td.Seson_3_open_status = 0) ;
					}
		

		
							if(Level == 21){

						PlayerPrefs.SetInt ("Seson_4_open", Menu_td.Seson_4_open_status = 0) ;
					}

				// A missing "Money_all" key reads as 0, so the first finish stores just this
				// frame's reward.
				PlayerPrefs.SetInt ("Money_all", PlayerPrefs.GetInt ("Money_all") + Level_money);
				PlayerPrefs.Save();
				}
				
				
			}
		}

		// GetMouseButton fires on every frame the button is held, but the PAUSED_GAME 1 block
		// deactivates pause_button_game in this same frame, so later raycasts stop hitting it and
		// pause_music flips once per press.
		if (Input.GetMouseButton(0)){
			Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject==pause_button_game){	
				PlaySound_click_button();
				PAUSED_GAME  = 1;
				// One minus the value flips 0 and 1, the same toggle the resume paths and Escape
				// use.
				MusicManagerS. pause_music = -MusicManagerS.pause_music + 1;
				
				
				
			}
		}	
		
		if (Input.GetMouseButton(0)){
			Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject==Pause_resume){	
				PlaySound_click_button();
				PAUSED_GAME  = 0;
				MusicManagerS. pause_music = -MusicManagerS.pause_music + 1;
			}
		}

		// One of these two blocks re-applies the UI for PAUSED_GAME every frame, so other code
		// only needs to set the number.
		if(PAUSED_GAME == 0){
			PAUSE_HIDE_SHOW. SetActive (false);
			Time.timeScale = 1;
			MOBILE_GUI3. SetActive (true);
			PAUSE_ALL_HIDE_BUTTONS. SetActive (true);	
			pause_button_game. SetActive (true);


		}

		if(PAUSED_GAME == 1){
		Kabina_hide_obj [0]. SetActive (false);
			
		MOBILE_GUI3. SetActive (false);
		PAUSE_ALL_HIDE_BUTTONS. SetActive (false);
		// Update keeps running at timeScale 0, which is why the pause panel's clicks below still
		// work.
		Time.timeScale = 0;	
		PAUSE_HIDE_SHOW. SetActive (true);
		pause_button_game. SetActive (false);

		// Resume is handled twice: by the held-button check above in any state, and by this
		// release check only while paused.
		if (Input.GetMouseButtonUp(0)){
			Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject==Pause_resume){	
				PlaySound_click_button();
				PAUSED_GAME  = 0;
				MusicManagerS. pause_music = -MusicManagerS.pause_music + 1;
			}
		}

		if (Input.GetMouseButtonUp(0)){
			Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject==Pause_exit_to_menu){	
				
				Application.LoadLevel("Menu");
				

				Menu_td. MENU_SCREEN = 1;
				Menu_td. OPTIONS_SCREEN = 0;
				
				Menu_td.  SELECT_SESON = 0;
				
				Menu_td. SELECT_SESON_SCREEN_1 = 0;
				Menu_td. SELECT_SESON_SCREEN_2 = 0;	
				Menu_td. SELECT_SESON_SCREEN_3 = 0;
				Menu_td. SCREEN_FINISH_TAB = 0;
				
				PAUSED_GAME  = 0;

				PlaySound_click_button();	
			}
		}

		}
		
		// With game_over set and the level unfinished, truck control is turned off and only the
		// game-over screen stays up; otherwise both end screens stay hidden.
		if(Finish.Finish_level == 0){
		if(game_over == 1)	{
		PAUSED_GAME = 0;
		CarControllerV2.CONTROL_TRUCK = false;
		PAUSE_HIDE_SHOW. SetActive (false);
		HUD2D. SetActive (false);
		Kabina_hide_obj [0]. SetActive (false);
		finish_screen[0].SetActive (false);
		GAME_OVER_SCREEN. SetActive (true);
		MOBILE_GUI3. SetActive (false);
		
		}else{
		finish_screen[0].SetActive (false);
		GAME_OVER_SCREEN. SetActive (false);
		
		}}	
		
		
		
						if (Input.GetMouseButtonUp(0)){
		Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject == GameOver_exit_to_menu){	
					
				Application.LoadLevel("Menu");
				// Only this exit sets Show_reklama; the finish exit sets the "ShowAp" preference
				// instead.
				Menu_td. Show_reklama = 1;

				Menu_td. MENU_SCREEN = 1;
				Menu_td. OPTIONS_SCREEN = 0;
				Menu_td.  SELECT_SESON = 0;
				Menu_td. SELECT_SESON_SCREEN_1 = 0;
				Menu_td. SELECT_SESON_SCREEN_2 = 0;	
				Menu_td. SELECT_SESON_SCREEN_3 = 0;
				Menu_td. SCREEN_FINISH_TAB = 0;
				
				PAUSED_GAME  = 0;
				
				PlaySound_click_button();	
			}
		}
		
								if (Input.GetMouseButtonUp(0)){
		Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
			if(Physics.Raycast(ray,out hit2) && hit2.collider.gameObject == restart_level_but){	
				
				// Saved before the scene load, so the count survives it and Start can read it.
				Rshowint ++;
				PlayerPrefs.SetInt ("ReShow", Rshowint);
				PlayerPrefs.Save ();
			
			
				PlaySound_click_button();
				RESTART_LEVELS_ALL = 1;
				if(	RESTART_LEVELS_ALL == 1){
					
					RESTART_LEVELS_ALL = 0;
					// Level picks the scene in groups of seven: 1 to 7 Level_1 to Level_7, 8 to 14
					// Level_I_, 15 to 21 Level_Z_, 22 to 28 Level_M_; Level 10 gives 10 minus 7,
					// so Level_I_3. Any other Level loads nothing, though the counter is still
					// saved.
					if (Level == 1){
						Application.LoadLevel("Level_1");
						PAUSED_GAME = 0;
					}
					
					if (Level == 2){
						Application.LoadLevel("Level_2");
						PAUSED_GAME = 0;
					}
					
					if (Level == 3){
						Application.LoadLevel("Level_3");
						PAUSED_GAME = 0;
					}
					
					
					if (Level == 4){
						Application.LoadLevel("Level_4");
						PAUSED_GAME = 0;
					}
					
					if (Level == 5){
						Application.LoadLevel("Level_5");
						PAUSED_GAME = 0;
					}
					
					if (Level == 6){
						Application.LoadLevel("Level_6");
						PAUSED_GAME = 0;
					}
					
					if (Level == 7){
						Application.LoadLevel("Level_7");
						PAUSED_GAME = 0;
					}
					
					
					if (Level == 8){
						Application.LoadLevel("Level_I_1");
						PAUSED_GAME = 0;
					}
					
					if (Level == 9){
						Application.LoadLevel("Level_I_2");
						PAUSED_GAME = 0;
					}
					
					if (Level == 10){
						Application.LoadLevel("Level_I_3");
						PAUSED_GAME = 0;
					}
					
					
					if (Level == 11){
						Application.LoadLevel("Level_I_4");
						PAUSED_GAME = 0;
					}
					
					if (Level == 12){
						Application.LoadLevel("Level_I_5");
						PAUSED_GAME = 0;
					}
					
					if (Level == 13){
						Application.LoadLevel("Level_I_6");
						PAUSED_GAME = 0;
					}
					
					if (Level == 14){
						Application.LoadLevel("Level_I_7");
						PAUSED_GAME = 0;
					}
					
					
					if (Level == 15){
						Application.LoadLevel("Level_Z_1");
						PAUSED_GAME = 0;
					}
					
					if (Level == 16){
						Application.LoadLevel("Level_Z_2");
						PAUSED_GAME = 0;
					}
					
					if (Level == 17){
						Application.LoadLevel("Level_Z_3");
						PAUSED_GAME = 0;
					}
					
					
					if (Level == 18){
						Application.LoadLevel("Level_Z_4");
						PAUSED_GAME = 0;
					}
					
					if (Level == 19){
						Application.LoadLevel("Level_Z_5");
						PAUSED_GAME = 0;
					}
					
					if (Level == 20){
						Application.LoadLevel("Level_Z_6");
						PAUSED_GAME = 0;
					}
					
					if (Level == 21){
						Application.LoadLevel("Level_Z_7");
						PAUSED_GAME = 0;
					}
					
					
					if (Level == 22){
						Application.LoadLevel("Level_M_1");
						PAUSED_GAME = 0;
					}
					
					if (Level == 23){
						Application.LoadLevel("Level_M_2");
						PAUSED_GAME = 0;
					}
					
					if (Level == 24){
						Application.LoadLevel("Level_M_3");
						PAUSED_GAME = 0;
					}
					
					
					if (Level == 25){
						Application.LoadLevel("Level_M_4");
						PAUSED_GAME = 0;
					}
					
					if (Level == 26){
						Application.LoadLevel("Level_M_5");
						PAUSED_GAME = 0;
					}
					
					if (Level == 27){
						Application.LoadLevel("Level_M_6");
						PAUSED_GAME = 0;
					}
					
					if (Level == 28){
						Application.LoadLevel("Level_M_7");
						PAUSED_GAME = 0;
					}
				}
			
			
			
		}}
		
	if (Input.GetKeyUp(KeyCode.Escape)) {
		PlaySound_click_button();
		// Escape works in both states and runs last, so in a frame where a button also changed
		// PAUSED_GAME, Escape flips that result.
		PAUSED_GAME = -PAUSED_GAME + 1;
		MusicManagerS. pause_music = -MusicManagerS.pause_music + 1;
	}
	

}
	void PlaySound_click_button(){
		AudioSource.PlayClipAtPoint(Click_sound , camera.transform.position);
	}

}
