/*
 * When a breakable object is destroyed, spawns material pickups, pushes them with a random impulse
 * and sets how many items each one gives. Start takes the object's name, removes "(Clone)" and
 * then the last seven characters, rolls a pickup count and starts an experience coroutine.
 * EventoDestruccion starts one spawning coroutine, or two when tieneMasDeUnElemento is set, and
 * destroys the object after one second. The 0.2 and 0.5 second delays finish before that.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class DestruccionElementoRompible : MonoBehaviour {
	public  Transform transformElementoDestruccion;
	public  int numeroElementoARecoger;
	public  string nombreElementoDestruccion;
	public  string tagElementoDestrucccion;
	public  string nombreMaterial ;
	public  bool tieneMasDeUnElemento;
	public  bool primerMaterialEsMadera=true;
	
	public virtual IEnumerator CoorutinaInstanciarMateriales(float s, string nombreElementoRompible, Transform transformInstaciaMaterial, float fuerza, int numeroElementoARecoger, bool accionNegativa) {
		// Sets the shared static flag before the delay, so it is already set while the coroutine
		// waits.
		General.entraPrimeraVezMateriales = true;
		yield return new WaitForSeconds(s);
		GameObject objeto = (GameObject)Instantiate(General.DamePrefabMaterilesSegunNombre(nombreElementoRompible), (transformInstaciaMaterial.position + (Vector3.up*(float)1)), Quaternion.identity);
		if (!(accionNegativa)) {
			// With fuerza 2 and both random values 0.5, the impulse is (0.5·2, 0.5, 0.5)·2 = (2,
			// 1, 1).
			objeto.rigidbody.AddForce((new Vector3(((Random.Range(0f, 1f)) * fuerza), 0.5F, (Random.Range(0f, 1f))) * fuerza), ForceMode.Impulse);
		} else {
			// Negates x and z, so the second batch flies the opposite way from the first.
			objeto.rigidbody.AddForce((new Vector3(((-Random.Range(0f, 1f)) * fuerza), 0.5F, (-Random.Range(0f, 1f))) * fuerza), ForceMode.Impulse);
		}
		RecogerElementos script = ((RecogerElementos)(objeto.GetComponent(typeof(RecogerElementos))) as RecogerElementos);
		script.numeroElementosObtenidos = numeroElementoARecoger;
		print(("nombreElementoDestruccion=" + nombreElementoDestruccion));
		if (((General.DimeDeQueTipoElementoRompibleEs(tagElementoDestrucccion) == "Arbol") && primerMaterialEsMadera)) {
			print(("nombre=" + General.DameMeshMaterilesSegunNombre(nombreElementoDestruccion)));
			((MeshFilter)(((MeshFilter)(script.hijo.GetComponent(typeof(MeshFilter))) as MeshFilter))).mesh = General.DameMeshMaterilesSegunNombre(nombreElementoDestruccion);
			script.esMadera = 1;
			// Clearing the flag gives the wood mesh only to the first pickup this object spawns,
			// across both coroutines.
			primerMaterialEsMadera = false;
		}
	}
	
	public virtual void EventoDestruccion() {
		StartCoroutine(CoorutinaInstanciarMateriales(0.2F, nombreElementoDestruccion, transform, 2, General.DameRandomNumeroDeMateriales(nombreElementoDestruccion), false));
		if (tieneMasDeUnElemento) {
			StartCoroutine(CoorutinaInstanciarMateriales(0.5F, nombreMaterial, transform, 2, General.DameRandomNumeroDeMateriales(nombreMaterial), true));
		}
		Destroy(gameObject, 1);
	}
	
	public virtual void Start() {
		transformElementoDestruccion = transform;
		nombreElementoDestruccion = name.Replace("(Clone)", string.Empty);
		// A name shorter than seven characters makes Substring throw ArgumentOutOfRangeException.
		nombreElementoDestruccion = nombreElementoDestruccion.Substring(0, (nombreElementoDestruccion.Length - 7));
		print(("nombreElementoDestruccion=" + nombreElementoDestruccion));
		numeroElementoARecoger = General.DameRandomNumeroDeMateriales(nombreElementoDestruccion);
		StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(nombreElementoDestruccion)));
	}
	
	public virtual void Update() {
	}
}
