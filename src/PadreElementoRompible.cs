using UnityEngine;

/// <summary>
/// Breakable prop that replaces itself on first load with a copy of itself. Each such copy is
/// counted so that broken props can be told apart.
/// </summary>
[System.Serializable]
public class PadreElementoRompible : MonoBehaviour
{

	public GameObject mismoElementoRompibleAInstanciar;

	// ------------------------------------------------------------------------------------------
	// Solo esta a true la primera vez que se instancien, estos elementos rompibles.

	public bool primeraVez;
	/// <summary>
	/// Set when the copy is made; nothing in this class reads it.
	/// </summary>
	public bool puedeEntrarEnHijo;

	// ------------------------------------------------------------------------------------------

	public GameObject padre;

	// ------------------------------------------------------------------------------------------

	public PadreElementoRompible()
	{
		// Default true is what makes the scene-placed object spawn its copy. The spawned copy gets
		// false and so never repeats it.
		primeraVez = true;
	}

	// ------------------------------------------------------------------------------------------
	                           // Use this for initialization
	                           void Start()
	{
		// The copy is made only while the global General flag is also true.
		if(primeraVez == true && General.entraPrimeraVezPadreElementoRompible == true)
		{
			puedeEntrarEnHijo = true;

			// ---------------------------------

			GameObject elementoRompibleInstanciado = (GameObject) Instantiate(mismoElementoRompibleAInstanciar, transform.position, transform.rotation);

			// The clone is also switched off so its Start does not run this block again.
			elementoRompibleInstanciado.GetComponent<PadreElementoRompible>().primeraVez = false;
			elementoRompibleInstanciado.GetComponent<PadreElementoRompible>().enabled = false;

			// ---------------------------------
			// Necesitamos saber los elementos rompibles de la escena creados para saber de forma unica
			// los elementos rompibles que se fueron rompiendo, ya que si no estariamos solo teniendo
			// en cuenta su posicion y el estado del comportamiento del elemento.

			General.contadorElementosRompible ++;

			// The count is saved at once so that it lasts between sessions.
			PlayerPrefs.SetInt("contadorElementosRompible", General.contadorElementosRompible);

			// ---------------------------------

			Destroy(padre);

			// Cleared after the parent is destroyed, so a later Start on this object would not
			// spawn a second copy.
			primeraVez = false;
		}
	}

	// ------------------------------------------------------------------------------------------
	                           // Update is called once per frame
	                           void Update()
	{
	
	}

	// ------------------------------------------------------------------------------------------
}
