/*
 * Saves and loads game state through PlayerPrefs, reading and writing the static fields of
 * sincronizarEquipo and Jugabilidad. Equipment slots are stored under indexed keys such as
 * elementosEquipo0, and the extra value kept for each slot depends on the type that
 * General.DimeQueTipoElementoEres reports. guardarPartida calls
 * sincronizarEquipo.GuardarElementosEquipo before writing the equipment and character values.
 * cargarPartida and cargarPartidaEscenarioDeCombate read the equipment back, and the latter also
 * calls CargarElementosEquipo on the sincronizarEquipo component of Botones Barra Vida.
 */
using UnityEngine;

public class gestionarPartida : MonoBehaviour
{
	public static string paginaGuadarDatosEnBaseDeDatos = "http://partidas.example/GuardarDatosPatida.php";
	public static string seguridad = "<SECURITY_KEY>";

	public static int tamanoArmero;
	public static string armasEquipo;
	public static string vidaArmasEquipo;
	public static string objetosEquipo;
	public static string objetosEstanteria;
	public static string armasArmeroDeArmasLigeras;
	public static string vidaArmasLigerasArmero;
	public static string armasArmeroDeArmasSemiPesadas;
	public static string vidaArmasSemiPesadasArmero;
	public static string armasArmeroDeArmasPesadas;
	public static string vidaArmasPesadasArmero;

	/// <summary>
	/// Joins the items with commas and no trailing comma, so a, b, c gives a,b,c. An empty array
	/// returns null, because the result starts as null and nothing is appended.
	/// </summary>
	public static string DameCadenaConcatenada(string[] cadena){
		string cadenaCOnCatenada = null;
		for (var i = 0; i < cadena.Length; i++)
			if (i < cadena.Length-1)
				cadenaCOnCatenada += cadena[i] + ",";
			else 
				cadenaCOnCatenada += cadena[i];

		return cadenaCOnCatenada;
	}
	/// <summary>
	/// Does the same join for integers, so 3 and 10 give 3,10.
	/// </summary>
	public static string DameCadenaConcatenadaInt(int[] cadena){
		string cadenaCOnCatenada = null;
		for (var i = 0; i < cadena.Length; i++)
			if (i < cadena.Length-1)
				cadenaCOnCatenada += cadena[i].ToString() + ",";
			else 
				cadenaCOnCatenada += cadena[i].ToString();

		return cadenaCOnCatenada;
	}
	/// <summary>
	/// Stores the five status bars, the knowledge level and the knowledge bar.
	/// CargarBarrasPersonaje reads the same keys back.
	/// </summary>
	public static void GuardarBarrasPersonaje(){
		PlayerPrefs.SetFloat("valorBarraSaludPersonaje", sincronizarEquipo.barraSaludPersonaje.value);
		PlayerPrefs.SetFloat("valorBarraEnergiaPersonaje", sincronizarEquipo.barraEnergiaPersonaje.value);
		PlayerPrefs.SetFloat("valorBarraHambrePersonaje", sincronizarEquipo.barraHambrePersonaje.value);
		PlayerPrefs.SetFloat("valorBarraSedPersonaje", sincronizarEquipo.barraSedPersonaje.value);
		PlayerPrefs.SetFloat("valorBarraTemperaturaPersonaje", sincronizarEquipo.barraTemperaturaPersonaje.value);

		PlayerPrefs.SetInt("nivelConocimientoPersonaje", Jugabilidad.nivelConocimientoPersonaje);
		PlayerPrefs.SetFloat("ValorBarraConocimientoPersonaje", sincronizarEquipo.barraConocimientoPersonaje.value);		
		// GuardarElementosPersonaje writes the same key, also as a float.
		PlayerPrefs.SetFloat("valorMaximoSubirNivel", sincronizarEquipo.barraConocimientoPersonaje.maxValue);
	}

	public static void GuardarElementosEquipo(){
		// The slot count and the selected weapon are saved first, so loading can size the array
		// before reading the indexed keys.
		PlayerPrefs.SetInt("tamanoMaximoElementosEquipo", sincronizarEquipo.elementosEquipoGuardados.Length);
		PlayerPrefs.SetInt("armaSeleccionado", sincronizarEquipo.armaSeleccionado);
		for (int i = 0; i < sincronizarEquipo.elementosEquipoGuardados.Length; i++){
			// A type outside the listed cases writes nothing for that slot, so any earlier value
			// under that index stays in PlayerPrefs.
			switch (General.DimeQueTipoElementoEres(sincronizarEquipo.elementosEquipoGuardados[i])) {

				case "Arma":
					PlayerPrefs.SetString("elementosEquipo"+i, sincronizarEquipo.elementosEquipoGuardados[i]);
					PlayerPrefs.SetInt("vidaArmasEquipo"+i, sincronizarEquipo.vidaElementosEquipo[i]);
				break;
				
				case "Recolectable":
				case "ConstruccionC":
				case "Consumible":
					PlayerPrefs.SetString("elementosEquipo"+i, sincronizarEquipo.elementosEquipoGuardados[i]);
					PlayerPrefs.SetInt("contadoresObjetosColectables"+i, sincronizarEquipo.contadoresObjetosColectables[i]);
				break;

				case "Vacio Bolsa":
				case "ConstruccionO":
					PlayerPrefs.SetString("elementosEquipo"+i, sincronizarEquipo.elementosEquipoGuardados[i]);
				break;
			}

		}

	}

