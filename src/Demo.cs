/*
 * Runs a timed demo: each frame adds the frame time to an elapsed counter and loads the
 * JuegoCompleto scene once the limit is reached. The elapsed time is saved to PlayerPrefs on a
 * pause-menu save and restored in Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Demo : MonoBehaviour {
public float tiempoJugableDemo ;
public float tiempoActualDemoJugable ;

public bool primeraVezGuardar = true ;

 /// <summary>
 /// Returns the accumulated time once it reaches the limit, otherwise 0; each call also advances
 /// the timer.
 /// </summary>
 public virtual float CronometroDemo (float segundosEspera) {
	tiempoActualDemoJugable = tiempoActualDemoJugable + Time.deltaTime ;
	if(tiempoActualDemoJugable >= segundosEspera ){ return tiempoActualDemoJugable ; } else { return 0.0f ; }
}

// GUARDAR PARTIDA DEMO
public virtual void GuardarDatosDemo(){
PlayerPrefs.SetInt("HaGuardadoDemo",1);
PlayerPrefs.SetFloat("tiempoActualDemoJugable",tiempoActualDemoJugable);
}

// TERMINAR DEMO
public virtual void TerminarDemo(){
Application.LoadLevel("JuegoCompleto");
}

public virtual IEnumerator RestablecerGuardar(float s){
	yield return new WaitForSeconds(s);
	primeraVezGuardar = true ;
}



public virtual void Start () {
primeraVezGuardar = true ;
if(PlayerPrefs.GetInt("HaGuardadoDemo") == 1 )
tiempoActualDemoJugable = PlayerPrefs.GetFloat("tiempoActualDemoJugable");

}

public virtual void Update () {
if(CronometroDemo(tiempoJugableDemo) >= tiempoJugableDemo ){
	TerminarDemo();
}

if(menuPausa.guardarPartida){
// Saves once, then blocks further saves for 0.2 seconds until RestablecerGuardar sets the flag
// back.
if(primeraVezGuardar){
	GuardarDatosDemo();
	primeraVezGuardar = false ;
	StartCoroutine_Auto( RestablecerGuardar(0.2f));
	}
}  
}
}
