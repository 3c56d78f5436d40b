/*
 * Saves a spawned object's world position and Euler rotation to PlayerPrefs, under keys that end
 * in the object's name. On Start, if General.estaCreandoElemento is true, the object renames
 * itself to its base name plus its instance ID. It then writes its transform and records that name
 * in General's shared identifier array before General.GuardarIdentificadores runs. Pressing G
 * later rewrites the same keys, but leaves the shared array and counter alone.
 */
using UnityEngine;

[System.Serializable]
public class GuardarTransformElemento : MonoBehaviour
{
	

	public int identificador;
	public int tamanoIdentificador;



	public virtual void Start ()
	{
		bool s = true;

		identificador = gameObject.GetInstanceID ();
		string tamano = string.Empty + identificador;
		// Stores the digit count of the ID, sign included, so an ID of -12345 gives 6.
		tamanoIdentificador = tamano.Length;

		if (General.estaCreandoElemento == s)
		{
			// A clone named "Cubo(Clone)" with ID 4820 becomes "Cubo4820". Renaming before saving
			// keeps the keys in step with the name the G key uses later.
			name = name.Replace ("(Clone)", string.Empty);
			name = name + identificador;
			GuardarDatosElementos (name);
			General.GuardarIdentificadores ();
			
		}
	}

	public virtual void GuardarDatosElementos (string indentificador)
	{	
		// Fills the next free slot of the shared array. The counter only advances once every key
		// has been written.
		General.arrayIndentificadores [General.contadorIndentificadores] = indentificador;
		PlayerPrefs.SetInt ("tamano" + indentificador, tamanoIdentificador);
		PlayerPrefs.SetFloat ("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat ("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat ("positionz" + indentificador, transform.position.z);
		PlayerPrefs.SetFloat ("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat ("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat ("rotationz" + indentificador, transform.eulerAngles.z);
		General.contadorIndentificadores++;
	}

	public virtual void GuardarDatosElementosConBoton (string indentificador)
	{
		// The argument is overwritten, so the key suffix is always the current object name.
		indentificador = gameObject.name;
		PlayerPrefs.SetInt ("tamano" + indentificador, tamanoIdentificador);
		PlayerPrefs.SetFloat ("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat ("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat ("positionz" + indentificador, transform.position.z);
		PlayerPrefs.SetFloat ("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat ("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat ("rotationz" + indentificador, transform.eulerAngles.z);	
	}



	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (Input.GetKeyDown (KeyCode.G))
		{
			print ("gurada cube");
			GuardarDatosElementosConBoton (string.Empty);
		}
	}

}
