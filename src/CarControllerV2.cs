using UnityEngine;

/// <summary>
/// The truck. While CONTROL_TRUCK is true, W drives it forward and S backward at Top_speed along
/// the way it faces, and Control_rul's Vlevo and Vpravo turn it about y while it moves. Speed is
/// how fast it moved in the last frame, in units per second.
/// </summary>
public class CarControllerV2 : MonoBehaviour {
public static int Night_day;
public static bool CONTROL_TRUCK;
public static float Speed;

public int Night_level;
public float Top_speed;
public float Speed_turn;

void Start () {
	Night_day = Night_level;
}

void Update () {
	Vector3 last_position = transform.position;
	float drive = 0;
	if (CONTROL_TRUCK) {
		if (Input.GetKey (KeyCode.W)) {
			drive = Top_speed;
		}
		if (Input.GetKey (KeyCode.S)) {
			drive = -Top_speed;
		}
	}
	if (drive != 0) {
		transform.Rotate (0, (Control_rul.Vpravo - Control_rul.Vlevo) * Speed_turn * Time.deltaTime, 0);
		transform.position = transform.position + transform.forward * (drive * Time.deltaTime);
	}

	// A paused game has no time step, and the truck stands.
	Speed = 0;
	if (Time.deltaTime > 0) {
		Speed = Vector3.Distance (last_position, transform.position) / Time.deltaTime;
	}
}
}
