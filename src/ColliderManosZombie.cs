/*
 * Applies a zombie hand hit when the player enters this trigger while the zombie animator's
 * "DarGolpeZombie" is 1, unless the player is sleeping or dead. The hit starts a health-loss
 * coroutine, plays a sound and the hit animation, and spawns blood at the hand.
 */
using UnityEngine;

[System.Serializable]
public class ColliderManosZombie : MonoBehaviour {
	public Animator animZombie;
	
	void OnTriggerEnter (Collider colisionador) {		
		if (Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash != Animator.StringToHash("Base Layer.Dormir")) {
			if (animZombie.GetFloat("DarGolpeZombie") == 1 && colisionador.gameObject.tag == "Player" && Jugabilidad.personajeMuerto == false) {
				// Jugabilidad.contGolpeZombie lets one swing hit only once; it resets to 0 when a
				// later entry sees the parameter below 1.
				if (Jugabilidad.contGolpeZombie == 0) {
					StartCoroutine(General.EsperarQuitarSalud(1, 1333));
					Jugabilidad.sonidoGolpeAnimal.audio.clip = General.DameSonidoSegunNombreSonido("Golpear Animal");
					Jugabilidad.sonidoGolpeAnimal.audio.Play();
					Jugabilidad.animPersonaje.Play ("Recibir Golpe");
					Instantiate (General.DameParticulaSegunNombre("Sangre"), gameObject.transform.position, gameObject.transform.rotation);
					Jugabilidad.contGolpeZombie = 1;
				}
			}
			else if (animZombie.GetFloat("DarGolpeZombie") < 1) Jugabilidad.contGolpeZombie = 0;
		}
	}
	
	void Start () {
	
	}
	
	void Update () {
	
	}
}
