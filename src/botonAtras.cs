/*
 * HaTocadoEnBotonAtras sets the static haTocadoEnBotonAtras flag to true; nothing here sets it
 * back to false.
 */
using System;

[System.Serializable]
public class botonAtras : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool haTocadoEnBotonAtras = false;
	
	public virtual void HaTocadoEnBotonAtras()
	{
		haTocadoEnBotonAtras = true;
	}
	
	public virtual void Start()
	{	
	} 
	
	public virtual void Update()
	{	
	} 
	
	public virtual void Main()
	{
	}
}
