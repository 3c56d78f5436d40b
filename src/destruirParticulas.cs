/*
 * Schedules the particula object's destruction tiempoDestruccion seconds after each call.
 */
using UnityEngine;

public class destruirParticulas : MonoBehaviour
{
	public GameObject particula;
	public float tiempoDestruccion;

	public void Start () {

	}

	public void Update () {
		Destroy(particula, tiempoDestruccion);
	}
}
