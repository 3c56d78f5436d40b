/*
 * Finds the back button and its background by scene name, stores them in static fields and hides
 * them in Start. HaPulsadoEnBotonOk sets a static flag for other scripts and hides the health bar
 * in "Tutorial Final".
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityEngine.UI;

[Serializable]
public class pulsaEnBotonAtras : MonoBehaviour
{
	public static Button botonAtras;
	public static bool tocaBotonAtras;
	public static Image fondoBotonAtras;

	public void HaPulsadoEnBotonOk()
	{
		tocaBotonAtras = true;
		if(Application.loadedLevelName == "Tutorial Final")
		{
			Jugabilidad.barraVidaPersonaje.SetActive(false);
		}
	}

	void Start()
	{
		tocaBotonAtras = false;
		botonAtras = (Button)GameObject.Find("Boton Atras").GetComponent(typeof(Button));
		fondoBotonAtras = (Image)GameObject.Find("Fondo Boton Atras").GetComponent(typeof(Image));
		fondoBotonAtras.enabled = false;
		botonAtras.image.enabled = false;
	}

	void Update()
	{
	}

	public void Main()
	{
	}
}
