using UnityEngine;

public class collAreaZombie : MonoBehaviour
{	
	/// <summary>
	/// Static, so every zombie area writes the same flag; leaving any one area clears it even if
	/// the player is inside another.
	/// </summary>
	public static bool estaDentroCollAreaZombie;// Para saber de forma estatica que estamos dentro del area antes del radio
	
	public void Start ()
	{
		estaDentroCollAreaZombie = false;
	}
	
	//Si estamos dentro
	public void OnTriggerStay(Collider collPersonaje)
	{
		if (collPersonaje.gameObject.tag == "Player")
			estaDentroCollAreaZombie = true;
	}
	//si no estamos dentro
	public void OnTriggerExit(Collider collPersonaje)
	{
		if (collPersonaje.gameObject.tag == "Player")
			estaDentroCollAreaZombie = false;
	}
	
	public void Update () {}
}
