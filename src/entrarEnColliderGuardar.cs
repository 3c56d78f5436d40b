/*
 * Runs a save point: when the player enters this trigger, Update waits for the action-button flag,
 * then EntrarEnGuardar hides the HUD and joystick and opens the save/delete menu while Update
 * eases the camera toward a fixed pose. The save and delete buttons set estaEnMenuGuardarPartida
 * and open a confirmation. Yes runs mostrarDatosGuardadosBorrados, which either saves through
 * gestionarPartida or sends a delete request, clears PlayerPrefs and changes scene. The back
 * button only sets a flag, which Update turns into SalirDeGuardar. Most of the state is shared
 * through static fields of Jugabilidad, sincronizarEquipo and PulsarEnBotonAccion.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using Boo.Lang;
using UnityEngine.UI;

[Serializable]
public class entrarEnColliderGuardar : MonoBehaviour
{
	/// <summary>
	/// Static so other scripts can read it. Enter sets it, and exit and Start clear it. Update
	/// handles no menu input while it is false.
	/// </summary>
	public static bool enCollGuardar;
	public bool mostrarMenuGuardar;
	public bool puedoGuardar;
	/// <summary>
	/// While true, Update moves the camera toward the save pose every frame. EntrarEnGuardar sets
	/// it and SalirDeGuardar clears it.
	/// </summary>
	public bool moverCamaraAGuardar;
	public bool resetearJoystick;
	/// <summary>
	/// Update clears it right after starting SalirDeGuardar, so one press starts the exit only
	/// once.
	/// </summary>
	public bool haPulsadoEnBotonAtrasMenuGuardar;
	/// <summary>
	/// True picks the save branch and false the delete branch. The confirmation handlers and
	/// mostrarDatosGuardadosBorrados read it.
	/// </summary>
	public bool estaEnMenuGuardarPartida;
	public GameObject menuGuardarOBorrar;
	public GameObject menuConfirmarGuardarOBorrar;
	public GameObject virus;
	/// <summary>
	/// One Image is used for both saving and deleting; CambiarIdiomaImgagenGuardadoBorrado swaps
	/// its sprite.
	/// </summary>
	public Image imagenGuardando;
	public GameObject pergamino;
	public Sprite imagenGuardandoEsp;
	public Sprite imagenGuardandoIng;
	public Sprite imagenGuardandoFra;
	public Sprite imagenBorrandoEsp;
	public Sprite imagenBorrandoIng;
	public Sprite imagenBorrandoFra;
	public Text textoGuardar;
	public Text textoBorrar;
	public Button botonAtrasMenuGuardar;
	public Image fondoBotonAtrasMenuGuardar;
	public Text textoConfirmarGuardarOBorrar;
	public Text textoPartidaGuardadaCorrectamente;
	public Transform posicionCamaraGuardar;
	public Transform lookAtGuardar;
	public float valor_vida;
	/// <summary>
	/// Set to 1 after a save and 0 after a delete, and written to the PlayerPrefs key
	/// "juego_iniciado".
	/// </summary>
	public int juego_iniciado;
	String paginaGuadarDatosEnBaseDeDatos = "http://partidas.example/GuardarDatosPatida.php";
	String paginaBorrarDatosEnBaseDeDatos = "http://partidas.example/BorrarDatosPartida.php";
	String seguridad = "YOUR_SERVER_KEY";
	String armasEquipo;
	String vidaArmasEquipo;
	String objetosEquipo;
	String objetosEstanteria;
	String armasArmeroDeArmasLigeras;
	String vidaArmasLigerasArmero;
	String armasArmeroDeArmasSemiPesadas;
	String vidaArmasSemiPesadasArmero;
	String armasArmeroDeArmasPesadas;
	String vidaArmasPesadasArmero;
	public String url;

	/// <summary>
	/// Sends a GET request with the user code and key in the query, for example cod_usuario=7 gives
	/// "?cod_usuario=7&amp;key=...". Only a response body of exactly "1" counts as success, and the
	/// result is only printed.
	/// </summary>
	public IEnumerator BorrarDatosEnBaseDeDatos(int cod_usuario)
	{
		string formulario = this.paginaBorrarDatosEnBaseDeDatos + "?" + "cod_usuario=" + cod_usuario + "&key=" + seguridad;
		WWW datos = new WWW(formulario);
		yield return datos;
		if(datos.text == "1")
		{
			print("Se ha borrado el registro");
		}
		else
		{
			print("No Se ha borrado el registro");
		}
	}

	/// <summary>
	/// Returns lowercase text, which is the form ConvertirStringToBoolean accepts.
	/// </summary>
	public string ConvertirBooleanToString(bool valorBooleano)
	{
		bool var = true;
		if(valorBooleano == var)
		{
			return "true";
		}
		else
		{
			return "false";
		}
	}

	/// <summary>
	/// Only the exact string "true" gives true; "True", null and any other value give false.
	/// </summary>
	public bool ConvertirStringToBoolean(string valorString)
	{
		if(valorString == "true")
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Joins the items with commas and no trailing comma, so {"a","b","c"} gives "a,b,c". An empty
	/// array returns null, not an empty string.
	/// </summary>
	public string DameCadenaConcatenada(string[] cadena)
	{
		string cadenaConcatenada = null;
		for(int i = 0;i < cadena.Length;i++)
		{
			if(i < cadena.Length - 1)
			{
				cadenaConcatenada = cadenaConcatenada + (cadena[i] + ",");
			}
			else
			{
				cadenaConcatenada = cadenaConcatenada + (cadena[i]);
			}
		}
		return cadenaConcatenada;
	}

	/// <summary>
	/// Works the same way for ints: {3,10} gives "3,10", and an empty array gives null.
	/// </summary>
	public string DameCadenaConcatenadaInt(int[] cadena)
	{
		string cadenaConcatenada = null;
		for(int i = 0;i < cadena.Length;i++)
		{
			if(i < cadena.Length - 1)
			{
				cadenaConcatenada = cadenaConcatenada + (cadena[i].ToString() + ",");
			}
			else
			{
				cadenaConcatenada = cadenaConcatenada + (cadena[i].ToString());
			}
		}
		return cadenaConcatenada;
	}

	/// <summary>
	/// Starts the scene as if the player were outside the zone, with both menus and the success
	/// text hidden.
	/// </summary>
	void Start()
	{
		enCollGuardar = false;
		puedoGuardar = false;
		moverCamaraAGuardar = false;
		menuGuardarOBorrar.SetActive(false);
		menuConfirmarGuardarOBorrar.SetActive(false);
		textoPartidaGuardadaCorrectamente.gameObject.SetActive(false);
		resetearJoystick = false;
	}

	/// <summary>
	/// Index 0, 1 and 2 pick the Esp, Ing and Fra sprite for the action. Any other action name or
	/// index leaves the current sprite unchanged.
	/// </summary>
	public void CambiarIdiomaImgagenGuardadoBorrado(String nombreAccion, int indiceIdioma)
	{
		switch (nombreAccion)
		{
			case "Guardando":
				
				switch (indiceIdioma)
				{
				case 0:
					imagenGuardando.sprite = imagenGuardandoEsp;
					break;
				case 1:
					imagenGuardando.sprite = imagenGuardandoIng;
					break;
				case 2:
					imagenGuardando.sprite = imagenGuardandoFra;
					break;
				default:
					break;
				}

				break;
			case "Borrando":
				
				switch (indiceIdioma)
				{
				case 0:
					imagenGuardando.sprite = imagenBorrandoEsp;
					break;
				case 1:
					imagenGuardando.sprite = imagenBorrandoIng;
					break;
				case 2:
					imagenGuardando.sprite = imagenBorrandoFra;
					break;
				default:
					break;
				}

				break;
			default:
				break;
		}
	}

	void OnTriggerEnter(Collider collplayer)
	{
		// Only objects tagged "Player" react. Other colliders passing through do nothing.
		if(collplayer.gameObject.tag == "Player")
		{
			Jugabilidad.fondoCuadroInformativo.SetActive(true);
			((Animator)Jugabilidad.fondoCuadroInformativo.gameObject.GetComponent(typeof(Animator))).Play("Desplegar Cuadro Informativo");
			enCollGuardar = true;
			Jugabilidad.enAlgunCollider = true;
			EventosCortinasMenus.puedeActivarBotonAccion = true;
			Jugabilidad.botonA.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Only plays the retract animation; the panel object stays active.
	/// </summary>
	void OnTriggerExit(Collider collplayer)
	{
		if(collplayer.gameObject.tag == "Player")
		{
			((Animator)Jugabilidad.fondoCuadroInformativo.gameObject.GetComponent(typeof(Animator))).Play("Recoger Cuadro Informativo");
			enCollGuardar = false;
			Jugabilidad.enAlgunCollider = false;
			EventosCortinasMenus.puedeActivarBotonAccion = false;
			Jugabilidad.botonA.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Does not leave the menu itself. Update does that on its next frame, but only while
	/// enCollGuardar is true.
	/// </summary>
	public void PulsaEnAtrasMenuGuardar()
	{
		GameObject.Find("Sonido Atras").audio.Play();
		haPulsadoEnBotonAtrasMenuGuardar = true;
	}

	/// <summary>
	/// Hides the back button image so the player cannot leave while the confirmation is open.
	/// </summary>
	public void PulsaEnGuardarPartida()
	{
		GameObject.Find("Sonido Entrar").audio.Play();
		menuGuardarOBorrar.SetActive(false);
		menuConfirmarGuardarOBorrar.SetActive(true);
		estaEnMenuGuardarPartida = true;
		botonAtrasMenuGuardar.image.enabled = false;
	}

	public void PulsaEnBorrarPartida()
	{
		GameObject.Find("Sonido Entrar").audio.Play();
		menuGuardarOBorrar.SetActive(false);
		menuConfirmarGuardarOBorrar.SetActive(true);
		estaEnMenuGuardarPartida = false;
		botonAtrasMenuGuardar.image.enabled = false;
	}

	/// <summary>
	/// Both branches do the same thing. The choice between saving and deleting is made inside the
	/// coroutine.
	/// </summary>
	public void HaPulsadoEnSi()
	{
		GameObject.Find("Sonido Entrar").audio.Play();
		if(estaEnMenuGuardarPartida)
		{
			menuConfirmarGuardarOBorrar.SetActive(false);
			StartCoroutine_Auto(mostrarDatosGuardadosBorrados());
		}
		else
		{
			if(!estaEnMenuGuardarPartida)
			{
				menuConfirmarGuardarOBorrar.SetActive(false);
				StartCoroutine_Auto(mostrarDatosGuardadosBorrados());
			}
		}
	}

	/// <summary>
	/// Goes back to the save/delete menu and shows the back button again.
	/// </summary>
	public void HaPulsadoEnNo()
	{
		GameObject.Find("Sonido Entrar").audio.Play();
		if(estaEnMenuGuardarPartida)
		{
			menuGuardarOBorrar.SetActive(true);
			menuConfirmarGuardarOBorrar.SetActive(false);
			botonAtrasMenuGuardar.image.enabled = true;
		}
		else
		{
			if(!estaEnMenuGuardarPartida)
			{
				menuGuardarOBorrar.SetActive(true);
				menuConfirmarGuardarOBorrar.SetActive(false);
				botonAtrasMenuGuardar.image.enabled = true;
			}
		}
	}

	/// <summary>
	/// Save: show the overlay, save, build the equipment string, wait 4 s, show the success text
	/// for 2 s, then reopen the menu. Delete: start the request, run the same 4 s and 2 s timeline,
	/// clear PlayerPrefs, and load the "Sesion Usuario" scene 2 s later.
	/// </summary>
	public IEnumerator mostrarDatosGuardadosBorrados()
	{
		bool var = true;
		if(estaEnMenuGuardarPartida == var)
		{
			menuConfirmarGuardarOBorrar.SetActive(false);
			virus.SetActive(true);
			CambiarIdiomaImgagenGuardadoBorrado("Guardando", SeleccionDeIdiomas.indiceIdioma);
			imagenGuardando.gameObject.SetActive(true);
			gestionarPartida.guardarPartida();
			// Built after guardarPartida, so it reflects the list that was just saved.
			armasEquipo = DameCadenaConcatenada(sincronizarEquipo.elementosEquipoGuardados);
			vidaArmasEquipo = DameCadenaConcatenadaInt(sincronizarEquipo.vidaElementosEquipo);

			yield return new WaitForSeconds(4);
			virus.SetActive(false);
			imagenGuardando.gameObject.SetActive(false);
			textoPartidaGuardadaCorrectamente.gameObject.SetActive(true);
			yield return new WaitForSeconds(2);
			textoPartidaGuardadaCorrectamente.gameObject.SetActive(false);
			menuGuardarOBorrar.SetActive(true);
			juego_iniciado = 1;
			PlayerPrefs.SetInt("juego_iniciado", juego_iniciado);
			botonAtrasMenuGuardar.image.enabled = true;
		}
		else
		{
			if(!estaEnMenuGuardarPartida)
			{
				menuConfirmarGuardarOBorrar.SetActive(false);
				virus.SetActive(true);
				CambiarIdiomaImgagenGuardadoBorrado("Borrando", SeleccionDeIdiomas.indiceIdioma);
				imagenGuardando.gameObject.SetActive(true);
				// The request is not awaited. The 4 s wait runs on its own, so the success text
				// appears whatever the server answers. cod_usuario is read here, before DeleteAll
				// erases it.
				StartCoroutine_Auto(BorrarDatosEnBaseDeDatos(PlayerPrefs.GetInt("cod_usuario")));
				yield return new WaitForSeconds(4);
				virus.SetActive(false);
				imagenGuardando.gameObject.SetActive(false);
				textoPartidaGuardadaCorrectamente.gameObject.SetActive(true);
				yield return new WaitForSeconds(2);
				textoPartidaGuardadaCorrectamente.gameObject.SetActive(false);
				juego_iniciado = 0;
				PlayerPrefs.SetInt("juego_iniciado", juego_iniciado);
				// Removes every PlayerPrefs key, not only this script's keys.
				PlayerPrefs.DeleteAll();
				yield return new WaitForSeconds(2);
				Application.LoadLevel("Sesion Usuario");
			}
		}
	}

	/// <summary>
	/// Stops player control, hides the arrow when the selected weapon is "Arco", closes the
	/// equipment panel if it is open, stops the timer, and removes the weapon's spawned copy. The
	/// 1.5 s wait lets the retract animations play before the menu appears.
	/// </summary>
	public IEnumerator EntrarEnGuardar()
	{
		moverCamaraAGuardar = true;
		Jugabilidad.botonA.gameObject.SetActive(false);
		Jugabilidad.palancaJoystick.enabled = false;
		Jugabilidad.baseJoystick.enabled = false;
		if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Arco")
		{
			sincronizarEquipo.flecha.active = false;
		}
		if(sincronizarEquipo.haPulsadoEnFlechaEquipo)
		{
			Jugabilidad.equipoPersonaje.animation.Play("Recoger Equipo");
			sincronizarEquipo.haPulsadoEnFlechaEquipo = false;
		}
		sincronizarEquipo.activarCronometro = false;
		sincronizarEquipo.timer2 = 0;
		((Animator)Jugabilidad.fondoCuadroInformativo.gameObject.GetComponent(typeof(Animator))).Play("Recoger Cuadro Informativo");
		Jugabilidad.canvasInterfazPersonaje.animation.Play("Recoger Interfaz");
		// Finds the copy by the sprite name plus "(Clone)", the name Unity gives to objects made
		// with Instantiate.
		UnityEngine.Object.Destroy(GameObject.Find(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name + "(Clone)"));
		yield return new WaitForSeconds(1.5f);
		menuGuardarOBorrar.SetActive(true);
		botonAtrasMenuGuardar.image.enabled = true;
		puedoGuardar = true;
	}
	
	/// <summary>
	/// Reverses EntrarEnGuardar: hides the menu, recreates the weapon, and after 1.5 s restores the
	/// HUD, the info panel, the joystick and the arrow.
	/// </summary>
	public IEnumerator SalirDeGuardar()
	{
		botonAtrasMenuGuardar.image.enabled = false;
		menuGuardarOBorrar.SetActive(false);
		moverCamaraAGuardar = false;
		puedoGuardar = false;
		sincronizarEquipo.renderizarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
		yield return new WaitForSeconds(1.5f);
		Jugabilidad.canvasInterfazPersonaje.animation.Play("Desplegar Interfaz");
		Jugabilidad.fondoCuadroInformativo.SetActive(true);
		((Animator)Jugabilidad.fondoCuadroInformativo.gameObject.GetComponent(typeof(Animator))).Play("Desplegar Cuadro Informativo");
		Jugabilidad.botonA.gameObject.SetActive(true);
		Jugabilidad.palancaJoystick.enabled = true;
		Jugabilidad.baseJoystick.enabled = true;
		if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Arco")
		{
			sincronizarEquipo.flecha.active = true;
		}
	}

	void Update()
	{
		bool var = true;
		if(moverCamaraAGuardar == var)
		{
			// A factor of deltaTime*4 closes about 4*dt of the remaining gap each frame, so at 60
			// fps about 6.7%. The camera slows as it nears the target.
			Jugabilidad.camaraPersonaje.transform.localPosition = Vector3.Lerp(Jugabilidad.camaraPersonaje.transform.localPosition, posicionCamaraGuardar.transform.position, Time.deltaTime * 4);
			Jugabilidad.camaraPersonaje.transform.rotation = Quaternion.Slerp(Jugabilidad.camaraPersonaje.transform.rotation, Quaternion.LookRotation(lookAtGuardar.transform.position - Jugabilidad.camaraPersonaje.transform.position), Time.deltaTime * 4);
		}
		if(enCollGuardar == var)
		{
			if(PulsarEnBotonAccion.haPulsadoEnBotonAccion == var)
			{
				Jugabilidad.moverPersonaje = false;
				// Clearing the shared flag makes one press start EntrarEnGuardar only once.
				PulsarEnBotonAccion.haPulsadoEnBotonAccion = false;
				StartCoroutine_Auto(EntrarEnGuardar());
			}
			if(haPulsadoEnBotonAtrasMenuGuardar)
			{
				Jugabilidad.moverPersonaje = true;
				StartCoroutine_Auto(SalirDeGuardar());
				haPulsadoEnBotonAtrasMenuGuardar = false;
			}
		}
	}

	public void Main()
	{
	}
}
