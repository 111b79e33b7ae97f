// Stand-ins for third-party scripts the game looks up by name and no file of src/ holds: a sky dome
// (skydomeScript2), its sun (Sun) and the standard water (Water). Plain: they hold the fields the game sets and reads.
using UnityEngine;

public class skydomeScript2 : MonoBehaviour
{
    public Light sunLight;
    public Camera cam;
    public float TIME = 12, cloudSpeed1 = -1, cloudSpeed2 = -1.5f;
}

public class Sun : MonoBehaviour
{
    public GameObject skydome;
}

public class Water : MonoBehaviour
{
}
