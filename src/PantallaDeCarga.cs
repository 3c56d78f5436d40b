/*
 * Shows a loading screen that cycles tips until the island scene is ready. Start sets the
 * language, the loading image and the first tip. Each Update advances the tip on a static timer.
 * In "Isla 1", a second static timer reaching tiempoEsperaPantallaCarga saves the next tip and
 * stops the updates. It then starts a coroutine that plays the exit animation and, one second
 * later, turns on the player's colliders and ambient sound and removes the screen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class PantallaDeCarga : MonoBehaviour
{

	// ------------------------------------------------------------------------------------------
	// Este contador para cambiar de consejo, SI se puede reiniciar.

	static public float tiempoTranscurridoConsejo;

	// ------------------------------------------------------------------------------------------
	// Este contador para quitar la pantalla de carga. NO SE PUEDE REINICIAR.

	static public float tiempoTranscurridoPantallaCarga;

	// ------------------------------------------------------------------------------------------

	static public int numeroConsejo;

	// ------------------------------------------------------------------------------------------

	static public bool puedeCambiaConsejo;

	// ------------------------------------------------------------------------------------------

	static public Animator animPantallaCarga;

	// ------------------------------------------------------------------------------------------

	public Image imagenConsejo;
	public Text textoConsejo;
	public Image imagenCargando;

	// ------------------------------------------------------------------------------------------

	public int indiceIdioma;

	// ------------------------------------------------------------------------------------------

	public Sprite[] arrayImagenesConsejo;
	/// <summary>
	/// Indexed by the language index, so it needs one sprite per language.
	/// </summary>
	public Sprite[] arrayImagenesCargando;

	// ------------------------------------------------------------------------------------------

	public float tiempoEsperaCambiarConsejo;

	/// <summary>
	/// Seconds in "Isla 1" before the screen starts to leave.
	/// </summary>
	public float tiempoEsperaPantallaCarga;

	public int numeroMaximoConsejo;

	// ------------------------------------------------------------------------------------------
	                           // Use this for initialization
	                           void Start()
	{
		// The index is also written to SeleccionDeIdiomas, which the LibreriaTextos lookups below
		// read.
		indiceIdioma = PlayerPrefs.GetInt("indiceIdioma");

		SeleccionDeIdiomas.indiceIdioma = indiceIdioma;

		imagenCargando.sprite = arrayImagenesCargando[SeleccionDeIdiomas.indiceIdioma];

		puedeCambiaConsejo = true;

		// The coroutine plays the exit animation on this Animator.
		animPantallaCarga = GetComponent<Animator>();

		// GetInt gives 0 before any save, so the first load starts at tip 0.
		if(PlayerPrefs.GetInt("HaGuardadoConsejo") == 0)
		{
			numeroConsejo = 0;
			imagenConsejo.sprite = arrayImagenesConsejo[numeroConsejo];
			textoConsejo.text = LibreriaTextos.DameTextosConsejos(numeroConsejo, SeleccionDeIdiomas.indiceIdioma);
		}
		else
		{
			// Continues from the tip saved last time: the one after the previous, or 0 after
			// the last.
			numeroConsejo = PlayerPrefs.GetInt("numeroConsejo");
			// The saved value was taken modulo the array length, so it stays in range as long as
			// the array keeps its size.
			imagenConsejo.sprite = arrayImagenesConsejo[numeroConsejo];
			textoConsejo.text = LibreriaTextos.DameTextosConsejos(numeroConsejo, SeleccionDeIdiomas.indiceIdioma);
		}
	}
	
	// ------------------------------------------------------------------------------------------
	                           // Update is called once per frame
	                           void Update()
	{
		// Set to false once the screen starts to leave, which stops both timers and the tip
		// changes.
		if(puedeCambiaConsejo == true)
		{
			// The screen leaves only in "Isla 1". In other scenes, tips just keep cycling.
			if(Application.loadedLevelName == "Isla 1")
			{
				// The timer returns 0 until it reaches the wait. For a 5 second wait, 4.98 gives 0
				// (false) and 5.01 gives 5.01 (true).
				if(CronometroQuitarPantallaDeCarga(tiempoEsperaPantallaCarga) >= tiempoEsperaPantallaCarga)
				{
					// .......................................

					// Saves the next tip so the following load shows a new one. With 4 tips and
					// the current tip at 1, it saves 2; after the last tip it saves 0.
					PlayerPrefs.SetInt("numeroConsejo", (numeroConsejo + 1) % arrayImagenesConsejo.Length);
					// Tells the next Start to read the saved tip instead of starting at 0.
					PlayerPrefs.SetInt("HaGuardadoConsejo", 1);

					// .......................................
					
					tiempoTranscurridoPantallaCarga = 0;
					
					// Without this, the branch would start the coroutine again on the next frame.
					puedeCambiaConsejo = false;
					
					StartCoroutine(EsperarDesactivarPantallaCarga(1));
				}
			}

			// .......................................

			if(CronometroCambiarConsejo(tiempoEsperaCambiarConsejo) >= tiempoEsperaCambiarConsejo)
			{
				// Restarting from 0 drops the overshoot past the wait, so each tip shows for at
				// least the full wait.
				tiempoTranscurridoConsejo = 0;

				// Wraps to the first tip. With 4 tips, tip 3 goes to 0.
				if(numeroConsejo >= arrayImagenesConsejo.Length - 1)
				{
					numeroConsejo = 0;
				}
				else
				{
					numeroConsejo ++;
				}

				imagenConsejo.sprite = arrayImagenesConsejo[numeroConsejo];
				textoConsejo.text = LibreriaTextos.DameTextosConsejos(numeroConsejo, SeleccionDeIdiomas.indiceIdioma);
			}

			// .......................................
		}
	}
	
	// ------------------------------------------------------------------------------------------

	public static float CronometroQuitarPantallaDeCarga(float segundosEspera)
	{
		// Static and only zeroed by Update, so the count carries over between frames.
		tiempoTranscurridoPantallaCarga += Time.deltaTime;

		// --------------------------------------

		if(tiempoTranscurridoPantallaCarga >= segundosEspera)
		{
			float segundos;
			segundos = tiempoTranscurridoPantallaCarga;
			
			// Returns the whole elapsed time, not the wait, so callers compare it with >=.
			return segundos;
		}
		else
		{
			return 0;
		}
	}

	// ------------------------------------------------------------------------------------------

	public static float CronometroCambiarConsejo(float segundosEspera)
	{
		// Same pattern as the removal timer, on the separate tip counter.
		tiempoTranscurridoConsejo += Time.deltaTime;

		// --------------------------------------

		if(tiempoTranscurridoConsejo >= segundosEspera)
		{
			float segundos;
			segundos = tiempoTranscurridoConsejo;
			
			return segundos;
		}
		else
		{
			return 0;
		}
	}

	// ------------------------------------------------------------------------------------------

	public IEnumerator EsperarDesactivarPantallaCarga(float s)
	{
		// The exit animation and the theme start before the wait, so they play during that second.
		animPantallaCarga.Play("Quitar Pantalla de Carga");

		// GameObject.Find returns null if no active object has this name.
		GameObject sondioPrincipal = GameObject.Find("Main Theme");
		sondioPrincipal.animation.Play();

		// The "Levantarse" animation is skipped while the character is swimming.
		if(Jugabilidad.estaNadando == false)
		{
			Jugabilidad.animPersonaje.Play("Levantarse");
		}

		yield return new WaitForSeconds(s);

		// Colliders turn on only after the wait, once the screen has had time to leave.
		Jugabilidad.colliderPersonaje.SetActive(true);
		Jugabilidad.colliderElemento.SetActive(true);

		Jugabilidad.sonidoSelvaDia.audio.mute = false;
		Jugabilidad.sonidoSelvaNoche.audio.mute = false;
		Jugabilidad.sonidoTormenta.audio.mute = false;
		Jugabilidad.sonidoCueva.audio.mute = false;

		// The theme object is destroyed only after the wait.
		Destroy(sondioPrincipal);

		// No hace falta saber los datos del zona disponible del personaje, ya que el sonido se asigna
		// en el awake, a la primera que pase por donde mismo estaba.

		if(PlayerPrefs.GetInt("HaGuardoPartida") == 1)
		{
			// Only runs when the saved flag is 1.
			General.CargarSondioAmbiental();
		}

		// The canvas is destroyed before this object is deactivated, because deactivating stops
		// this coroutine.
		Destroy(canvasPantallaDeCarga);
		gameObject.SetActive(false);

	}

	public GameObject canvasPantallaDeCarga;
}
