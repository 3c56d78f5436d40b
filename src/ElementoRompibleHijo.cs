/*
 * Drives one child trigger of a breakable object held in elementoRompiblePadre. In Start, only the
 * first child past the puedeEntrarEnHijo gate tags the parent's name with its instance ID and
 * saves its transform to PlayerPrefs. OnTriggerStay opens the health panel when a collider named
 * "Collider Elemento" enters, and applies one hit per swing while the animator reports Golpeando.
 * Update refreshes the panel and animator every frame. Once the life in
 * padreElementoRompibleScriptGuardar reaches zero, Update strips or replaces the object and grants
 * experience. Many General and Jugabilidad statics are shared with other scripts, so the order in
 * which these flags are set and cleared matters.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class ElementoRompibleHijo : MonoBehaviour {
	public Transform tranformElementoRompible;
	/// <summary>
	/// Set when the panel opens and cleared on exit or when switching to a ranged item. While it is
	/// true, Update refreshes the panel and hits can land.
	/// </summary>
	public bool estaDentroElementoRompible;
	public GameObject elementoRompible;
	public GameObject prefabElementoInstanciar;
	/// <summary>
	/// The parent's name without its instance-ID suffix. It is the key for particles, sounds,
	/// drops, maximum life, text and experience.
	/// </summary>
	public string nombreSinNada;
	public GameObject elementoRompiblePadre;
	public Quaternion rotacionParticula;
	public string tagElementoRompible;
	public PadreElementoRompible padreElementoRompible;
	public GuardarElementoRompible padreElementoRompibleScriptGuardar;
	public string nombreMaterial;
	public bool tieneMasDeUnElemento = false;
	public GameObject[] arrayHijos;
	/// <summary>
	/// Makes the panel's fold animation play once per opening.
	/// </summary>
	public bool primeraVezRecogerVidaElemento;
	/// <summary>
	/// Makes experience be granted once, even though the zero-life block in Update runs every
	/// frame.
	/// </summary>
	public bool primeraVezExperiencia;
	public ElementoRompibleHijo() {
	}
	public virtual void Start() {
		bool s = true;
		tranformElementoRompible = (elementoRompiblePadre.gameObject.transform as Transform);
		primeraVezExperiencia = true;
		elementoRompible = elementoRompiblePadre;
		if(General.entraPrimeraVezElementoRompible == s && padreElementoRompible.puedeEntrarEnHijo == s)
		{
			// Example: a parent "X(Clone)" with instance ID -4210 gives the text "-4210", so
			// tamanoIdentificador is 5 (the minus sign counts), the name becomes "X-4210" and
			// nombreElementoRompible becomes "X".
			padreElementoRompibleScriptGuardar.identificador = elementoRompiblePadre.GetInstanceID();
			string a = string.Empty + padreElementoRompibleScriptGuardar.identificador;
			padreElementoRompibleScriptGuardar.tamanoIdentificador = a.Length;
			// Removing "(Clone)" first keeps the ID at the very end, which later code cuts off by
			// length alone.
			elementoRompiblePadre.name = elementoRompiblePadre.name.Replace("(Clone)", string.Empty);
			elementoRompiblePadre.name = elementoRompiblePadre.name + padreElementoRompibleScriptGuardar.identificador;
			padreElementoRompibleScriptGuardar.nombreElementoRompible = elementoRompiblePadre.name;
			padreElementoRompibleScriptGuardar.nombreElementoRompible = padreElementoRompibleScriptGuardar.nombreElementoRompible.Substring(0, padreElementoRompibleScriptGuardar.nombreElementoRompible.Length - padreElementoRompibleScriptGuardar.tamanoIdentificador);
			// Cleared before saving, so later Start calls seeing the same padreElementoRompible
			// skip this block.
			padreElementoRompible.puedeEntrarEnHijo = false;
			GuardarDatosElementos(elementoRompiblePadre.name);
			General.GuardarIdentificadoresElementosRompibles();
		}
	}
	/// <summary>
	/// Stores each value under a key made of a field name plus the suffixed name, e.g.
	/// "positionxX-4210". The identifier also goes into General's array at the current counter,
	/// which must stay below the array length or this line throws.
	/// </summary>
	public virtual void GuardarDatosElementos(string indentificador) {
		General.arrayIndentificadoresElementosRompibles[General.contadorIndentificadoresElementosRompibles] = indentificador;
		UnityEngine.PlayerPrefs.SetInt("HaGuardoElementosRompibles", 1);
		UnityEngine.PlayerPrefs.SetInt("tamano" + indentificador, (int)(padreElementoRompibleScriptGuardar.tamanoIdentificador));
		UnityEngine.PlayerPrefs.SetFloat("positionx" + indentificador, (float)(elementoRompiblePadre.transform.position.x));
		UnityEngine.PlayerPrefs.SetFloat("positiony" + indentificador, (float)(elementoRompiblePadre.transform.position.y));
		UnityEngine.PlayerPrefs.SetFloat("positionz" + indentificador, (float)(elementoRompiblePadre.transform.position.z));
		UnityEngine.PlayerPrefs.SetFloat("rotationx" + indentificador, (float)(elementoRompiblePadre.transform.eulerAngles.x));
		UnityEngine.PlayerPrefs.SetFloat("rotationy" + indentificador, (float)(elementoRompiblePadre.transform.eulerAngles.y));
		UnityEngine.PlayerPrefs.SetFloat("rotationz" + indentificador, (float)(elementoRompiblePadre.transform.eulerAngles.z));
		UnityEngine.PlayerPrefs.SetFloat("scalex" + indentificador, (float)(elementoRompiblePadre.transform.localScale.x));
		UnityEngine.PlayerPrefs.SetFloat("scaley" + indentificador, (float)(elementoRompiblePadre.transform.localScale.y));
		UnityEngine.PlayerPrefs.SetFloat("scalez" + indentificador, (float)(elementoRompiblePadre.transform.localScale.z));
		General.contadorIndentificadoresElementosRompibles++;
	}
	/// <summary>
	/// Waits s seconds, then destroys every entry of arrayHijos; the parent object itself is kept.
	/// </summary>
	public virtual System.Collections.IEnumerator DestruirHijosElementosRompibles(float s) {
		yield return new UnityEngine.WaitForSeconds(s);
		for(int i = 0 ; i < ((arrayHijos) as System.Array).Length ; i++)
		UnityEngine.Object.Destroy(arrayHijos[i]);
	}
	/// <summary>
	/// Removes the parent's renderer, collider and animation components rather than the parent
	/// object, then destroys the children at once with no delay.
	/// </summary>
	public virtual void DestruirHijosElementosRompibles2() {
		UnityEngine.Object.Destroy(elementoRompiblePadre.renderer);
		UnityEngine.Object.Destroy(elementoRompiblePadre.collider);
		UnityEngine.Object.Destroy(elementoRompiblePadre.animation);
		for(int a = 0 ; a < ((arrayHijos) as System.Array).Length ; a++)
		UnityEngine.Object.Destroy(arrayHijos[a]);
	}
	/// <summary>
	/// Spawns prefabElementoInstanciar at the parent's position and rotation, clears the
	/// inside-element flags, marks the save record destroyed and strips the parent.
	/// </summary>
	public virtual void DestruirArbol() {
		UnityEngine.Object.Instantiate(prefabElementoInstanciar, tranformElementoRompible.position, tranformElementoRompible.rotation);
		General.estaDentroAlgunElemento = false;
		General.estaDentroAlgunElementoRompible = false;
		padreElementoRompibleScriptGuardar.elementoRompibleDestruido = 1;
		DestruirHijosElementosRompibles2();
	}
	/// <summary>
	/// General.entraPrimeraVezMateriales is set before the wait, so it is already true during the
	/// delay.
	/// </summary>
	public virtual System.Collections.IEnumerator CoorutinaInstanciarMateriales(float s, string nombreElementoRompible, Transform transformInstaciaMaterial, float fuerza, int numeroElementoARecoger, bool accionNegativa) {
		General.entraPrimeraVezMateriales = true;
		yield return new UnityEngine.WaitForSeconds(s);
		GameObject objeto = (GameObject)(UnityEngine.Object.Instantiate(General.DamePrefabMaterilesSegunNombre(nombreElementoRompible), (transformInstaciaMaterial.position + (UnityEngine.Vector3.up * 1)), UnityEngine.Quaternion.identity));
		// The impulse is (r1*f, 0.5, r2)*f. With fuerza 2 that gives x in 0..4, y 1 and z in 0..2.
		// accionNegativa flips x and z to 0..-4 and 0..-2, so two drops fly to opposite sides.
		if(!accionNegativa)
		objeto.rigidbody.AddForce(new UnityEngine.Vector3((UnityEngine.Random.Range(0f, 1f) * fuerza), 0.5f, UnityEngine.Random.Range(0f, 1f)) * fuerza, UnityEngine.ForceMode.Impulse);
		else
		objeto.rigidbody.AddForce(new UnityEngine.Vector3((-UnityEngine.Random.Range(0f, 1f) * fuerza), 0.5f, -UnityEngine.Random.Range(0f, 1f)) * fuerza, UnityEngine.ForceMode.Impulse);
		// The count passed in is written to the spawned drop's RecogerElementos component.
		RecogerElementos script = (RecogerElementos)(objeto.GetComponent(typeof(RecogerElementos)));
		script.numeroElementosObtenidos = numeroElementoARecoger;
	}
	public virtual void EventoRecogerVidaElemento() {
	}
	/// <summary>
	/// Drops from nombreSinNada come at 0.2 s and, if tieneMasDeUnElemento is set, drops from
	/// nombreMaterial come at 0.5 s, pushed the other way. Children are destroyed at 1 s, after
	/// both drops exist.
	/// </summary>
	public virtual void EventoDestruccion() {
		StartCoroutine_Auto(CoorutinaInstanciarMateriales(0.2f, nombreSinNada, this.transform, 2.0f, General.DameRandomNumeroDeMateriales(nombreSinNada), false));
		if(tieneMasDeUnElemento)
		StartCoroutine_Auto(CoorutinaInstanciarMateriales(0.5f, nombreMaterial, this.transform, 2.0f, General.DameRandomNumeroDeMateriales(nombreMaterial), true));
		padreElementoRompibleScriptGuardar.elementoRompibleDestruido = 1;
		StartCoroutine_Auto(DestruirHijosElementosRompibles(1.0f));
	}
	public virtual void OnTriggerStay(Collider colisionador) {
		bool t = true;
		// Runs while primeraVezCambiarArma is true and clears it. OnTriggerExit sets it back, so
		// the C button is set once per entry, based on whether the held item suits
		// tagElementoRompible.
		if((colisionador.gameObject.name == "Collider Elemento") && !Jugabilidad.animPersonaje.GetBool ("Movimientos Especiales") && General.primeraVezCambiarArma)
		{if(!General.DiSiEsArmaCorrecta(tagElementoRompible, sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)) Jugabilidad.botonC.interactable = false;
			else Jugabilidad.botonC.interactable = true;
			General.primeraVezCambiarArma = false;
		}
		// A hit needs Golpeando at exactly 1, a collider tagged "Arma" and an open panel.
		// contGolpe then moves from 0 to 1, so this method lands no further hit until the counter
		// is 0 again.
		if((Jugabilidad.animPersonaje.GetFloat ("Golpeando") == 1) && (colisionador.tag == "Arma") && estaDentroElementoRompible == t)
		{if(Jugabilidad.contGolpe == 0)
			{int a = default(int);
				// "Arma Principal" loses no durability; any other selected item loses
				// DameValorAQuitarArma from its slot's life.
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Arma Principal")
				{a = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
					sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - a;
				}
				UnityEngine.Object.Instantiate(General.DameParticulaSegunNombre(nombreSinNada), sincronizarEquipo.DamePuntoSangreArma(colisionador.name.Replace("(Clone)", string.Empty)), rotacionParticula);
				Jugabilidad.sonidoGolpeElemento.audio.clip = General.DameSonidoElementoSegunNombreSonidoElemento(nombreSinNada);
				Jugabilidad.sonidoGolpeElemento.audio.Play();
				if(General.DimeDeQueTipoElementoRompibleEs(tagElementoRompible) == "Arbol") elementoRompiblePadre.animation.Play("Golpear Arbol");
				// Damage comes from the weapon collider's name without "(Clone)", not from the
				// equipment slot. For example, life 10 hit for 4 leaves 6, and the slider shows 6.
				int s = General.DimeCuantoQuitaSegunArma(colisionador.name.Replace("(Clone)", string.Empty));
				padreElementoRompibleScriptGuardar.vidaActualElemento = padreElementoRompibleScriptGuardar.vidaActualElemento - s;
				Jugabilidad.vidaElemento.value = padreElementoRompibleScriptGuardar.vidaActualElemento;
				Jugabilidad.contGolpe = 1;
			}
		}
		else {
			// Reached whenever no hit lands. Update sets estaDentroAlgunElemento every frame while
			// a panel is open, so this does not reopen it. A ranged hunting item also blocks
			// opening.
			if(!General.estaDentroAlgunElemento && !Jugabilidad.animPersonaje.GetBool ("Movimientos Especiales") && !General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name))
			{if((colisionador.gameObject.name == "Collider Elemento"))
				{if(!General.DiSiEsArmaCorrecta(tagElementoRompible, sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)) Jugabilidad.botonC.interactable = false;
					else Jugabilidad.botonC.interactable = true;
					General.primeraVezCambiarArma = false;
					padreElementoRompibleScriptGuardar.nombreElementoRompible = elementoRompiblePadre.name;
					// Cuts the instance-ID suffix by its saved length: "X-4210" minus 5 characters
					// gives "X".
					padreElementoRompibleScriptGuardar.nombreElementoRompible = padreElementoRompibleScriptGuardar.nombreElementoRompible.Substring(0, padreElementoRompibleScriptGuardar.nombreElementoRompible.Length - padreElementoRompibleScriptGuardar.tamanoIdentificador);
					nombreSinNada = padreElementoRompibleScriptGuardar.nombreElementoRompible;
					Jugabilidad.grupoVidaElemento.gameObject.animation.Play("Desplegar Vida Elemento");
					General.grupoVidaElementoDesplegado = true;
					primeraVezRecogerVidaElemento = true;
					estaDentroElementoRompible = true;
				}
			}
			else {
				// Switching to a ranged hunting item while the panel is open folds the panel and
				// releases the element, as if the trigger had been left.
				if(General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == t && primeraVezRecogerVidaElemento)
				{Jugabilidad.grupoVidaElemento.gameObject.animation.Play("Recoger Vida Elemento");
					estaDentroElementoRompible = false;
					General.cambiarPodefectoValorGolpe = true;
					General.grupoVidaElementoDesplegado = false;
					General.estaDentroAlgunElemento = false;
					General.estaDentroAlgunElementoRompible = false;
					primeraVezRecogerVidaElemento = false;
				}
			}
		}
	}
	/// <summary>
	/// Reset for any leaving collider, so the next entry evaluates the C button again.
	/// </summary>
	public virtual void OnTriggerExit(Collider colisionador) {
		General.primeraVezCambiarArma = true;
		if((colisionador.gameObject.name == "Collider Elemento") && !Jugabilidad.animPersonaje.GetBool ("Movimientos Especiales") && !General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name))
		{if((General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Arma") && !General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)) Jugabilidad.botonC.interactable = true;
			else {
				if(General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Arma")
				if(General.estaEnCamaraArco || General.estaEnCamaraPaloCaza || General.estaEnCamaraBallesta || General.estaEnCamaraCerbatana) Jugabilidad.botonC.interactable = true;
			}
			// Folds the panel and clears the inside flags, so another element can open its own
			// panel.
			General.primeraVezCambiarArma = true;
			Jugabilidad.grupoVidaElemento.gameObject.animation.Play("Recoger Vida Elemento");
			estaDentroElementoRompible = false;
			General.cambiarPodefectoValorGolpe = true;
			primeraVezRecogerVidaElemento = false;
			General.grupoVidaElementoDesplegado = false;
			General.estaDentroAlgunElemento = false;
			General.estaDentroAlgunElementoRompible = false;
		}
	}
	public virtual void Update() {
		// While inside, the global flags are set again every frame, which keeps other elements'
		// OnTriggerStay from opening their panel.
		if(estaDentroElementoRompible)
		{General.estaDentroAlgunElemento = true;
			General.estaDentroAlgunElementoRompible = true;
			// Particles turn sideways to the character: a character facing 30° on y gives a
			// particle rotation of 120°.
			this.rotacionParticula.eulerAngles = Jugabilidad.personaje.transform.eulerAngles + UnityEngine.Vector3.up * 90;
			Jugabilidad.vidaElemento.maxValue = General.DimeVidaMaximaElementoRompible(this.nombreSinNada);
			Jugabilidad.vidaElemento.value = padreElementoRompibleScriptGuardar.vidaActualElemento;
			Jugabilidad.nombreVidaElemento.text = LibreriaTextos.DameTextoElementoRompible(nombreSinNada, SeleccionDeIdiomas.indiceIdioma);
			Jugabilidad.valorVidaElemento.text = string.Empty + Jugabilidad.vidaElemento.value + " / " + Jugabilidad.vidaElemento.maxValue;
			// TipoGolpeo is chosen only in the Andar state: Arbol 0, Piedra 1, Matorral 2, Tierra
			// 3. The else binds to the inner Arbol test, so every branch stays inside this state
			// check, and other types leave the value unchanged.
			if((Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo (0).nameHash == UnityEngine.Animator.StringToHash ("Base Layer.Andar")))
			if(General.DimeDeQueTipoElementoRompibleEs(tagElementoRompible) == "Arbol") Jugabilidad.animPersonaje.SetFloat("TipoGolpeo", 0);
			else {
				if(General.DimeDeQueTipoElementoRompibleEs(tagElementoRompible) == "Piedra") Jugabilidad.animPersonaje.SetFloat("TipoGolpeo", 1);
				else {
					if(General.DimeDeQueTipoElementoRompibleEs(tagElementoRompible) == "Matorral") Jugabilidad.animPersonaje.SetFloat("TipoGolpeo", 2);
					else {
						if(General.DimeDeQueTipoElementoRompibleEs(tagElementoRompible) == "Tierra") Jugabilidad.animPersonaje.SetFloat ("TipoGolpeo", 3);
					}
				}
			}
		}
		// Both zero and negative life count; for example, life 3 hit for 5 gives -2. This block
		// then repeats every frame.
		if(!(padreElementoRompibleScriptGuardar.vidaActualElemento > 0))
		{General.cambiarPodefectoValorGolpe = true;
			if(primeraVezRecogerVidaElemento)
			{Jugabilidad.grupoVidaElemento.gameObject.animation.Play("Recoger Vida Elemento");
				General.grupoVidaElementoDesplegado = false;
				primeraVezRecogerVidaElemento = false;
			}
			// Trees are replaced by the prefab. Other types keep their object but lose this
			// child's collider and get their Animator enabled.
			if(General.DimeDeQueTipoElementoRompibleEs(tagElementoRompible) == "Arbol") DestruirArbol();
			else {
				General.estaDentroAlgunElemento = false;
				General.estaDentroAlgunElementoRompible = false;
				padreElementoRompibleScriptGuardar.elementoRompibleDestruido = 1;
				UnityEngine.Object.Destroy(collider);
				Jugabilidad.tocandoPared = false;
				((UnityEngine.Behaviour)(((UnityEngine.Animator)(GetComponent(typeof(UnityEngine.Animator)))))).enabled = true;
				// Starts the experience coroutine only once, even though this block repeats every
				// frame.
				if(primeraVezExperiencia)
				{StartCoroutine_Auto(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(nombreSinNada)));
					primeraVezExperiencia = false;
				}
			}
		}
	}
	public virtual void Main() {}
}
