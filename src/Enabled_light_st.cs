using UnityEngine;

public class Enabled_light_st : MonoBehaviour {
public Light lights_objetcs;

// Use this for initialization
void Start () {
	
}

// Update is called once per frame
void Update () {
	// Night_day 1 lights it, 0 darkens it; other values leave it unchanged.
	if (CarControllerV2.Night_day == 1) {
		lights_objetcs.enabled = true;
	}
	if (CarControllerV2.Night_day == 0) {
		lights_objetcs.enabled = false;
	}

}
}
