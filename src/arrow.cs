/*
 * Keeps this object facing the object tagged Locater, found once at start, re-aiming every frame.
 */
using UnityEngine;

public class arrow : MonoBehaviour {
    public GameObject target2;
    public Transform target;

    void Start()
    {
        target2 = GameObject.FindWithTag("Locater");
        target = target2.GetComponent<Transform>();
    }

   void Update()
    {  
            this.transform.LookAt(target);  
    }
}
