using UnityEngine;

/// <summary>
/// Keeps this object alive when scenes change.
/// </summary>
[System.Serializable]
public class NoDestruir : MonoBehaviour
{

	// ------------------------------------------------------------------------------------------

	void Awake()
	{
		// Each time a scene holding this object loads, another persistent copy is added.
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
