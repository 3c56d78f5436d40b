/*
 * Holds two flags and two button handlers. The weapons handler zeroes sincronizarEquipo.timer2;
 * the objects handler and the Unity callbacks do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MenusEquipos : MonoBehaviour
{

	// ------------------------------------------------------------------------------------------

	public bool haPulsadoMenuEquipoObjetos = false;
	public bool haPulsadoMenuEquipoArmas = false;

	// ------------------------------------------------------------------------------------------

	public void EstaPulsandoEnMenuEquipoObjetos()
	{
	}

	// ------------------------------------------------------------------------------------------

	public void EstaPulsandoEnMenuEquipoArmas()
	{
		// Zeroes the shared static timer2, so whatever sincronizarEquipo counts in it starts again
		// from this press.
		sincronizarEquipo.timer2 = 0;
	}

	// ------------------------------------------------------------------------------------------
	                           // Use this for initialization
	                           void Start()
	{
	
	}
	
	// ------------------------------------------------------------------------------------------
	                           // Update is called once per frame
	                           void Update()
	{
	
	}

	// ------------------------------------------------------------------------------------------
}
