using UnityEngine;

[System.Serializable]
public class AtributosPersonaje : MonoBehaviour {
	
	//ESTOS ATRIBUTOS SON DEL PERSONAJE MECANICO
	public static int vidaMecanico=10;
	public static int fuerzaMecanico=20;
	public static int agilidadMecanico=5;
	
	
	//ESTOS ATRIBUTOS SON DEL PERSONAJE POLICIA
	public static int vidaPolicia=10;
	public static int fuerzaPolicia=12;
	public static int agilidadPolicia=10;
	
	//ESTOS ATRIBUTOS SON DEL PERSONAJE MODELO
	public static int vidaModelo=10;
	public static int fuerzaModelo=6;
	public static int agilidadModelo=20;
	
	void Start () {
	
	}
	
	void Update () {
	
	}
}