	public static void CargarElementosEquipo(){
		// A missing count key reads as 0, which gives an empty array and loads no slots.
		sincronizarEquipo.elementosEquipoGuardados = new string[PlayerPrefs.GetInt("tamanoMaximoElementosEquipo")];
		sincronizarEquipo.armaSeleccionado = PlayerPrefs.GetInt("armaSeleccionado");
		for (int i = 0; i < sincronizarEquipo.elementosEquipoGuardados.Length; i++){
			// The type is judged from the stored name, so each slot reads back the same extra key
			// it was saved with.
			switch (General.DimeQueTipoElementoEres(PlayerPrefs.GetString("elementosEquipo"+i))) {

				case "Arma":
					sincronizarEquipo.elementosEquipoGuardados[i]  = PlayerPrefs.GetString("elementosEquipo"+i);
					sincronizarEquipo.vidaElementosEquipo[i]       = PlayerPrefs.GetInt("vidaArmasEquipo"+i);
				break;

				case "Recolectable":
				case "ConstruccionC":
				case "Consumible":
					sincronizarEquipo.elementosEquipoGuardados[i]  = PlayerPrefs.GetString("elementosEquipo"+i);
					sincronizarEquipo.contadoresObjetosColectables[i]       = PlayerPrefs.GetInt("contadoresObjetosColectables"+i);
				break;

				case "Vacio Bolsa":
				case "ConstruccionO":
					sincronizarEquipo.elementosEquipoGuardados[i]  = PlayerPrefs.GetString("elementosEquipo"+i);
				break;
			}
		}
	}

	public static void CargarBarrasPersonaje(){
		sincronizarEquipo.barraSaludPersonaje.value 			= PlayerPrefs.GetFloat("valorBarraSaludPersonaje");
		sincronizarEquipo.barraEnergiaPersonaje.value 			= PlayerPrefs.GetFloat("valorBarraEnergiaPersonaje");
		sincronizarEquipo.barraHambrePersonaje.value 			= PlayerPrefs.GetFloat("valorBarraHambrePersonaje");
		sincronizarEquipo.barraSedPersonaje.value 				= PlayerPrefs.GetFloat("valorBarraSedPersonaje");
		sincronizarEquipo.barraTemperaturaPersonaje.value 		= PlayerPrefs.GetFloat("valorBarraTemperaturaPersonaje");

		Jugabilidad.nivelConocimientoPersonaje 					= PlayerPrefs.GetInt("nivelConocimientoPersonaje");
		sincronizarEquipo.numeroNivelConocimiento.text 			= "" + PlayerPrefs.GetInt("nivelConocimientoPersonaje");
		// maxValue is set before value, so the Slider does not clamp the restored value to the old
		// maximum.
		sincronizarEquipo.barraConocimientoPersonaje.maxValue 	= PlayerPrefs.GetFloat("valorMaximoSubirNivel");
		sincronizarEquipo.barraConocimientoPersonaje.value 		= PlayerPrefs.GetFloat("ValorBarraConocimientoPersonaje");
		// The float bar value is truncated to an int, so 37.9 becomes 37.
		sincronizarEquipo.expTotal                              = (int)PlayerPrefs.GetFloat("ValorBarraConocimientoPersonaje");
		sincronizarEquipo.valorMaximoSubirNivel                 = (int)PlayerPrefs.GetFloat("valorMaximoSubirNivel");
	}

	/// <summary>
	/// Returns lowercase true or false. ConvertirStringToBoolean accepts only that exact lowercase
	/// true, so anything else, including True, reads as false.
	/// </summary>
	public static string ConvertirBooleanToString(bool valorBooleano){
		bool si = true;
		string stringValorBooleano;
		if (valorBooleano == si)
			stringValorBooleano = "true";
		else
			stringValorBooleano = "false";

		return stringValorBooleano;
	}

	public static bool ConvertirStringToBoolean(string valorString){
		bool valorBool;
		valorBool = (valorString == "true") ? true : false;

		return valorBool;
	}

	public static void GuardarElementosPersonaje(){
		PlayerPrefs.SetInt("valorNivelPersonaje", sincronizarEquipo.valorNivelPersonaje);
		PlayerPrefs.SetFloat("valorMaximoSubirNivel", sincronizarEquipo.valorMaximoSubirNivel);
		PlayerPrefs.SetInt("expRecogida", sincronizarEquipo.expRecogida);
		PlayerPrefs.SetInt("expTotal", sincronizarEquipo.expTotal);
	}

	public static void CargarElementosPersonaje(){	    
	}	
	public static void CargarElementosPersonajeEscenarioDeCombate(){	    
	}

	/// <summary>
	/// Saves each equipment sprite name under Equipo plus its index, and the matching
	/// vidaElementosEquipo entry under VidaEquipo plus the same index.
	/// </summary>
	public static void guardarArrayEquipo(){
		for (int i = 0; i < sincronizarEquipo.objetosEquipo.Length; i++){
			PlayerPrefs.SetString("Equipo"+i, sincronizarEquipo.objetosEquipo[i].sprite.name);
			PlayerPrefs.SetInt("VidaEquipo"+i, sincronizarEquipo.vidaElementosEquipo[i]);
		}
	}

	/// <summary>
	/// sincronizarEquipo.GuardarElementosEquipo runs first, so the writes below read
	/// sincronizarEquipo's arrays after that call.
	/// </summary>
	public static void guardarPartida(){
		sincronizarEquipo.GuardarElementosEquipo();
		GuardarElementosEquipo();

		GuardarElementosPersonaje();
	}

	public static void cargarPartidaEscenarioDeCombate(){	
		CargarElementosEquipo();
		CargarElementosPersonajeEscenarioDeCombate();
		// Find returns null if no Botones Barra Vida object exists, and the GetComponent call then
		// throws.
		GameObject.Find("Botones Barra Vida").GetComponent<sincronizarEquipo>().CargarElementosEquipo();		
	}

	public static void cargarPartida(){	
		CargarElementosEquipo();
		CargarElementosPersonaje();
	}


	public void Start () {}

	public void Update () {}
}
