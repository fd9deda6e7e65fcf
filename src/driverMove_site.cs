/*
 * Walks this character through WayPoints in order by setting its Rigidbody velocity each frame. It
 * then snaps onto the last waypoint's pose and plays the seated animation. Two seconds later it
 * hides itself, shows the ship's Driver child and enables the camera's spline components. The
 * camera stays inactive until then.
 */
using UnityEngine;
using System.Collections;

public class driverMove_site : MonoBehaviour {
    //운전아저씨 경로
    public GameObject camera;
    bool ReachAtSteering=false;
    public Transform[] WayPoints;
    public float Speed;
    public int CurWaypoint= 0;
    public Vector3 Target;
    public Vector3 MoveDirection;
    public Vector3 Velocity;

    void Awake()
    {
    }
	void Start () {
        camera.SetActive(false);
        GameObject.Find("Driver").SetActive(false);
        GetComponent<Animator>().SetBool("driver", true);
    }

    void Update()
    {
        if (CurWaypoint < WayPoints.Length)
        {
            Target = WayPoints[CurWaypoint].position;
            MoveDirection = Target - transform.position;
            Velocity = GetComponent<Rigidbody>().velocity;

            // Within one unit of the current waypoint it advances to the next, keeping the
            // Rigidbody's existing velocity for that frame.
            if (MoveDirection.magnitude < 1)
            {
                CurWaypoint++;
            }
            else
            {
                Velocity = MoveDirection.normalized * Speed;
            }
        }
        else
        {
            // Once every waypoint is passed the character stops, and Sit places it on the last
            // one, index CurWaypoint - 1.
            Velocity = Vector3.zero;
            ReachAtSteering = true;
        }

        GetComponent<Rigidbody>().velocity = Velocity;
        transform.LookAt(Target);

        if (ReachAtSteering)
        {
            Sit();
        }
    }

    void Sit()
    {
        GetComponent<Animator>().SetBool("reachAtSteering", true);

        transform.position = WayPoints[CurWaypoint - 1].position;
        transform.rotation = WayPoints[CurWaypoint - 1].rotation;
        StartCoroutine("hideDriver");
    }

    IEnumerator hideDriver()
    {
        yield return new WaitForSeconds(2f);
        GameObject.Find("driver").SetActive(false);
        GameObject.Find("Ship").transform.FindChild("Driver").gameObject.SetActive(true);
        camera.SetActive(true);
        camera.GetComponent<SplineController>().enabled = true;
        camera.GetComponent<SplineInterpolator>().enabled = true;
    }
	
}
