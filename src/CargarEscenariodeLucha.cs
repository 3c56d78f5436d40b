/*
 * Loads another scene when the action button is tapped while the player stands in this door
 * trigger. A tap counts only if the touch both begins and ends on the button. The curtain's close
 * animation then plays, and scene index 4 loads three seconds later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class CargarEscenariodeLucha : MonoBehaviour {
	public bool dentroPuerta;
	public GameObject cortina;
	public GUITexture botonAccion;
	
	public bool haPulsadoEnBotonAccion;
	
	/// <summary>
	/// Using stay rather than enter reasserts both flags on every physics step while the player
	/// remains inside.
	/// </summary>
	void OnTriggerStay (Collider collplayer) {
		if (collplayer.gameObject.tag == "Player") {
			dentroPuerta = true;
			Jugabilidad.enAlgunCollider = true;
		}
	}
	
	void OnTriggerExit (Collider collplayer) {
		if (collplayer.gameObject.tag == "Player") {
			Jugabilidad.enAlgunCollider = false;
			dentroPuerta = false;
			haPulsadoEnBotonAccion = false;
		}
	}
	 
	
	IEnumerator SiguienteEscena () {
		cortina.animation.Play("Transiciones entre escenas Cerrar");
		yield return new WaitForSeconds (3);
		
		Application.LoadLevel(4);
	}
	
	void Start () {
		
	}
	
	void Update () {		
		if (dentroPuerta == true) {
			foreach (var evento in Input.touches) {
				// A press that began on the button stays pending until the touch ends; leaving the
				// door clears it through OnTriggerExit.
				if (evento.phase == TouchPhase.Began && botonAccion.HitTest(evento.position)) haPulsadoEnBotonAccion = true;
				// Starting the transition uses the began-flag up.
				if (evento.phase == TouchPhase.Ended && botonAccion.HitTest(evento.position)) if (haPulsadoEnBotonAccion == true && !menuPausa.enPausa) { haPulsadoEnBotonAccion = false; StartCoroutine(SiguienteEscena()); }
			}
		}
	}
}
