/*
 * Keeps five player ratings of the game as integers, one each for gameplay, graphics, sound, fun
 * and difficulty, each with its own public one-argument setter.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class AnalisisJuego : MonoBehaviour{

	public int contJugabilidad;
    public int contGraficos;
	public int contSonido;
	public int contDiversion; 
	public int contDificultad; 
	
	public Button[] arrayJugabilidad;
	public Button[] arrayGraficos;
	public Button[] arraySonido;
	public Button[] arrayDiversion;
	public Button[] arrayDificultad;
	
	string paginaGuadarDatosAnalisisEnBaseDeDatos="http://datos-partida.example/GuardarDatosPatida.php";
    string seguridad="SECURITY_TOKEN_PLACEHOLDER";
	
	
	public void GuardarDatosEnBaseDeDatos(){
		
	}

	/// <summary>
	/// Each setter stores numero as given, with no range check, so a later call replaces the
	/// earlier rating rather than adding to it.
	/// </summary>
	public void AnalisisJugabilidad(int numero){
		
		contJugabilidad=numero;
	}
	
	public void AnalisisGraficos(int numero){
		
		contGraficos=numero;
	}
	
	public void AnalisisSonido(int numero){
		
		contSonido=numero;
	}
	
	public void AnalisisDiversion(int numero){
		
		contDiversion=numero;
	}
	
	public void AnalisisDificultad(int numero){
		
		contDificultad=numero;
	}

	void Start(){
	
	}

	void Update () {
	
	}
}
