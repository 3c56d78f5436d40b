/*
 * Trigger that marks when an object tagged Player enters or leaves stairs, mirroring the flag into
 * Jugabilidad and the character's estaEnEscaleras animator parameter.
 */
using UnityEngine;

public class collEscaleras : MonoBehaviour
{	
	public static bool estaEnEscaleras;// Para saber de forma estatica que el personaje esta en las escaleras
	
	public void OnTriggerEnter(Collider objeto)
	{
		if (objeto.gameObject.tag == "Player"){
			// Both static copies get the same value in one chained assignment.
			estaEnEscaleras = Jugabilidad.estaEnEscaleras = true;
			Jugabilidad.animPersonaje.SetBool("estaEnEscaleras", estaEnEscaleras);
		}
	}
	
	public void OnTriggerExit(Collider objeto){
		if (objeto.gameObject.tag == "Player"){
			estaEnEscaleras = Jugabilidad.estaEnEscaleras = false;
			Jugabilidad.animPersonaje.SetBool("estaEnEscaleras", estaEnEscaleras);
		}
	}
	
	public void Start (){}
	public void Update () {}
}
