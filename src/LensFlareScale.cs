using UnityEngine;

public class LensFlareScale : MonoBehaviour {

public float size = 3.0f;
// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {
	// Brightness falls with the square root of distance: size 3 at 9 units gives 1.
	float distance = Mathf.Sqrt( Vector3.Distance (transform.position, UnityEngine.Camera.main.transform.position) );
	GetComponent<LensFlare>().brightness= size/distance;
}
}
