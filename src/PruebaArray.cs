/*
 * Keyboard test harness for a growable list of weapon objects. Q, W, E and R append one of four
 * Inspector-assigned objects, A to F print slots 0 to 3, Z to V remove slots 0 to 3, P prints the
 * list and O prints its length.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class PruebaArray : MonoBehaviour
{
	public GameObject[] arrayArmasArmero;
	public Array armasArmero;
	public GameObject pistola;
	public GameObject maza;
	public GameObject porra;
	public GameObject tacon;
	public PruebaArray()
	{
		// The list starts empty, wrapping a zero-length array.
		arrayArmasArmero = new GameObject[0];
		armasArmero = new Array(arrayArmasArmero);
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if(Input.GetKeyDown(KeyCode.Q))
		{
			// Push appends at the end and accepts duplicates, so pressing Q twice stores pistola
			// in slots 0 and 1.
			armasArmero.Push(pistola);
		}
		if(Input.GetKeyDown(KeyCode.W))
		{
			armasArmero.Push(maza);
		}
		if(Input.GetKeyDown(KeyCode.E))
		{
			armasArmero.Push(porra);
		}
		if(Input.GetKeyDown(KeyCode.R))
		{
			armasArmero.Push(tacon);
		}
		if(Input.GetKeyDown(KeyCode.A))
		{
			print(armasArmero[0]);
		}
		if(Input.GetKeyDown(KeyCode.S))
		{
			print(armasArmero[1]);
		}
		if(Input.GetKeyDown(KeyCode.D))
		{
			print(armasArmero[2]);
		}
		if(Input.GetKeyDown(KeyCode.F))
		{
			print(armasArmero[3]);
		}
		if(Input.GetKeyDown(KeyCode.Z))
		{
			// Removal shifts later items down one slot, so pressing Z twice removes the items that
			// were in slots 0 and 1.
			armasArmero.RemoveAt(0);
		}
		if(Input.GetKeyDown(KeyCode.X))
		{
			armasArmero.RemoveAt(1);
		}
		if(Input.GetKeyDown(KeyCode.C))
		{
			armasArmero.RemoveAt(2);
		}
		if(Input.GetKeyDown(KeyCode.V))
		{
			armasArmero.RemoveAt(3);
		}
		if(Input.GetKeyDown(KeyCode.P))
		{
			print(armasArmero);
		}
		if(Input.GetKeyDown(KeyCode.O))
		{
			print(armasArmero.length);
		}
	}
	public virtual void Main()
	{
	}
}
