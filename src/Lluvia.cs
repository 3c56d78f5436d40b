/*
 * Runs a repeating rain cycle. Each cycle rolls a random wait and a random duration in in-game
 * hours, turns them into seconds from the day length in Entorno, and counts both in Update. When
 * the counts run out it switches the rain sky, the island rain object and the cave rain zones on
 * or off. Start copies the inspector rain object and the found cave zones into static fields, so
 * the static load, zone and sky methods only work after Start has run. The static timers and flags
 * go to PlayerPrefs, with booleans stored as the strings true and false.
 */
using UnityEngine;
using System.Collections;

public class Lluvia : MonoBehaviour {

	/// <summary>
	/// Seconds elapsed since the current cycle began; it keeps growing while it rains and goes back
	/// to 0 only when the rain ends.
	/// </summary>
	public static float tiempoLluvia;
	/// <summary>
	/// Seconds of rain so far; it only advances once the wait is over.
	/// </summary>
	public static float tiempoCuantoLlueve;
	public GameObject lluvia;
	public static GameObject lluviaEstatica;
	public float valorMinimoHorasEsperaRamdon;
	public float valorMaximoHorasEsperaRamdon;
	public float valorMinimoHorasCuantoLlueveRamdon;
	public float valorMaximoHorasCuantoLlueveRamdon;
	public float segundosEsperaParaLlover;
	public float segundosCuantoLlueve;
	/// <summary>
	/// True when the next Update must roll new wait and duration values.
	/// </summary>
	public static bool primeraVezLluvia;
	/// <summary>
	/// True until the sky has been started for the current rain, so the sky coroutine is launched
	/// once per cycle.
	/// </summary>
	public static bool primeraVezLloviendo;
	public bool primeraVezGuardar;
	public static bool estaLloviendo;
	public GameObject[] arrayZonasLluvia;
	public static GameObject[] arrayZonasLluviaEstatico;

	/// <summary>
	/// Adds this frame's time to the shared timer and returns it once it reaches the threshold,
	/// else 0, so the caller's &gt;= test passes only at the end of the wait; with a 30 s wait,
	/// 29.98 returns 0 and 30.01 returns 30.01.
	/// </summary>
	public float CronometroLluvia (float segundosEspera) {
		tiempoLluvia += Time.deltaTime;
		if (tiempoLluvia >= segundosEspera)
			return tiempoLluvia;
		else
			return 0;
	}
	
	public float CronometroCuantoTiempoLlueve (float segundosEspera) {
		tiempoCuantoLlueve += Time.deltaTime;
		if (tiempoCuantoLlueve >= segundosEspera)
			return tiempoCuantoLlueve;
		else
			return 0;
	}
	
	/// <summary>
	/// Needs a size of at least 6. GameObject.Find only finds active objects, so every named zone
	/// must exist and be active when this runs; all of them are then hidden until a cave zone turns
	/// them on.
	/// </summary>
	public void BuscarZonasLluvia (int tamanoZonaLluvia) {
		arrayZonasLluvia = new GameObject[tamanoZonaLluvia];
		arrayZonasLluvia[0] = GameObject.Find("Lluvia 1 Cueva 1");
		arrayZonasLluvia[1] = GameObject.Find("Lluvia 1 Cueva 2");
		arrayZonasLluvia[2] = GameObject.Find("Lluvia 2 Cueva 2");
		arrayZonasLluvia[3] = GameObject.Find("Lluvia 1 Cueva 3");
		arrayZonasLluvia[4] = GameObject.Find("Lluvia 2 Cueva 3");
		arrayZonasLluvia[5] = GameObject.Find("Lluvia 1 Cueva 4");
		
		for(int i=0; i<arrayZonasLluvia.Length; i++) arrayZonasLluvia[i].SetActive(false);
	}
	
	public void VolcarArrayZonaLluviaToArrayZonaLluviaEstatico() {
		for(int i=0; i<arrayZonasLluvia.Length; i++) arrayZonasLluviaEstatico[i] = arrayZonasLluvia[i];
	}
	
