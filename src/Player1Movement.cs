/*
 * Moves and turns this object from keyboard keys held each frame, relative to its own axes. The X
 * key lifts it, clears its physics motion and levels it upright.
 */
using UnityEngine;

public class Player1Movement : MonoBehaviour {
	
	public float forwardSpeed = 100.0f;
	public float horizSpeed = 100.0f;
	public float jumpRate = 10.0f;
	public float backwardSpeed = -50.0f;
	public float turnRate = 80.0f;
	/// <summary>
	/// Static, so one value gates every instance at once. When false, all held-key moves and turns
	/// are skipped.
	/// </summary>
	public static bool moveable = true;
	// Use this for initialization
	void Start () {
	
	}

	void Update () 
	{
		if (Input.GetKey(KeyCode.W) && moveable == true)
		{
			// Scaling by Time.deltaTime makes speed per second: 100 × 0.02 s gives 2 units per
			// frame at 50 fps.
			transform.position += transform.forward*forwardSpeed*Time.deltaTime;
		} 

		if (Input.GetKey(KeyCode.Q) && moveable == true)
		{
			transform.Rotate(0,-turnRate*Time.deltaTime,0);
		}

		if (Input.GetKey(KeyCode.A) && moveable == true)
		{
			transform.position += transform.right*(-horizSpeed)*Time.deltaTime;
		} 
		
		if (Input.GetKey(KeyCode.E) && moveable == true)
		{
			transform.Rotate(0,turnRate*Time.deltaTime,0);
		}
	
		if (Input.GetKey(KeyCode.D) && moveable == true)
		{
			transform.position += transform.right*horizSpeed*Time.deltaTime;
		} 

		if (Input.GetKey(KeyCode.S) && moveable == true)
		{
			// backwardSpeed is negative, so adding it moves backward.
			transform.position += transform.forward*backwardSpeed*Time.deltaTime;
		} 

		if (Input.GetKey(KeyCode.R) && moveable == true)
		{
			transform.position += transform.up*forwardSpeed*Time.deltaTime;
		} 

		if (Input.GetKey(KeyCode.F) && moveable == true)
		{
			transform.position += transform.up*(-forwardSpeed)*Time.deltaTime;
		} 

		// Runs even when moveable is false.
		if (Input.GetKeyDown(KeyCode.X))
		{
			transform.position += Vector3.up*3;
			rigidbody.velocity = Vector3.zero;
			rigidbody.angularVelocity = Vector3.zero;
			// Flattening forward to the horizontal keeps heading but drops pitch and roll.
			transform.rotation = Quaternion.LookRotation(new Vector3(transform.forward.x,0,transform.forward.z),Vector3.up);
		}
	}

}
