/*
 * Marks the player as at a campfire on the first stay step inside this trigger. On exit it zeroes
 * the temperature change, hides the temperature counter and clears the flag. The first-time flag
 * keeps both actions from repeating.
 */
using UnityEngine;

[System.Serializable]
public class ColliderFuego : MonoBehaviour {
	public bool primeraVezColliderFuego;
	
	void OnTriggerStay (Collider colisionador) {
		if (colisionador.tag == "Player" && primeraVezColliderFuego == true) {
			sincronizarEquipo.estaEnHoguera = true;
			primeraVezColliderFuego = false;
		}
	}
	
	void OnTriggerExit (Collider colisionador) {
		if (colisionador.tag == "Player" && primeraVezColliderFuego == false) {
			sincronizarEquipo.numeroAumentarQuitarTemperatura = 0;
			sincronizarEquipo.numeroTemperatura.gameObject.SetActive(false);
			sincronizarEquipo.estaEnHoguera = false;
			primeraVezColliderFuego = true;
		}
	}
	
	void Start () {
		primeraVezColliderFuego = true;
	}
	
	void Update () {
		
	}
}
