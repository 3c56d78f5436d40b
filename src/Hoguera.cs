/*
 * Models a campfire whose health drains over time. While the player's "Collider Elemento" is
 * inside its trigger, that health shows in a shared element-health panel, and it is saved to
 * PlayerPrefs when the pause menu raises guardarPartida. Awake takes the instance ID and its digit
 * count, and Start renames new clones the same way saved objects are named. Each frame, Update
 * drains health at a rate scaled by Entorno's animation speed and hides the temperature and panel
 * UI once health reaches zero. On save it writes either the full record or just health and the
 * destroyed flag. Trigger callbacks and DestruirHoguera keep the shared General flags in step.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Hoguera : MonoBehaviour
{

	public int identificador;
	public int tamanoIdentificador;
	public float distanciaHogueraJugador;
	public Transform tranformHoguera;
	public float distanciaEntrarEnHoguera;
	public bool estaDentroHoguera;
	public float vidaActualHoguera;
	public float vidaMaximaHoguera;
	public int valorQuitar;
	public bool primeraVezGuardar;
	public int haDestruidoElemento;
	
	public Hoguera ()
	{		
		primeraVezGuardar = true;
	}
	


	public virtual void OnTriggerStay (Collider colisionador)
	{
		// Update sets General.estaDentroAlgunElemento while estaDentroHoguera holds, so after that
		// later stay calls skip replaying the open animation.
		if (colisionador.gameObject.name == "Collider Elemento" && General.estaDentroAlgunElemento == false)
		{
			estaDentroHoguera = true;
			Jugabilidad.grupoVidaElemento.gameObject.animation.Play ("Desplegar Vida Elemento");
			General.grupoVidaElementoDesplegado = true;
		}
	}

	public virtual void OnTriggerExit (Collider colisionador)
	{
		if (colisionador.gameObject.name == "Collider Elemento")
		{
			estaDentroHoguera = false;
			// This clears the shared flag on exit so that another element can claim the panel.
			General.estaDentroAlgunElemento = false;
			Jugabilidad.grupoVidaElemento.gameObject.animation.Play ("Recoger Vida Elemento");
			General.grupoVidaElementoDesplegado = false;
		}
	}
	
	
	
	public virtual void Awake ()
	{
		// Awake runs before Start, so the ID is ready when Start appends it to the name.
		identificador = GetInstanceID ();
		string tamano = string.Empty + identificador;
		tamanoIdentificador = tamano.Length;		
		tranformHoguera = gameObject.transform;
	}
	
	public virtual void Start ()
	{
		bool a = true;
		// This feeds the environment's total animation seconds into the drain-speed factor that
		// Update uses.
		General.segundosHogueraAnimacionEntornoTotal = Entorno.segundosTotalAnimacionEstatico;
		if (General.estaCreandoElemento == a)
		{
			name = name.Replace ("(Clone)", string.Empty);
			name = name + identificador;
		}

	}


	public virtual void EventoDestruirFuego ()
	{
		General.estaDentroAlgunElemento = false;
		// The flag is keyed by the renamed object name and is written before the object is
		// destroyed.
		PlayerPrefs.SetInt ("SeHaDestruido" + name, 1);
		Destroy (gameObject);
	}


	/// <summary>
	/// The coroutine waits s seconds and then subtracts one flat valorQuitar, with no frame-time
	/// scaling, and pushes the result to the slider.
	/// </summary>
	public virtual IEnumerator EsperarQuitarVidaFuego (float s)
	{
		yield return new WaitForSeconds (s);
		vidaActualHoguera -= valorQuitar;
		Jugabilidad.vidaElemento.value = vidaActualHoguera;		
	}
	
	/// <summary>
	/// Knocked down in the demolition mode: no trigger exit comes for a removed campfire, so its
	/// flags are cleared here.
	/// </summary>
	public virtual void DestruirHoguera ()
	{
		estaDentroHoguera = false;
		General.estaDentroAlgunElemento = false;
		General.grupoVidaElementoDesplegado = false;
		General.RetirarElementoDestruido (gameObject);
	}

	public virtual void GuardarDatosElementos (string indentificador)
	{		
		General.arrayIndentificadores [General.contadorIndentificadores] = indentificador;
		PlayerPrefs.SetInt ("tamano" + indentificador, tamanoIdentificador);
		PlayerPrefs.SetFloat ("vidaActualHoguera" + indentificador, vidaActualHoguera);
		// This marker sends later saves to the shorter branch in Update.
		PlayerPrefs.SetInt ("HaGuardadoHoguera" + indentificador, 1);
		PlayerPrefs.SetFloat ("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat ("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat ("positionz" + indentificador, transform.position.z);
		PlayerPrefs.SetFloat ("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat ("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat ("rotationz" + indentificador, transform.eulerAngles.z);
		PlayerPrefs.SetInt ("haDestruidoElemento" + name, haDestruidoElemento);
		General.contadorIndentificadores++;
	}



	// Update is called once per frame
	public virtual void Update ()
	{		
		bool a =  true;
		if (estaDentroHoguera == a)
		{
			General.estaDentroAlgunElemento = true;
			Jugabilidad.vidaElemento.maxValue = vidaMaximaHoguera;
			Jugabilidad.vidaElemento.value = vidaActualHoguera;
			Jugabilidad.nombreVidaElemento.text = LibreriaTextos.DameTextoElementoRompible ("Hoguera", SeleccionDeIdiomas.indiceIdioma);
			if (!(vidaActualHoguera <= 0))
			{
				Jugabilidad.vidaElemento.value = vidaActualHoguera;
			}
			
		}
		
		if (vidaActualHoguera > 0 && haDestruidoElemento == 0)
		{
			// With valorQuitar 2, a speed factor of 1.5 and deltaTime 0.02, each frame removes
			// 0.06. The final frame can push health slightly below zero.
			vidaActualHoguera -= valorQuitar * Entorno.DameVelocidadAnimacionSegunSegundoAnimacion (General.segundosHogueraAnimacionEntornoTotal) * Time.deltaTime;		
		}

		// This block runs on every frame while health is at or below zero, not just once.
		if (vidaActualHoguera <= 0)
		{
			sincronizarEquipo.numeroTemperatura.color = sincronizarEquipo.colorRojoEstatico;
			sincronizarEquipo.numeroTemperatura.gameObject.SetActive (false);
			sincronizarEquipo.estaEnHoguera = false;
			Jugabilidad.fondoVidaElemento.gameObject.SetActive (false);
			((Animator)GetComponent (typeof(Animator))).enabled = true;
		}



		// The first save writes the full record and sets HaGuardadoHoguera. While guardarPartida
		// stays true, each following frame takes the else branch and rewrites only health and the
		// destroyed flag.
		if (menuPausa.guardarPartida == true && primeraVezGuardar == true && PlayerPrefs.GetInt ("HaGuardadoHoguera" + name) == 0)
		{
			GuardarDatosElementos (name);
			General.GuardarIdentificadores ();
			primeraVezGuardar = false;
		}        else if (menuPausa.guardarPartida == true && PlayerPrefs.GetInt ("HaGuardadoHoguera" + name) == 1)
		{

			PlayerPrefs.SetFloat ("vidaActualHoguera" + name, vidaActualHoguera);
			PlayerPrefs.SetInt ("haDestruidoElemento" + name, haDestruidoElemento);
		}

	}

}
