/*
 * Saves one breakable element's current life and destroyed state to PlayerPrefs, keyed by the
 * GameObject's name, once each time menuPausa.guardarPartida turns on.
 */
using System;
using UnityEngine;

[Serializable]
public class GuardarElementoRompible : MonoBehaviour
{
	public int identificador;
	public int tamanoIdentificador;
	public float vidaActualElemento;
	public bool primeraVezGuardar;
	public string nombreElementoRompible;
	public int elementoRompibleDestruido;

	public GuardarElementoRompible()
	{
		primeraVezGuardar = true;
	}

	/// <summary>
	/// Each key is a fixed prefix plus the given identifier, so a name "Caja" writes 1 under
	/// "HaGuardadoCaja". Objects that share a name overwrite each other's values.
	/// </summary>
	public virtual void GuardarDatosElementos(string indentificador)
	{
		PlayerPrefs.SetInt(string.Concat("HaGuardado", indentificador), 1);
		PlayerPrefs.SetFloat(string.Concat("vidaActualElemento", indentificador), vidaActualElemento);
		PlayerPrefs.SetInt(string.Concat("SeHaDestruido", indentificador), elementoRompibleDestruido);
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (menuPausa.guardarPartida && primeraVezGuardar)
		{
			// Saves once per request; primeraVezGuardar is set again once the request ends.
			GuardarDatosElementos(name);
			primeraVezGuardar = false;
		}
		else if (!menuPausa.guardarPartida)
		{
			primeraVezGuardar = true;
		}
	}

	public virtual void Main()
	{
	}
}
