/*
 * Plays footsteps. A coroutine started in Start loops forever: while the Animator's "Direction"
 * exceeds 0.1, it plays a random clip and waits less the faster the character moves. Otherwise it
 * checks again each second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PasosDefinitivos : MonoBehaviour
{
	public AudioClip[] sonidosPasos;        
	public float minimoIntervalo = 0.1f;     
	public float velocidadMax = 8;         
	public float bias = 1.1f;
	public GameObject Sonido;
	public Animator animPerso;

	public IEnumerator Pasos()
	{
		while(true)
		{
		float velocidad = animPerso.GetFloat("Direction");
		if(velocidad > 0.1f)
		{
			Sonido.audio.clip = sonidosPasos[Random.Range(0 , sonidosPasos.Length)];
			Sonido.audio.Play();
			// With the defaults (0.1, 8, 1.1), speed 8 gives 0.1 × 9.1 / 9.1 = 0.1 s, and speed 1
			// gives 0.1 × 9.1 / 2.1 ≈ 0.43 s.
			float interval =  minimoIntervalo * (velocidadMax + bias) / (velocidad + bias);
			yield return new WaitForSeconds(interval);
		}
		else
		{
			yield return new WaitForSeconds(1f);
		}
		}
	}

	void Awake()
	{
		animPerso = (Animator)gameObject.GetComponent(typeof(Animator));
	}
	
	// Use this for initialization
	void Start () {
		StartCoroutine(Pasos());
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
