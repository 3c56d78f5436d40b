/*
 * Tracks whether a collider tagged "Player" is inside this trigger and exposes that in the public
 * flag. The private first-time flag makes entry count once until OnTriggerExit re-arms it.
 */
using UnityEngine;

[System.Serializable]
public class CampoVisionAnimales : MonoBehaviour {
	public bool estaDentroCampoVision;
	private bool primeraVezCampoVision;
	
	void OnTriggerEnter (Collider colisionador) {
		if (colisionador.gameObject.tag == "Player" && primeraVezCampoVision == true) {
			estaDentroCampoVision = true; 
			primeraVezCampoVision = false;
		}
	}
	
	void OnTriggerExit (Collider colisionador) {
		if (colisionador.gameObject.tag == "Player") {
			estaDentroCampoVision = false;
			primeraVezCampoVision = true;
		}
	}
	
	void Start () {
		primeraVezCampoVision = true;
	}
	
	void Update () {
	
	}
}
