using UnityEngine;

public class collFlecha : MonoBehaviour
{
	public GameObject estremidad;
	public Transform puntaFlecha;

	public RotacionFlecha scriptRotacionFlecha;
	public GameObject flecha;

	public bool haChocadoConColliderCorrecto;
	private float segundosAntesDestruir;
	// The weapon that fired this arrow, kept when the arrow starts.
	private string armaDisparo;

	public void OnTriggerEnter(Collider colisionador)
	{
		bool si = true;
		// The vision field collider is ignored so passing through it does not count as a hit.
		if (colisionador.gameObject.name != "Campo de Vision"){ // Si estoy dentro de algo que no sea el campo de vision entonces indico que hemos entrado en un collider valido.
			haChocadoConColliderCorrecto = true;

			if (General.DimeSiEsEnemigo(colisionador.gameObject.name) == si){ // Si es un enemigo me quedo fijo, me meto dentro del enemigo y creo la particula de sangre.
				// A hit enemy parents the arrow to it so it moves with the body; the short 0.3
				// second life removes it soon after.
				rigidbody.isKinematic = true;
				transform.parent = colisionador.gameObject.transform;
				segundosAntesDestruir = 0.3f;
				Destroy(scriptRotacionFlecha);
				Destroy(collider);

				Instantiate(General.DameParticulaSegunNombre("Sangre"), puntaFlecha.position, Quaternion.identity);
			}
		}else
			haChocadoConColliderCorrecto = false;

		// Ground and trunk hits pin the arrow for 12 seconds; removing the rotation script is what
		// lets Update schedule the destroy.
		if (colisionador.gameObject.tag == "Suelo Arena"){ // Me hago kinematic, por lo tanto me quedo en una posicion fija
			rigidbody.isKinematic = true;
			Destroy(scriptRotacionFlecha);
			Destroy(collider);
			segundosAntesDestruir = 12;		
			// The sound depends on the weapon that fired this arrow.
			SonidoAlChocar(armaDisparo);
			Instantiate(General.DameParticulaSegunNombre("Suelo"), puntaFlecha.position, Quaternion.identity);
		}else if (colisionador.gameObject.name == "Tronco"){ // Me hago kinematic, por lo tanto me quedo en una posicion fija
			rigidbody.isKinematic = true;
			Destroy(scriptRotacionFlecha);
			Destroy(collider);
			segundosAntesDestruir = 12;
			SonidoAlChocar(armaDisparo);
			Instantiate(General.DameParticulaSegunNombre("Tronco"), puntaFlecha.position, Quaternion.identity);
		}
	}

	public void SonidoAlChocar(string nombreElemento){
		switch (nombreElemento){
			case "Arco":
				flecha.audio.clip = General.DameSonidoEfectosSegunNombreSonidoEfectos("Flecha Clavandose");
				flecha.audio.Play();
			break;

			default :
			break;
		}
	}

	/// <summary>
	/// Only sets segundosAntesDestruir to 20 for "Cerbatana"; the returned value is always 0.
	/// </summary>
	public float DameSegundosAntesDestruir(string nombreElemento){
		switch (nombreElemento){
			case "Cerbatana":
				segundosAntesDestruir = 20;
			break;

			default :
			break;
		}
		return 0;
	}

	public void Start () {
		armaDisparo = sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name;
		DameSegundosAntesDestruir(armaDisparo);
		haChocadoConColliderCorrecto = false;
	}
	
	public void Update () {
		// Destroy is rescheduled every frame once the condition holds, so the timer uses the
		// latest segundosAntesDestruir.
		if (scriptRotacionFlecha == null || armaDisparo == "Cerbatana")
			Destroy(gameObject, segundosAntesDestruir);
	}
}
