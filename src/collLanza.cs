/*
 * Spins a thrown spear about its local z axis at z degrees per second. Striking an Enemigo-tagged
 * collider pins it by making it kinematic, parenting it to that object and removing this script.
 */
using UnityEngine;

public class collLanza : MonoBehaviour
{
	public GameObject estremidad;
	public static bool estaEnUnColider;

	public GameObject particulaPolvo;
	public Transform puntaLanza;

	public float z;
	
	public void OnTriggerEnter(Collider collEnemigo)
	{
		if(collEnemigo.gameObject.tag == "Enemigo"){
			// Uses the limb that was hit.
			estremidad = collEnemigo.gameObject;
			rigidbody.isKinematic = true;
			transform.parent = estremidad.transform;
			Destroy(this);
		}
		// A hit on a Suelo-tagged collider only spawns dust at the tip, so the spear keeps
		// spinning.
		if (collEnemigo.gameObject.tag == "Suelo")
			Instantiate(particulaPolvo, puntaLanza.position, Quaternion.identity);

	}

	public void Start ()
	{
		estaEnUnColider = false;
	}

	public void Update ()
	{
		if (!estaEnUnColider){
			transform.Rotate(0,0,-z * Time.deltaTime, Space.Self);
		}
	}
}
