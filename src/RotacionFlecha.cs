/*
 * Spins the object about the world X axis at x degrees per second.
 */
using UnityEngine;

public class RotacionFlecha : MonoBehaviour {



    public float x;

  

  
	public void Start () {
        
	}

	public void Update () {
        transform.Rotate(new Vector3 ( x * Time.deltaTime,0,0), Space.World);
    }
}
