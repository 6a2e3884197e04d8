/*
 * Each frame, after Update calls, reads settings held statically on Menu_td and applies them to
 * the scene: which of two sets of objects is shown, whether two camera post effects run, and
 * whether the grass object is active. Nothing is cached, so changing a Menu_td value takes effect
 * on the next LateUpdate.
 */
using UnityEngine;
using UnityEngine.UI;

public class Settings_game_td : MonoBehaviour {

    public ColorCorrectionCurves POST_EFFECTS_COLOR_CORRECTION;
    public FastBloom POST_EFFECTS_FAST_BLOOM;
    public GameObject GRASS_OBJ;
    /// <summary>
    /// Needs at least six entries: even indices are shown when Text_Perevod is 1, odd indices when
    /// it is 0.
    /// </summary>
    public GameObject[] RUS_ENG_PEREVOD;

	void Start () {
	}

	void LateUpdate () {
//--------------язык
            if(Menu_td.Text_Perevod==1){RUS_ENG_PEREVOD[0].SetActive(true);
                                      RUS_ENG_PEREVOD[1].SetActive(false);
                                      RUS_ENG_PEREVOD[2].SetActive(true);
                                      RUS_ENG_PEREVOD[3].SetActive(false);
                                      RUS_ENG_PEREVOD[4].SetActive(true);
                                      RUS_ENG_PEREVOD[5].SetActive(false);}
              if(Menu_td.Text_Perevod==0){RUS_ENG_PEREVOD[0].SetActive(false);
                                      RUS_ENG_PEREVOD[1].SetActive(true);
                                      RUS_ENG_PEREVOD[2].SetActive(false);
                                      RUS_ENG_PEREVOD[3].SetActive(true);
                                      RUS_ENG_PEREVOD[4].SetActive(false);
                                      RUS_ENG_PEREVOD[5].SetActive(true);}  
//--------------color_corection_eff
             if(Menu_td.Color_corection_eff==1){POST_EFFECTS_COLOR_CORRECTION.enabled = true;}
              if(Menu_td.Color_corection_eff==0){POST_EFFECTS_COLOR_CORRECTION.enabled = false;}  
//--------------fast_bloom_eff
             if(Menu_td.Fast_bloom_eff==1){POST_EFFECTS_FAST_BLOOM.enabled = true;}
              if(Menu_td.Fast_bloom_eff==0){POST_EFFECTS_FAST_BLOOM.enabled = false;} 
               // Unlike the checks above, this uses else, so any value but 1, such as 2, hides the
               // grass.
               if(Menu_td.GRASS_ON_OFF==1){GRASS_OBJ.SetActive(true);}
                else {GRASS_OBJ.SetActive(false);}
             
	}
}
