/*
 * While this trigger overlaps "Suelo Arena", the building preview turns to the static red material
 * and the slope flag is set. Leaving restores the green material and clears the flag.
 */
using UnityEngine;

[System.Serializable]
public class ColliderPendiente : MonoBehaviour {
	
	void OnTriggerStay (Collider colisionador) {
		if (colisionador.tag == "Suelo Arena") {
			Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
			General.estaEnPendiente = true;
		}
	}
	
	void OnTriggerExit (Collider colisionador) {
		if (colisionador.tag == "Suelo Arena") {
			Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
			General.estaEnPendiente = false;
		}
	}
	
	void Start () {
		
	}
	
	void Update () {
	
	}
}
