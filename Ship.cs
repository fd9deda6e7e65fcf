// The example host: lays out the ship scene the scripts expect and plays its frames.
using System;
using UnityEngine;

// Sets up a camera whose spline scripts start switched off, marker objects (one of them tagged),
// an arrow and a driver that carries the scripts under test. It then plays 300 frames of 0.02 s
// each, six simulated seconds, and prints the scene's state once per simulated second.
var camera = new GameObject("Camera", new SplineController { enabled = false }, new SplineInterpolator { enabled = false });
var seated = new GameObject("Driver");
new GameObject("Ship");
var steering = new GameObject("Steering") { tag = "Locater" };
steering.transform.position = new(3, 0, 4);
var wayPoint = new GameObject("WayPoint");
wayPoint.transform.position = new(0, 0, 4);
var pointer = new GameObject("Arrow", new arrow());
var driver = new GameObject("driver", new driverMove_site { camera = camera, Speed = 2, WayPoints = [wayPoint.transform, steering.transform] }, new Rigidbody(), new Animator());
for (var frame = 1; frame <= 300; frame++)
{
    Player.Frame(0.02f);
    // Frame 50 falls at 1 s, so dividing the frame count by 50 gives whole seconds.
    if (frame % 50 == 0)
        Console.WriteLine($"{frame / 50}s: driver {driver.activeSelf} at {driver.transform.position:F1}, seated {seated.activeSelf}, camera {camera.activeSelf}, spline {camera.GetComponent<SplineInterpolator>().enabled}, arrow {pointer.transform.rotation.forward:F1}");
}
