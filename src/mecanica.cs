using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;


/// <summary>
/// Empty component; it holds no fields or behaviour.
/// </summary>
[System.Serializable]
	
public class Inventario : MonoBehaviour {
	}
	
	
[System.Serializable]
public class JuegoCompleto : MonoBehaviour {
	public bool permitirTocarPantalla;//permitir al jugador tocar la pantalla para ir al market
	public bool primeraVezMenu;//la primera vez que pasa por el menu
	// Use this for initialization
	public IEnumerator EsperarHabilitarPantalla(float s){
		yield return new WaitForSeconds (s);
		permitirTocarPantalla = true;
	}
	void Start () {
		primeraVezMenu = true;
		permitirTocarPantalla = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (primeraVezMenu == true) {
			// Starting the wait here rather than in Start ties the 1.5 second pause to the first
			// frame, and clearing the flag ensures only one coroutine is ever started.
			StartCoroutine (EsperarHabilitarPantalla (1.5f));
			primeraVezMenu = false;
		}
		
		if(permitirTocarPantalla==true){
			
			if(Input.GetMouseButtonDown(0)){//Click REgular en CPU
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.bralatro.dikembasurvival");
			}
			//Detectar toques
			foreach(Touch toque in Input.touches){
				if(toque.phase==TouchPhase.Began) {
					Application.OpenURL ("https://play.google.com/store/apps/details?id=com.bralatro.dikembasurvival");
				}            
			}
		}
		
		
	}
}
