/*
 * Holds one static flag, fueraCampoVisionPersonaje, and does nothing per frame.
 */
using UnityEngine;

public class campoVisionPersonaje : MonoBehaviour
{
	public static bool fueraCampoVisionPersonaje;
	
	public void Start (){}
	public void Update () {}
}
