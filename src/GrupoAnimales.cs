/*
 * Drives one animal in a group. Each frame, Update either counts down a respawn, runs a behaviour
 * chosen by the animal object's name, or starts the death sequence. The behaviour methods turn the
 * player's distance, stealth mode, hits and the vision field into flags on the shared Animales,
 * CampoVisionAnimales and ColliderAnimal scripts. They then use pairs of first-time flags so each
 * Animator cross-fade fires once per state change instead of every frame. Death runs as chained
 * coroutines that drop material pickups, restore the animal's health and flags, hide it and arm
 * the respawn timer that Update reads to reactivate it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GrupoAnimales : MonoBehaviour
{
	public GameObject animal;
	public GameObject campoDeVision;
	public Animator animAnimal;
	public Animator animMuerteAnimal;
	public Rigidbody rigidbodyAnimal;
	public float desplazamientoAnimal;
	public Vector3 posicionAnimal;
	/// <summary>
	/// Paired with primeraVezCampoDeVisionDesact. For groups set up in Start, Desact starts true
	/// and Act false, and each change between heard and not heard flips both, so the matching
	/// cross-fade runs only on the frame of the change.
	/// </summary>
	public bool primeraVezCampoDeVisionAct;
	public bool primeraVezCampoDeVisionDesact;
	public bool primeraVezEntraEnDistancia;
	/// <summary>
	/// Same pairing for the scared state. Start arms primeraVezSaleAsustado, so the first calm
	/// frame plays idle and arms primeraVezEntraAsustado, and the next scared frame then plays the
	/// run animation.
	/// </summary>
	public bool primeraVezEntraAsustado;
	public bool primeraVezSaleAsustado;
	public bool primeraVezSaleCorriendo;
	/// <summary>
	/// Update sets this back to true on every frame the animal is alive, so the next death starts
	/// EventoMuerteAnimal only once.
	/// </summary>
	public bool primeraVezMuerte;
	public bool primeraVezAnimMuerte;
	/// <summary>
	/// Every run or idle transition in MovimientoAnimalAgresivo sets this, and starting the attack
	/// clears it. Start clears it too, so no attack plays until the animal has first been heard or
	/// scared.
	/// </summary>
	public bool primeraVezAtaqueAnimal;
	public bool primeraVezAtacandoAnimal;
	public float distanciaAnimalPersonaje;
	public float distanciaMinimaEscuhar;
	/// <summary>
	/// Used instead of distanciaMinimaEscuhar when the animal was hit by an arrow or bumped an
	/// obstacle.
	/// </summary>
	public float distanciaMinimaEscuharFlecha;
	public float distanciaMinimaAtacar;
	public bool puedeCorrer;
	public bool devuelveMasDeUnMaterial;
	public string nombreMaterialAnimal1;
	public string nombreMaterialAnimal2;
	public Animales scriptAnimales;
	public CampoVisionAnimales scriptCampoVisionAnimales;
	public ColliderAnimal scriptColliderAnimal;
	public bool reapareceAnnimal;
	/// <summary>
	/// Respawn delay in seconds. EventoMuerteAnimal sets it to one in-game hour, and Update
	/// compares it with tiempoReaparicionAnimal.
	/// </summary>
	public float tiempoEsperaReaparicionAnimal;
	public float tiempoReaparicionAnimal;
	public bool restablecerVariablesAnimal;
	public bool vaHaciaPunto1;
	public Vector3 posicionInicialAnimal;
	public GameObject punto1;
	public float distanciaAnimalAPunto;
	/// <summary>
	/// When the animal is closer than this to its patrol target, the target switches between punto1
	/// and posicionInicialAnimal.
	/// </summary>
	public float minimaDistanciaCambiarPuntoAnimal;

	/// <summary>
	/// Adds this frame's delta time to tiempoReaparicionAnimal and returns 0 until the total
	/// reaches segundosEspera, then returns the total itself. With a 60 s wait, a frame at 59.98 s
	/// returns 0 and the first frame at or past 60 s returns about 60, which Update treats as done.
	/// Update, not this method, zeroes the total.
	/// </summary>
	public virtual float CronometroReaparecerAnimal(float segundosEspera)
	{
		tiempoReaparicionAnimal += Time.deltaTime;
		if (!(tiempoReaparicionAnimal < segundosEspera))
		{
			float result;
			result = tiempoReaparicionAnimal;
			return result;
		}
		return 0f;
	}

	/// <summary>
	/// Converts in-game hours to real seconds, treating Entorno.segundosTotalAnimacionEstatico as a
	/// 24-hour cycle. If that total were 1440, one hour would be 60 s and 1.5 hours 90 s.
	/// </summary>
	public virtual float DameSegundosSegunHoras(float horas)
	{
		float num = Entorno.segundosTotalAnimacionEstatico / 24f;
		return num * horas;
	}

	/// <summary>
	/// Runs once per death, started by EsperarAnimacionMuerteAnimal. After half a second it stops
	/// the death Animator, arms the respawn and spawns drops, then restores health and flags and
	/// hides the animal.
	/// </summary>
	public virtual IEnumerator EventoMuerteAnimal()
	{
		bool value = true;
		yield return new WaitForSeconds(0.5f);
		animMuerteAnimal.enabled = false;
		reapareceAnnimal = true;
		// Captured before the local position reset below, so the drops appear where the animal
		// died rather than at its respawn spot.
		posicionAnimal = animal.transform.position;
		StartCoroutine_Auto(CoorutinaInstanciarMateriales(0.2f, nombreMaterialAnimal1, posicionAnimal, 2f, General.DameRandomNumeroDeMaterialesAnimales(nombreMaterialAnimal1), false));
		// The second material spawns with accionNegativa true, so it is pushed toward negative x
		// and z while the first goes toward positive, keeping the two drops apart.
		if (devuelveMasDeUnMaterial == value)
		{
			StartCoroutine_Auto(CoorutinaInstanciarMateriales(0.2f, nombreMaterialAnimal2, posicionAnimal, 2f, General.DameRandomNumeroDeMaterialesAnimales(nombreMaterialAnimal2), true));
		}
		animMuerteAnimal.gameObject.GetComponent<Renderer>().material = General.DameMaterialAnimalSegunNombreMaterialAnimal(animal.name);
		// Local (0,0,0) is where the animal reappears when Update reactivates it.
		animal.transform.localPosition = new Vector3(0f, 0f, 0f);
		scriptAnimales.vidaActualAnimal = General.DameVidaSegunNombreAnimal(animal.name);
		scriptAnimales.animalMuerto = false;
		// Start skips the vision-field lookup for these species' groups, so
		// scriptCampoVisionAnimales is not assigned for them.
		if (animal.name != "Cangrejo" && animal.name != "Rana Venenosa")
		{
			scriptCampoVisionAnimales.estaDentroCampoVision = false;
		}
		scriptAnimales.haEscuchadoAlPersonaje = false;
		scriptAnimales.primeraVezMuerte = true;
		scriptAnimales.primeraVezHaGolpeadoAnimal = true;
		distanciaAnimalPersonaje = 10f;
		tiempoEsperaReaparicionAnimal = DameSegundosSegunHoras(1f);
		// The animal stays hidden until Update's countdown reaches the one-hour delay set just
		// above.
		animal.SetActive(false);
	}

	public virtual IEnumerator RestablecerVariablesAnimal()
	{
		yield return new WaitForSeconds(1f);
	}

	/// <summary>
	/// After s seconds, spawns one pickup prefab for the named material one unit above the given
	/// position, throws it with a random impulse and stores on its RecogerElementos how many items
	/// it yields. The prefab needs a Rigidbody and a RecogerElementos. With fuerza 2 and both
	/// random values 0.5, the positive case gives (1, 0.5, 0.5) scaled by 2, an impulse of (2, 1,
	/// 1).
	/// </summary>
	public virtual IEnumerator CoorutinaInstanciarMateriales(float s, string nombreConsumibleAnimal, Vector3 transformAnimal, float fuerza, int numeroElementoARecoger, bool accionNegativa)
	{
		General.entraPrimeraVezMateriales = true;
		yield return new WaitForSeconds(s);
		print(string.Concat("nombreConsumibleAnimal=", nombreConsumibleAnimal));
		GameObject gameObject = (GameObject)Instantiate(General.DameMateriales(nombreConsumibleAnimal), transformAnimal + Vector3.up * 1f, Quaternion.identity);
		if (!accionNegativa)
		{
			gameObject.GetComponent<Rigidbody>().AddForce(new Vector3(UnityEngine.Random.Range(0f, 1f) * fuerza, 0.5f, UnityEngine.Random.Range(0f, 1f)) * fuerza, ForceMode.Impulse);
		}
		else
		{
			gameObject.GetComponent<Rigidbody>().AddForce(new Vector3((0f - UnityEngine.Random.Range(0f, 1f)) * fuerza, 0.5f, (0f - UnityEngine.Random.Range(0f, 1f))) * fuerza, ForceMode.Impulse);
		}
		RecogerElementos recogerElementos = (RecogerElementos)gameObject.GetComponent(typeof(RecogerElementos));
		recogerElementos.numeroElementosObtenidos = numeroElementoARecoger;
	}

	/// <summary>
	/// Sets puedeCorrer again after s seconds. The movement methods run their calm-down branch only
	/// while puedeCorrer is true and clear it there, so an alarmed animal stays alarmed for at
	/// least this delay after the last trigger.
	/// </summary>
	public virtual IEnumerator EsperarPuedeVolverACorrer(float s)
	{
		yield return new WaitForSeconds(s);
		puedeCorrer = true;
	}

	/// <summary>
	/// Behaviour for the Gallina animal. Within hearing range the player is heard unless in stealth
	/// mode, where only a melee hit scares it. Arrow hits and obstacle bumps use the separate arrow
	/// range. Out of range, once puedeCorrer allows, all alarm flags clear.
	/// </summary>
	public virtual void MovimientoAnimalDesconfiado()
	{
		distanciaAnimalPersonaje = Vector3.Distance(animal.transform.position, Jugabilidad.personaje.transform.position);
		if (distanciaAnimalPersonaje <= distanciaMinimaEscuhar && !scriptAnimales.haGolpeadoConFlecha && !scriptColliderAnimal.haChocadoConElementoObstaculo)
		{
			if (!PulsaEnBotonD.estaEnModoSigilo)
			{
				primeraVezSaleCorriendo = true;
				scriptAnimales.haEscuchadoAlPersonaje = true;
			}
			else
			{
				if (scriptAnimales.haGolpeadoAnimal)
				{
					scriptAnimales.animalAsustado = true;
					primeraVezSaleCorriendo = true;
					scriptAnimales.haGolpeadoAnimal = false;
				}
				scriptAnimales.haEscuchadoAlPersonaje = false;
			}
		}
		else if (distanciaAnimalPersonaje <= distanciaMinimaEscuharFlecha && (scriptAnimales.haGolpeadoConFlecha || scriptColliderAnimal.haChocadoConElementoObstaculo))
		{
			if (!PulsaEnBotonD.estaEnModoSigilo)
			{
				primeraVezSaleCorriendo = true;
				scriptAnimales.haEscuchadoAlPersonaje = true;
			}
			else
			{
				if (scriptAnimales.haGolpeadoConFlecha || scriptColliderAnimal.haChocadoConElementoObstaculo)
				{
					scriptAnimales.animalAsustado = true;
					primeraVezSaleCorriendo = true;
					scriptAnimales.haGolpeadoAnimal = false;
				}
				scriptAnimales.haEscuchadoAlPersonaje = false;
			}
		}
		else if (puedeCorrer)
		{
			scriptAnimales.haEscuchadoAlPersonaje = false;
			scriptAnimales.animalAsustado = false;
			primeraVezEntraEnDistancia = true;
			scriptAnimales.haGolpeadoConFlecha = false;
			scriptColliderAnimal.haChocadoConElementoObstaculo = false;
			puedeCorrer = false;
		}
		// The vision field overrides the distance result, so an animal that sees the player is
		// scared even in stealth mode.
		if (scriptCampoVisionAnimales.estaDentroCampoVision)
		{
			scriptAnimales.animalAsustado = true;
			primeraVezSaleCorriendo = true;
		}
		if (primeraVezSaleCorriendo)
		{
			// A coroutine starts on each frame this flag is set, so repeated triggers each
			// schedule their own return of puedeCorrer 2 s later.
			StartCoroutine_Auto(EsperarPuedeVolverACorrer(2f));
			primeraVezSaleCorriendo = false;
		}
		// Animation names come from the animal name, so an animal named Gallina needs states
		// "Gallina Corriendo" and "Idle Gallina". The vision field is switched off while fleeing
		// and back on when calm.
		if (scriptAnimales.haEscuchadoAlPersonaje)
		{
			if (primeraVezCampoDeVisionDesact)
			{
				campoDeVision.SetActive(false);
				animAnimal.CrossFade(string.Concat(animal.name, " Corriendo"), 0f, 0, 0f);
				primeraVezCampoDeVisionAct = true;
				primeraVezCampoDeVisionDesact = false;
			}
		}
		else if (primeraVezCampoDeVisionAct)
		{
			campoDeVision.SetActive(true);
			animAnimal.CrossFade(string.Concat("Idle ", animal.name), 0.3f, 0, 0f);
			primeraVezCampoDeVisionDesact = true;
			primeraVezCampoDeVisionAct = false;
		}
		// Only the frame that enters or leaves the scared state cross-fades. The early return ends
		// the method once the run animation is already playing.
		if (scriptAnimales.animalAsustado)
		{
			if (!primeraVezEntraAsustado)
			{
				return;
			}
			animAnimal.CrossFade(string.Concat(animal.name, " Corriendo"), 0f, 0, 0f);
			primeraVezSaleAsustado = true;
			primeraVezEntraAsustado = false;
		}
		else
		{
			if (primeraVezSaleAsustado)
			{
				animAnimal.CrossFade(string.Concat("Idle ", animal.name), 0.1f, 0, 0f);
				primeraVezSaleAsustado = false;
				primeraVezEntraAsustado = true;
			}
			scriptAnimales.animalAsustado = false;
		}
	}

	/// <summary>
	/// Same structure as MovimientoAnimalDesconfiado, except that being heard outside stealth, or
	/// seen, alarms it only once scriptAnimales.primeraVezHaGolpeadoAnimal is false.
	/// EventoMuerteAnimal sets that flag back to true on respawn. The calm-down branch also clears
	/// haGolpeadoAnimal.
	/// </summary>
	public virtual void MovimientoAnimalConfiado()
	{
		distanciaAnimalPersonaje = Vector3.Distance(animal.transform.position, Jugabilidad.personaje.transform.position);
		if (distanciaAnimalPersonaje <= distanciaMinimaEscuhar && !scriptAnimales.haGolpeadoConFlecha && !scriptColliderAnimal.haChocadoConElementoObstaculo)
		{
			// Outside stealth, while primeraVezHaGolpeadoAnimal is still true, neither branch runs
			// and the animal ignores the player's approach.
			if (!PulsaEnBotonD.estaEnModoSigilo && !scriptAnimales.primeraVezHaGolpeadoAnimal)
			{
				primeraVezSaleCorriendo = true;
				scriptAnimales.haEscuchadoAlPersonaje = true;
			}
			else if (PulsaEnBotonD.estaEnModoSigilo)
			{
				if (scriptAnimales.haGolpeadoAnimal)
				{
					scriptAnimales.animalAsustado = true;
					primeraVezSaleCorriendo = true;
					scriptAnimales.haGolpeadoAnimal = false;
				}
				scriptAnimales.haEscuchadoAlPersonaje = false;
			}
		}
		else if (distanciaAnimalPersonaje <= distanciaMinimaEscuharFlecha && (scriptAnimales.haGolpeadoConFlecha || scriptColliderAnimal.haChocadoConElementoObstaculo))
		{
			if (!PulsaEnBotonD.estaEnModoSigilo)
			{
				primeraVezSaleCorriendo = true;
				scriptAnimales.haEscuchadoAlPersonaje = true;
			}
			else
			{
				if (scriptAnimales.haGolpeadoConFlecha || scriptColliderAnimal.haChocadoConElementoObstaculo)
				{
					scriptAnimales.animalAsustado = true;
					primeraVezSaleCorriendo = true;
					scriptAnimales.haGolpeadoAnimal = false;
				}
				scriptAnimales.haEscuchadoAlPersonaje = false;
			}
		}
		else if (puedeCorrer)
		{
			scriptAnimales.haEscuchadoAlPersonaje = false;
			scriptAnimales.haGolpeadoAnimal = false;
			scriptAnimales.animalAsustado = false;
			scriptAnimales.haGolpeadoConFlecha = false;
			scriptColliderAnimal.haChocadoConElementoObstaculo = false;
			primeraVezEntraEnDistancia = true;
			puedeCorrer = false;
		}
		if (scriptCampoVisionAnimales.estaDentroCampoVision && !scriptAnimales.primeraVezHaGolpeadoAnimal)
		{
			scriptAnimales.animalAsustado = true;
			primeraVezSaleCorriendo = true;
		}
		if (primeraVezSaleCorriendo)
		{
			StartCoroutine_Auto(EsperarPuedeVolverACorrer(2f));
			primeraVezSaleCorriendo = false;
		}
		if (scriptAnimales.haEscuchadoAlPersonaje)
		{
			if (primeraVezCampoDeVisionDesact)
			{
				campoDeVision.SetActive(false);
				animAnimal.CrossFade(string.Concat(animal.name, " Corriendo"), 0f, 0, 0f);
				primeraVezCampoDeVisionAct = true;
				primeraVezCampoDeVisionDesact = false;
			}
		}
		else if (primeraVezCampoDeVisionAct)
		{
			campoDeVision.SetActive(true);
			animAnimal.CrossFade(string.Concat("Idle ", animal.name), 0.3f, 0, 0f);
			primeraVezCampoDeVisionDesact = true;
			primeraVezCampoDeVisionAct = false;
		}
		if (scriptAnimales.animalAsustado)
		{
			if (!primeraVezEntraAsustado)
			{
				return;
			}
			animAnimal.CrossFade(string.Concat(animal.name, " Corriendo"), 0f, 0, 0f);
			primeraVezSaleAsustado = true;
			primeraVezEntraAsustado = false;
		}
		else
		{
			if (primeraVezSaleAsustado)
			{
				animAnimal.CrossFade(string.Concat("Idle ", animal.name), 0.1f, 0, 0f);
				primeraVezSaleAsustado = false;
				primeraVezEntraAsustado = true;
			}
			scriptAnimales.animalAsustado = false;
		}
	}

	/// <summary>
	/// Attacks when the player is inside distanciaMinimaAtacar and the animal is already alerted;
	/// otherwise it behaves like the wary animal. The 0.5 gap between the two checks stops it
	/// flipping at the border: with a range of 2 it attacks at 2 or less and resumes the hearing
	/// logic only beyond 2.5.
	/// </summary>
	public virtual void MovimientoAnimalAgresivo()
	{
		distanciaAnimalPersonaje = Vector3.Distance(animal.transform.position, Jugabilidad.personaje.transform.position);
		if (distanciaAnimalPersonaje <= distanciaMinimaAtacar && (scriptAnimales.haEscuchadoAlPersonaje || scriptAnimales.animalAsustado))
		{
			if (primeraVezAtaqueAnimal)
			{
				campoDeVision.SetActive(false);
				primeraVezAtacandoAnimal = true;
				scriptAnimales.haEscuchadoAlPersonaje = false;
				scriptAnimales.animalAsustado = false;
				animAnimal.CrossFade(string.Concat(animal.name, " Ataque"), 0f, 0, 0f);
				primeraVezAtaqueAnimal = false;
			}
		}
		else if (distanciaAnimalPersonaje > distanciaMinimaAtacar + 0.5f)
		{
			if (distanciaAnimalPersonaje <= distanciaMinimaEscuhar)
			{
				if (!PulsaEnBotonD.estaEnModoSigilo)
				{
					primeraVezSaleCorriendo = true;
					scriptAnimales.haEscuchadoAlPersonaje = true;
				}
				else
				{
					if (scriptAnimales.haGolpeadoAnimal)
					{
						scriptAnimales.animalAsustado = true;
						primeraVezSaleCorriendo = true;
						scriptAnimales.haGolpeadoAnimal = false;
						scriptAnimales.haEscuchadoAlPersonaje = false;
					}
					// In stealth, an animal that was attacking alerts itself again while the
					// Animator's base layer is still in the "Jabali Ataque" state. The state name
					// is fixed, matching Update, which calls this method only for the animal named
					// Jabali.
					if (primeraVezAtacandoAnimal && animAnimal.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Jabali Ataque"))
					{
						primeraVezSaleCorriendo = true;
						scriptAnimales.haEscuchadoAlPersonaje = true;
						primeraVezAtacandoAnimal = false;
					}
				}
			}
			else if (puedeCorrer)
			{
				scriptAnimales.haEscuchadoAlPersonaje = false;
				scriptAnimales.animalAsustado = false;
				scriptAnimales.haGolpeadoConFlecha = false;
				scriptColliderAnimal.haChocadoConElementoObstaculo = false;
				primeraVezEntraEnDistancia = true;
				puedeCorrer = false;
			}
		}
		if (scriptCampoVisionAnimales.estaDentroCampoVision)
		{
			scriptAnimales.animalAsustado = true;
			primeraVezSaleCorriendo = true;
		}
		if (primeraVezSaleCorriendo)
		{
			StartCoroutine_Auto(EsperarPuedeVolverACorrer(2f));
			primeraVezSaleCorriendo = false;
		}
		if (scriptAnimales.haEscuchadoAlPersonaje)
		{
			if (primeraVezCampoDeVisionDesact)
			{
				campoDeVision.SetActive(false);
				animAnimal.CrossFade(string.Concat(animal.name, " Corriendo"), 0f, 0, 0f);
				primeraVezAtaqueAnimal = true;
				primeraVezCampoDeVisionAct = true;
				primeraVezCampoDeVisionDesact = false;
			}
		}
		else if (primeraVezCampoDeVisionAct)
		{
			campoDeVision.SetActive(true);
			animAnimal.CrossFade(string.Concat("Idle ", animal.name), 0.3f, 0, 0f);
			primeraVezAtaqueAnimal = true;
			primeraVezCampoDeVisionDesact = true;
			primeraVezCampoDeVisionAct = false;
		}
		if (scriptAnimales.animalAsustado)
		{
			if (!primeraVezEntraAsustado)
			{
				return;
			}
			animAnimal.CrossFade(string.Concat(animal.name, " Corriendo"), 0f, 0, 0f);
			primeraVezSaleAsustado = true;
			primeraVezAtaqueAnimal = true;
			primeraVezEntraAsustado = false;
		}
		else
		{
			if (primeraVezSaleAsustado)
			{
				animAnimal.CrossFade(string.Concat("Idle ", animal.name), 0.1f, 0, 0f);
				primeraVezSaleAsustado = false;
				primeraVezAtaqueAnimal = true;
				primeraVezEntraAsustado = true;
			}
			scriptAnimales.animalAsustado = false;
		}
	}

	/// <summary>
	/// Patrol for animals without a vision field. It only turns the animal toward punto1 or back
	/// toward posicionInicialAnimal and does not move it. The target flips once the animal is
	/// closer than minimaDistanciaCambiarPuntoAnimal: with 0.5, a distance of 0.4 switches targets
	/// and 0.5 does not.
	/// </summary>
	public virtual void MoverseDeUnPuntoAOtro()
	{
		if (vaHaciaPunto1)
		{
			distanciaAnimalAPunto = Vector3.Distance(animal.transform.position, punto1.transform.position);
			animal.transform.LookAt(punto1.transform.position);
			if (!(distanciaAnimalAPunto >= minimaDistanciaCambiarPuntoAnimal))
			{
				vaHaciaPunto1 = false;
			}
		}
		else
		{
			distanciaAnimalAPunto = Vector3.Distance(animal.transform.position, posicionInicialAnimal);
			animal.transform.LookAt(posicionInicialAnimal);
			if (!(distanciaAnimalAPunto >= minimaDistanciaCambiarPuntoAnimal))
			{
				vaHaciaPunto1 = true;
			}
		}
	}

	/// <summary>
	/// Behaviour for Rana Venenosa, with no vision field or arrow range. Stealth hides the player
	/// only beyond 2 units, so at 1.5 units the player is heard even in stealth. It patrols only
	/// while it has heard the player or is scared, and uses the fixed states "Rana Corriendo" and
	/// "Idle Rana".
	/// </summary>
	public virtual void MovimientoRana()
	{
		distanciaAnimalPersonaje = Vector3.Distance(animal.transform.position, Jugabilidad.personaje.transform.position);
		if (distanciaAnimalPersonaje <= distanciaMinimaEscuhar)
		{
			if (!PulsaEnBotonD.estaEnModoSigilo || !(distanciaAnimalPersonaje > 2f))
			{
				primeraVezSaleCorriendo = true;
				scriptAnimales.haEscuchadoAlPersonaje = true;
			}
			else
			{
				if (scriptAnimales.haGolpeadoAnimal || scriptAnimales.haGolpeadoConFlecha)
				{
					scriptAnimales.animalAsustado = true;
					primeraVezSaleCorriendo = true;
					scriptAnimales.haGolpeadoAnimal = false;
				}
				scriptAnimales.haEscuchadoAlPersonaje = false;
			}
		}
		else if (puedeCorrer)
		{
			scriptAnimales.haEscuchadoAlPersonaje = false;
			scriptAnimales.animalAsustado = false;
			scriptAnimales.haGolpeadoConFlecha = false;
			primeraVezEntraEnDistancia = true;
			puedeCorrer = false;
		}
		if (primeraVezSaleCorriendo)
		{
			StartCoroutine_Auto(EsperarPuedeVolverACorrer(2f));
			primeraVezSaleCorriendo = false;
		}
		if (scriptAnimales.haEscuchadoAlPersonaje)
		{
			MoverseDeUnPuntoAOtro();
			if (primeraVezCampoDeVisionDesact)
			{
				animAnimal.CrossFade("Rana Corriendo", 0f, 0, 0f);
				primeraVezCampoDeVisionAct = true;
				primeraVezCampoDeVisionDesact = false;
			}
		}
		else if (primeraVezCampoDeVisionAct)
		{
			animAnimal.CrossFade("Idle Rana", 0.3f, 0, 0f);
			primeraVezCampoDeVisionDesact = true;
			primeraVezCampoDeVisionAct = false;
		}
		if (scriptAnimales.animalAsustado)
		{
			MoverseDeUnPuntoAOtro();
			if (!primeraVezEntraAsustado)
			{
				return;
			}
			animAnimal.CrossFade("Rana Corriendo", 0f, 0, 0f);
			primeraVezSaleAsustado = true;
			primeraVezEntraAsustado = false;
		}
		else
		{
			if (primeraVezSaleAsustado)
			{
				animAnimal.CrossFade("Idle Rana", 0.1f, 0, 0f);
				primeraVezSaleAsustado = false;
				primeraVezEntraAsustado = true;
			}
			scriptAnimales.animalAsustado = false;
		}
	}

	/// <summary>
	/// The Cangrejo animal has no reactions and patrols every frame while alive.
	/// </summary>
	public virtual void MovimientoCangrejo()
	{
		MoverseDeUnPuntoAOtro();
	}

	/// <summary>
	/// Update starts this every frame while scriptAnimales.animalMuerto is true. The first-time
	/// flags, reset by Update while the animal is alive, let only the first coroutine to reach each
	/// step enable the death Animator or start EventoMuerteAnimal. With s = 2, the death animation
	/// starts 2 s after death, the event at 3 s, and the animal is hidden about 3.5 s after death.
	/// </summary>
	public virtual IEnumerator EsperarAnimacionMuerteAnimal(float s)
	{
		yield return new WaitForSeconds(s);
		if (primeraVezAnimMuerte)
		{
			animMuerteAnimal.enabled = true;
			primeraVezAnimMuerte = false;
		}
		yield return new WaitForSeconds(s / 2f);
		if (primeraVezMuerte)
		{
			StartCoroutine_Auto(EventoMuerteAnimal());
			primeraVezMuerte = false;
		}
	}

	/// <summary>
	/// Compares the group's own GameObject name, not the animal's name. Only the two listed groups
	/// report no vision field.
	/// </summary>
	public virtual bool DimeSiTieneCampoDeVision(string nombreGrupoAnimal)
	{
		bool result;
		string text = nombreGrupoAnimal;
		if (text == "Grupo Cangrejo")
		{
			result = false;
		}
		else if (text == "Grupo Rana Venenosa")
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Needs animal to carry Animales, Animator and Rigidbody, and for groups with a vision field,
	/// campoDeVision to carry CampoVisionAnimales. Groups without one record the patrol start point
	/// instead. Only the Rana group also arms the animation flags, because MovimientoCangrejo plays
	/// no animation.
	/// </summary>
	public virtual void Start()
	{
		bool value = true;
		scriptAnimales = (Animales)animal.GetComponent(typeof(Animales));
		primeraVezAtaqueAnimal = false;
		primeraVezAtacandoAnimal = false;
		if (DimeSiTieneCampoDeVision(name) == value)
		{
			scriptCampoVisionAnimales = (CampoVisionAnimales)campoDeVision.GetComponent(typeof(CampoVisionAnimales));
			primeraVezSaleAsustado = true;
			primeraVezCampoDeVisionDesact = true;
		}
		else
		{
			if (name == "Grupo Rana Venenosa")
			{
				primeraVezSaleAsustado = true;
				primeraVezCampoDeVisionDesact = true;
			}
			vaHaciaPunto1 = true;
			posicionInicialAnimal = animal.transform.position;
		}
		animAnimal = (Animator)animal.GetComponent(typeof(Animator));
		rigidbodyAnimal = (Rigidbody)animal.GetComponent(typeof(Rigidbody));
	}

	/// <summary>
	/// Each frame is in exactly one of three states: counting down a respawn, running the behaviour
	/// picked by the animal's name (other names do nothing), or running the death sequence.
	/// reapareceAnnimal is checked first because EventoMuerteAnimal sets it while the animal is
	/// hidden.
	/// </summary>
	public virtual void Update()
	{
		if (reapareceAnnimal)
		{
			if (!(CronometroReaparecerAnimal(tiempoEsperaReaparicionAnimal) < tiempoEsperaReaparicionAnimal))
			{
				// Zeroing the timer here lets the next death start its countdown from zero.
				tiempoReaparicionAnimal = 0f;
				animal.SetActive(true);
				reapareceAnnimal = false;
			}
		}
		else if (!scriptAnimales.animalMuerto)
		{
			primeraVezMuerte = true;
			primeraVezAnimMuerte = true;
			if (animal.name == "Gallina")
			{
				MovimientoAnimalDesconfiado();
			}
			else if (animal.name == "Cerdo")
			{
				MovimientoAnimalConfiado();
			}
			else if (animal.name == "Jabali")
			{
				MovimientoAnimalAgresivo();
			}
			else if (animal.name == "Cangrejo")
			{
				MovimientoCangrejo();
			}
			else if (animal.name == "Rana Venenosa")
			{
				MovimientoRana();
			}
		}
		else
		{
			StartCoroutine_Auto(EsperarAnimacionMuerteAnimal(2f));
		}
		// One-shot request: the flag is cleared on the same frame the coroutine starts.
		if (restablecerVariablesAnimal)
		{
			StartCoroutine_Auto(RestablecerVariablesAnimal());
			restablecerVariablesAnimal = false;
		}
	}

	public virtual void Main()
	{
	}
}
