// Stand-ins for the camera's spline scripts: empty, as the code only switches them on.
using UnityEngine;

public class SplineController : MonoBehaviour { }
public class SplineInterpolator : MonoBehaviour { }
