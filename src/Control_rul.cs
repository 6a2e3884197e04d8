using UnityEngine;

/// <summary>
/// Vlevo and Vpravo are 1 while A or D is held and 0 otherwise; as statics they hold the last value
/// written.
/// </summary>
public class Control_rul : MonoBehaviour {
public GameObject Rul;
public int Time_1;
public float gradus_rul ;

public float Speed_rotate;
public float Speed_rotate2;
public static int Vlevo;
public static int Vpravo;
public static int Vlevo_ver;
public static int Vpravo_ver;

void Start () {



}
void Update () {
gradus_rul = Rul.transform.localEulerAngles.z;
		// A turns the wheel at Speed_rotate degrees per second; D only sets its flag. Released, the
		// wheel turns back at the same speed while it stands left of centre (over 180 degrees).
		if (Input.GetKey (KeyCode.A) ) {
			Vlevo = 1;
			Rul.transform.Rotate (0 ,  0 , -Speed_rotate*Time.deltaTime); 
		} else {
			Vlevo = 0;
			if(Rul.transform.eulerAngles.z > 180){
				Rul.transform.Rotate(0 , 0, Speed_rotate*Time.deltaTime); 

			}
		}
		
		if (Input.GetKey (KeyCode.D)) {
			Vpravo = 1;
		} else {
			Vpravo = 0;
		}



}}
