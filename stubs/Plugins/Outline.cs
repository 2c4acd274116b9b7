// Stand-in for the Outline component (the 3D outline plug-in that draws a highlight around an
// object). The scripts only switch it on and off through enabled.
using UnityEngine;

public class Outline : MonoBehaviour
{
}
