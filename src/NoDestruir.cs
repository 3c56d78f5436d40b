/*
 * Keeps one object per GameObject name alive across scene loads. A static dictionary maps each
 * name to the instance that persists.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class NoDestruir : MonoBehaviour
{
	/// <summary>
	/// Static, so it outlives scene loads. A destroyed entry compares equal to null under Unity's
	/// == operator, so a new copy can replace it.
	/// </summary>
	private static Dictionary<string, NoDestruir> persistentes = new Dictionary<string, NoDestruir>();

	// ------------------------------------------------------------------------------------------

	void Awake()
	{
		// Only the first copy with this name persists; copies from later scene loads are removed.
		NoDestruir existente;
		if (persistentes.TryGetValue(gameObject.name, out existente) && existente != null && existente != this)
		{
			Destroy(gameObject);
			return;
		}
		// Registers this copy and exempts its object from unloading on scene change.
		persistentes[gameObject.name] = this;
		DontDestroyOnLoad(gameObject);
	}

	// ------------------------------------------------------------------------------------------
	                           // Use this for initialization
	                           void Start()
	{
	
	}

	// ------------------------------------------------------------------------------------------

	void Update()
	{
	
	}

	// ------------------------------------------------------------------------------------------

}
