/*
 * Every 20th frame, car[0] within 6 units with CarControllerV2.Speed under 1 hides Finish_object
 * and sets static Finish_level to 1; from then on, each frame hides three HUD objects and disables
 * truck control.
 */
using UnityEngine;

public class Finish : MonoBehaviour {
public static int Finish_level;
public GameObject Finish_object;
public Transform[] car;
public GameObject[] HIDE_HUD;

void Start () {
	Finish_level = 0;
	CarControllerV2.CONTROL_TRUCK = true;
}

void OnTriggerEnter (Collider trigerrrr){
}

void Update () {
	
	if(	Finish_level == 1){
		HIDE_HUD[0]. SetActive (false);
		HIDE_HUD[1]. SetActive (false);
		HIDE_HUD[2]. SetActive (false);

		CarControllerV2.CONTROL_TRUCK = false;
	}
	
	if(Time.frameCount % 20 == 0){
		float distance = Vector3.Distance(car[0].position, transform.position);

	if ( distance < 6 & CarControllerV2.Speed < 1) {
			Finish_object.SetActive(false);
			Finish_level = 1;
		}}
}
}