	/// <summary>
	/// One in-game day lasts Entorno.segundosTotalAnimacionEstatico seconds, so a 1200-second day
	/// gives 50 seconds per hour and 3 hours become 150 seconds.
	/// </summary>
	public float DameSegundosSegunHoras(float horas) {
		float n;
		
		n = Entorno.segundosTotalAnimacionEstatico / 24;
		return horas * n;
	}
	
	/// <summary>
	/// Only the exact text true gives true; anything else, including a key that was never saved,
	/// gives false.
	/// </summary>
	public static bool CambiarStringToBoolean(string valor) {
		bool valorDevolver;
		valorDevolver = false;
		
		if(valor == "true") valorDevolver = true;
		else valorDevolver = false;
		return valorDevolver;
	}
	
	public string CambiarBooleanToString(bool valor) {
		string valorDevolver = "";
		
		if(valor == true) valorDevolver = "true";
		else valorDevolver = "false";
		
		return valorDevolver;
	}
	
	public void GuardarDatosLluvia() {
		PlayerPrefs.SetFloat("tiempoLluvia",tiempoLluvia);
		PlayerPrefs.SetFloat("tiempoCuantoLlueve",tiempoCuantoLlueve);
		PlayerPrefs.SetString("primeraVezLluvia",CambiarBooleanToString(primeraVezLluvia));
		PlayerPrefs.SetString("primeraVezLloviendo",CambiarBooleanToString(primeraVezLloviendo));
		PlayerPrefs.SetString("Entorno.lluvia",CambiarBooleanToString(Entorno.lluvia));
		PlayerPrefs.SetString("estaLloviendo",CambiarBooleanToString(estaLloviendo));
	}
	
	/// <summary>
	/// Needs Start to have set lluviaEstatica. When the save was taken mid-rain, the sky and rain
	/// are shown at once, without the delay of ActivarCieloLluvia, and the restored
	/// primeraVezLloviendo stops Update from starting the sky again.
	/// </summary>
	public static void CargarDatosLluvia() {
		tiempoLluvia = PlayerPrefs.GetFloat("tiempoLluvia");
		tiempoCuantoLlueve = PlayerPrefs.GetFloat("tiempoCuantoLlueve");
		primeraVezLluvia = CambiarStringToBoolean(PlayerPrefs.GetString("primeraVezLluvia"));
		primeraVezLloviendo = CambiarStringToBoolean(PlayerPrefs.GetString("primeraVezLloviendo"));
		Entorno.lluvia = CambiarStringToBoolean(PlayerPrefs.GetString("Entorno.lluvia"));
		estaLloviendo = CambiarStringToBoolean(PlayerPrefs.GetString("estaLloviendo"));
		
		if(estaLloviendo) {
			Entorno.animCieloLluvia.Play("Activar Cielo Nublado");
			Entorno.lluvia = true;
			estaLloviendo = true;
			lluviaEstatica.SetActive(true);
		}
	}
	
	/// <summary>
	/// Maps each cave to its entries in the zone array (Cueva_1 to 0, Cueva_2 to 1 and 2, Cueva_3
	/// to 3 and 4, Cueva_4 to 5) and hides the island rain; Isla hides every cave zone and shows
	/// the island rain. Other names change nothing.
	/// </summary>
	public static void ActivarDescativarLluviasSegunZona(string nombreZona) {
		if(nombreZona == "Cueva_1") {
			arrayZonasLluviaEstatico[0].SetActive(true);
			lluviaEstatica.SetActive(false);
		} else if(nombreZona == "Cueva_2") {
			arrayZonasLluviaEstatico[1].SetActive(true);
			arrayZonasLluviaEstatico[2].SetActive(true);
			lluviaEstatica.SetActive(false);
		} else if(nombreZona == "Cueva_3") {
			arrayZonasLluviaEstatico[3].SetActive(true);
			arrayZonasLluviaEstatico[4].SetActive(true);
			lluviaEstatica.SetActive(false);
		} else if(nombreZona == "Cueva_4") {
			arrayZonasLluviaEstatico[5].SetActive(true);
			lluviaEstatica.SetActive(false);			
		} else if(nombreZona == "Isla") {
			for(int i=0; i<arrayZonasLluviaEstatico.Length; i++) arrayZonasLluviaEstatico[i].SetActive(false);
			lluviaEstatica.SetActive(true);
		}
	}
	
