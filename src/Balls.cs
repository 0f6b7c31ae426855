/*
 * Every frame moves the object 0.05 × translateSpeed along local x and turns it −0.7 × rotateSpeed
 * degrees about z, per frame rather than per second.
 */
using UnityEngine;

public class Balls : MonoBehaviour {

    public float translateSpeed = 1f;
    public float rotateSpeed = 1f;
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate(new Vector3(0.05f * translateSpeed,0,0));
        transform.Rotate(new Vector3(0,0,-0.7f * rotateSpeed));
	}
}
