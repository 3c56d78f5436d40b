/*
 * Tracks the ground under the player. It sets the grounded flag and the animator parameter,
 * records the current zone name, and decides whether zombies may spawn. It also switches the
 * ambient sound into and out of caves and updates rain for the zone. Two per-instance first-time
 * flags make the cave switch and the rain update run once per entry. Start sets both flags, and
 * OnTriggerExit re-arms them.
 */
using UnityEngine;

[System.Serializable]
public class CollSuelo : MonoBehaviour {
	public bool primeraVezZona;
	public bool primeraCambioSondioCueva;
	[System.NonSerialized]
	static public string nombreZonaDondeSeEncuentra;
	[System.NonSerialized]
	static public bool estaDentroCueva;
	
	void OnTriggerStay (Collider colisionador) {
		// Spawning is allowed only while the overlapped object is named "Isla"; any other name
		// blocks it.
		if (colisionador.gameObject.name != "Isla" || colisionador.gameObject.tag == "Bloque de Construccion Andamio" || colisionador.gameObject.tag == "Bloque de Construccion Base de Madera" || colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra" || colisionador.gameObject.tag == "Suelo Piedra" || colisionador.gameObject.tag == "Suelo de Madera" || colisionador.gameObject.tag == "Suelo de Piedra") General.puedeInstanciarZombie = false;
		else if (colisionador.gameObject.name == "Isla") General.puedeInstanciarZombie = true;
		
		if (colisionador.gameObject.tag == "Suelo Arena" || colisionador.gameObject.tag == "Bloque de Construccion Andamio" || colisionador.gameObject.tag == "Bloque de Construccion Base de Madera" || colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra" || colisionador.gameObject.tag == "Suelo Piedra" || colisionador.gameObject.tag == "Suelo de Madera" || colisionador.gameObject.tag == "Suelo de Piedra" || colisionador.gameObject.tag == "Animal") {
			nombreZonaDondeSeEncuentra = colisionador.collider.name;
			Jugabilidad.tocandoSuelo = true;
			Jugabilidad.animPersonaje.SetBool("Toca Suelo", Jugabilidad.tocandoSuelo);
			
			if (primeraCambioSondioCueva == true) {
				// The first argument names the current ambience and the second the target. Rain is
				// checked before night, so a rainy night uses "Lloviendo".
				if (General.DimeSiHaceCambioSondioCueva(colisionador.gameObject.name) == true) {
					if (Entorno.lluvia == true) Jugabilidad.SubirBajarVolumenAbientales("Lloviendo", "Cueva");
					else if (Entorno.noche == false) Jugabilidad.SubirBajarVolumenAbientales("Dia", "Cueva");
					else Jugabilidad.SubirBajarVolumenAbientales("Noche", "Cueva");
					
					estaDentroCueva = true;
				}
				primeraCambioSondioCueva = false;
			}
			
			if (Lluvia.estaLloviendo == true && primeraVezZona == true) {
				Lluvia.ActivarDescativarLluviasSegunZona(colisionador.collider.name);
				primeraVezZona = false;
			}
		}
	}
	
	void OnTriggerExit (Collider colisionador) {
		if (colisionador.gameObject.tag == "Suelo Arena" || colisionador.gameObject.tag == "Bloque de Construccion Andamio" || colisionador.gameObject.tag == "Bloque de Construccion Base de Madera" || colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra" || colisionador.gameObject.tag == "Suelo Piedra" || colisionador.gameObject.tag == "Suelo de Madera" || colisionador.gameObject.tag == "Suelo de Piedra" || colisionador.gameObject.tag == "Animal") {
			// This is the reverse switch on leaving. Each else binds to the nearest if, so the day
			// and night branches also run only for cave objects.
			if (General.DimeSiHaceCambioSondioCueva(colisionador.gameObject.name) == true) if (Entorno.lluvia == true) Jugabilidad.SubirBajarVolumenAbientales("Cueva", "Lloviendo");
			else if (Entorno.noche == false) Jugabilidad.SubirBajarVolumenAbientales("Cueva", "Dia");
			else Jugabilidad.SubirBajarVolumenAbientales("Cueva", "Noche");
			
			// Cleared on any tagged exit, including exits from non-cave ground.
			estaDentroCueva = false;
			
			Jugabilidad.tocandoSuelo = false;
			Jugabilidad.animPersonaje.SetBool("Toca Suelo", Jugabilidad.tocandoSuelo);
			
			// Re-arming here lets the next entry update rain and cave sound again.
			primeraVezZona = true;
			primeraCambioSondioCueva = true;
		}
	}
	
	void Start () {
		primeraVezZona = true;
		primeraCambioSondioCueva = true;
	}
	
	void Update () {
		
	}
}
