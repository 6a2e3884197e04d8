// Stand-in for the two post effects of Unity's standard assets that Settings_game_td switches on
// and off; the scripts use only their enabled flag.
using UnityEngine;

public class ColorCorrectionCurves : MonoBehaviour
{
}

public class FastBloom : MonoBehaviour
{
}
