/*
 * Plays a random footstep clip on the object named Sonido Pasos when the feet trigger enters
 * ground, with the clip chosen by the ground's tag. Steps sound only outside stealth mode and
 * while the joystick is off centre.
 */
using UnityEngine;

public class collPiesPer : MonoBehaviour
{
	public GameObject sonidoPasos;

	public AudioClip sonidoPasosPersonajeAndando;
	public AudioClip[] sonidosPasosArena;
	public AudioClip[] sonidosPasosPiedra;
	public AudioClip[] sonidosPasosMadera;
	public AudioClip[] sonidosPasosAgua;
	
	public void OnTriggerEnter(Collider collObjeto)
	{
		if (!PulsaEnBotonD.estaEnModoSigilo)
		if (Simple_Joystick1.joystick_x != 0 || Simple_Joystick1.joystick_y != 0)
		if (collObjeto.gameObject.tag == "Suelo Arena"){

			// On sand, being out of water gives sand steps, being in water but not swimming gives
			// water steps, and swimming gives none.
			if (!Jugabilidad.estaEnAgua){
				sonidoPasos.audio.clip = sonidosPasosArena[Random.Range(0, sonidosPasosArena.Length)];
				sonidoPasos.audio.Play();
			}else if (!Jugabilidad.estaNadando){
				sonidoPasos.audio.clip = sonidosPasosAgua[Random.Range(0, sonidosPasosAgua.Length)];
				sonidoPasos.audio.Play();			
			}
		}else if (collObjeto.gameObject.tag == "Suelo Piedra"){
			sonidoPasos.audio.clip = sonidosPasosPiedra[Random.Range(0, sonidosPasosPiedra.Length)];
			sonidoPasos.audio.Play();
		}else if (collObjeto.gameObject.tag == "Suelo de Madera"){
			sonidoPasos.audio.clip = sonidosPasosMadera[Random.Range(0, sonidosPasosMadera.Length)];
			sonidoPasos.audio.Play();
		}
	}

	/// <summary>
	/// Maps a ground name to a random clip from the matching array and returns null for any other
	/// name. The integer Random.Range excludes its upper bound, so the index stays inside a
	/// non-empty array, but an empty array throws.
	/// </summary>
	public AudioClip DameClipSonidoSegunSuelo(string nombre){
		AudioClip clip = null;
		switch (nombre){
			case "Suelo Arena": clip = sonidosPasosArena[Random.Range(0, sonidosPasosArena.Length)];break;
			case "Suelo Piedra": clip = sonidosPasosPiedra[Random.Range(0, sonidosPasosPiedra.Length)];break;
			case "Suelo Madera": clip = sonidosPasosMadera[Random.Range(0, sonidosPasosMadera.Length)];break;
			case "Elemento Agua": clip = sonidosPasosMadera[Random.Range(0, sonidosPasosMadera.Length)];break;
			case "Escaleras": clip = sonidosPasosPiedra[Random.Range(0, sonidosPasosPiedra.Length)];break;
			default : break;
		}
		return clip;		
	}

	public void Start () {
		sonidoPasos = GameObject.Find("Sonido Pasos");
	}

	public void Update () {

	}
}
