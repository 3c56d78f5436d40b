/*
 * Sets a public flag when this animal's trigger enters ground or building blocks (matched by tag)
 * or an object named "Tronco". Nothing in this class clears the flag. The private first-time flag
 * only affects the trunk case and is re-armed when any of these objects is left.
 */
using UnityEngine;

[System.Serializable]
public class ColliderAnimal : MonoBehaviour {
	public bool haChocadoConElementoObstaculo;
	private bool primeraVezObstaculo;
	 
	void OnTriggerEnter (Collider colisionador) {
		// Because && binds only to the name test, tagged surfaces set the flag on every entry,
		// while a trunk counts once until exit re-arms it.
		if (colisionador.gameObject.tag == "Suelo Arena" || colisionador.gameObject.tag == "Bloque de Construccion Andamio" || colisionador.gameObject.tag == "Bloque de Construccion Base de Madera" || colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra" || colisionador.gameObject.tag == "Suelo Piedra" || colisionador.gameObject.tag == "Suelo de Madera" || colisionador.gameObject.tag == "Suelo de Piedra" || (colisionador.gameObject.name == "Tronco" && primeraVezObstaculo == true)) {
			haChocadoConElementoObstaculo = true;
			primeraVezObstaculo = false;
		}
	}
	
	void OnTriggerExit (Collider colisionador) {
		if (colisionador.gameObject.tag == "Suelo Arena" || colisionador.gameObject.tag == "Bloque de Construccion Andamio" || colisionador.gameObject.tag == "Bloque de Construccion Base de Madera" || colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra" || colisionador.gameObject.tag == "Suelo Piedra" || colisionador.gameObject.tag == "Suelo de Madera" || colisionador.gameObject.tag == "Suelo de Piedra" || colisionador.gameObject.name == "Tronco") {
			primeraVezObstaculo = true;
		}
	}
	
	void Start () {
		primeraVezObstaculo = true;
	}
	
	void Update () {
	
	}
}
