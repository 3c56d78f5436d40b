/*
 * Raises the static wall-contact flags while this trigger overlaps objects tagged "Suelo Arena" or
 * "Suelo Piedra", and clears both on exit.
 */
using UnityEngine;

[System.Serializable]
public class CollPared : MonoBehaviour {
	public string nombreColisionador;
	
	void OnTriggerStay (Collider colisionador) {
		if (colisionador.gameObject.tag == "Suelo Arena" || colisionador.gameObject.tag == "Suelo Piedra") {
			Jugabilidad.tocandoPared = true;
			// Keeps the text before the first space of the object's name, so a name such as
			// "Piedra 3" yields "Piedra" and sets the stone/sand flag.
			nombreColisionador = colisionador.gameObject.name.Split(" "[0])[0];
			if (nombreColisionador == "Piedra" || nombreColisionador == "Arena") Jugabilidad.estaChocandoPiedraArena = true;
			else Jugabilidad.estaChocandoPiedraArena = false;
		}
	}
	
	void OnTriggerExit (Collider colisionador) {
		if (colisionador.gameObject.tag == "Suelo Arena" || colisionador.gameObject.tag == "Suelo Piedra") {
			Jugabilidad.tocandoPared = false;
			Jugabilidad.estaChocandoPiedraArena = false;
		}
	}
	
	void Start () {
		
	}
	
	void Update () {
		
	}
}
