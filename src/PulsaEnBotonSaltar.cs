/*
 * Handles the jump button and keeps static jump flags that other scripts share. Every handler acts
 * only while Jugabilidad.botonB is interactable. A press sets salto on the animator, and release
 * clears it.
 */
using UnityEngine.UI;
using UnityEngine;

[System.Serializable]
public class PulsaEnBotonSaltar : MonoBehaviour
{
	[System.NonSerialized]
	public static bool pulsadoBotonSalto = false;
	[System.NonSerialized]
	public static bool soltarse = false;
	[System.NonSerialized]
	public static bool primeraVezQuitarEnegria = false;
	public virtual void Start()
	{
		primeraVezQuitarEnegria = true;
	}
	public virtual void EstaPulsandoEnBotonSalto()
	{
		bool flag = true;
		if(Jugabilidad.botonB.interactable == flag)
		{
			// Permission to jump is granted only from the Andar or Aterrizar base-layer states.
			// This code never sets it back to false.
			if((Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Andar")) || (Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Aterrizar")))
			{
				Jugabilidad.puedesSaltar = true;
				Jugabilidad.animPersonaje.SetBool("puedesSaltar", Jugabilidad.puedesSaltar);
			}
			// This flag is reset to true on each accepted press, as well as in Start.
			primeraVezQuitarEnegria = true;
			pulsadoBotonSalto = true;
			Jugabilidad.animPersonaje.SetBool("salto", true);
		}
	}
	public virtual void HaparadoDePulsarEnBotonSalto()
	{
		bool flag = true;
		if(Jugabilidad.botonB.interactable == flag)
		{
			pulsadoBotonSalto = false;
			Jugabilidad.animPersonaje.SetBool("salto", false);
		}
	}
	public virtual void AumentarNumeroSaltos()
	{
	}
	public virtual void SueltaBoton()
	{
		bool flag = true;
		if(Jugabilidad.botonB.interactable == flag)
		{
			// Releasing the button clears Jugabilidad.noSaltes, but only while the button is
			// interactable.
			Jugabilidad.noSaltes = false;
		}
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
