/*
 * Each click on Camera_button steps static CAMERA_MODE1 from 0 to 11 and wraps to 0; mode 1 shows
 * hide_objects 0 and 1 and hides 2, every other mode the reverse. Each frame the pivot takes its
 * local position and yaw from public statics pos_x, pos_y, pos_z and rot_y.
 */
using UnityEngine;


public class MODE_CAMERA : MonoBehaviour {
RaycastHit hit;
public AudioClip Click_sound;
public Transform camera;
public GameObject Camera_button;
public static int CAMERA_MODE1;
public GameObject Camera_PIVOT_ENTITY;
public static float pos_x;
public static float pos_y;
public static float pos_z;
public static float rot_y;

public GameObject[] hide_objects;

void Start () {

pos_x = 0;
pos_y = 1;
pos_z = 0;
rot_y = 0;
	CAMERA_MODE1= 0;

}

void Update () {
	
if(CAMERA_MODE1 == 1){
	hide_objects [0] . SetActive (true);
	hide_objects [1]. SetActive (true);
	hide_objects [2]. SetActive (false);
}else{
	hide_objects [0] . SetActive (false);
	hide_objects [1]. SetActive (false);
	hide_objects [2]. SetActive (true);
}	
		
	Camera_PIVOT_ENTITY. transform. localPosition = new Vector3(pos_x, pos_y ,pos_z);
	Camera_PIVOT_ENTITY. transform. localEulerAngles = new Vector3 (0 , rot_y , 0);
	
	if (Input.GetMouseButtonUp(0)){
		Ray ray=Camera.main.ScreenPointToRay (Input.mousePosition);
		if(Physics.Raycast(ray,out hit) && hit.collider.gameObject==Camera_button){	
			CAMERA_MODE1 ++;
			PlaySound_click_button();
		}
	}																				
	// Checked right after the increment, so the top of the next frame never sees 12.
	if(	CAMERA_MODE1 == 12){
		CAMERA_MODE1 = 0;	
	}																						
		
}

	void PlaySound_click_button(){
		AudioSource.PlayClipAtPoint(Click_sound , camera.transform.position);

	}
}