	/// <summary>
	/// The sky animation starts at once, but the rain flags and object follow only after s seconds;
	/// Update passes 2.
	/// </summary>
	public static IEnumerator ActivarCieloLluvia(float s) {
		Entorno.animCieloLluvia.Play("Activar Cielo Nublado");
		yield return new WaitForSeconds(s);
		Entorno.lluvia = true;
		estaLloviendo = true;
		lluviaEstatica.SetActive(true);

		// Ambient volumes move from the day or night track to the rain track only when the player
		// is outside a cave.
		if(!CollSuelo.estaDentroCueva) {
			if(Entorno.noche) Jugabilidad.SubirBajarVolumenAbientales("Noche", "Lloviendo");
			else Jugabilidad.SubirBajarVolumenAbientales("Dia", "Lloviendo");
		}
	}	
	
	/// <summary>
	/// Mirrors ActivarCieloLluvia with no delay, moving the volumes from rain back to day or night.
	/// </summary>
	public static void DesactivarCieloLluvia() {
		lluviaEstatica.SetActive(false);			
		Entorno.animCieloLluvia.Play("Desactivar Cielo Nublado");
		
		if(!CollSuelo.estaDentroCueva) {
			if(Entorno.noche) Jugabilidad.SubirBajarVolumenAbientales("Lloviendo", "Noche");
			else Jugabilidad.SubirBajarVolumenAbientales("Lloviendo", "Dia");
		}
	}
    
	void Start () {
		primeraVezLluvia = true;
		primeraVezLloviendo = true;
		primeraVezGuardar = true;
		
		// Static copy so the static methods can reach the inspector object.
		lluviaEstatica = lluvia;
		
		BuscarZonasLluvia(6);
		arrayZonasLluviaEstatico = new GameObject[arrayZonasLluvia.Length];
		VolcarArrayZonaLluviaToArrayZonaLluviaEstatico();
	}
	
	void Update () {
		if(primeraVezLluvia) {
			// Rolled once per cycle; with the 1200-second day above, a 3-hour wait and a 2-hour
			// rain become 150 and 100 seconds.
			segundosEsperaParaLlover =  DameSegundosSegunHoras(Random.Range(valorMinimoHorasEsperaRamdon, valorMaximoHorasEsperaRamdon));
			segundosCuantoLlueve =  DameSegundosSegunHoras(Random.Range(valorMinimoHorasCuantoLlueveRamdon, valorMaximoHorasCuantoLlueveRamdon));			
			primeraVezLluvia = false;
		}
		// The duration timer only advances inside this branch, so it counts from the moment the
		// rain starts.
		if(CronometroLluvia(segundosEsperaParaLlover) >= segundosEsperaParaLlover) {
			if(primeraVezLloviendo) {
				StartCoroutine(ActivarCieloLluvia(2));
				primeraVezLloviendo = false;
			}
			
			// With a 150 s wait and a 100 s duration, the sky changes at about 150 s and
			// everything switches off at about 250 s.
			if(CronometroCuantoTiempoLlueve(segundosCuantoLlueve) >= segundosCuantoLlueve) {
				Entorno.lluvia = false;
				estaLloviendo = false;
				
				for(int i=0; i<arrayZonasLluvia.Length; i++) arrayZonasLluvia[i].SetActive(false);
				
				DesactivarCieloLluvia();
				
				// Both timers return to zero and primeraVezLluvia is set, so the next frame rolls
				// a fresh cycle.
				tiempoLluvia = 0;
				tiempoCuantoLlueve = 0;
				
				primeraVezLluvia = true;
				primeraVezLloviendo = true;
			}
		}
		
		// Saves once per save request, on the first frame the pause menu asks for it.
		if(menuPausa.guardarPartida && primeraVezGuardar) {
			GuardarDatosLluvia();
			primeraVezGuardar = false;
		}
		else if(!menuPausa.guardarPartida) primeraVezGuardar = true;
	}
}
