/*
 * Runs the character's equipment and survival logic once per frame. It refreshes the selected
 * slot's durability bars and burns torches down. It empties a slot whose weapon breaks or whose
 * consumable runs out, and drains thirst, hunger, temperature and energy bars, turning each empty
 * bar into steady health loss. It also raises the knowledge level when the bar fills. Its state
 * lives in fields of this partial class and in static fields of Jugabilidad, General, Entorno and
 * CollSuelo, and the item in each slot is identified throughout by its sprite name.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class sincronizarEquipo : MonoBehaviour
{
	/// <summary>
	/// Seconds of torch burn not yet taken off the torch's durability, carried from frame to frame
	/// so fractional frame times are not lost.
	/// </summary>
	private float desgasteAcumuladoAntorcha;

	public virtual void Update()
	{
		// One-time setup, cleared right after. PlayerPrefs.GetInt returns 0 when the key is
		// missing, so a player with no saved game also gets the starting weapon and takes the
		// maximum health from Jugabilidad.vidaPersonaje.
		if (asignarArmas)
		{
			if (PlayerPrefs.GetInt("HaGuardoPartida") == 0)
			{
				ponerArmaInicialPersonaje();
				vidaMaximaPersonaje = Jugabilidad.vidaPersonaje;
			}
			asignarArmas = false;
		}
		// The maximum durability is looked up again every frame from the selected item's name, so
		// switching slots changes the scale of the bars at once.
		vidaMaximaArmaSeleccionada = atributosArmas.DameAtributosArma(objetosEquipo[armaSeleccionado].sprite.name, "Duracion");
		// "Arma Principal" and "Vacio Bolsa" have no durability bar to fill, so they are kept out
		// of this refresh.
		if (General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "Arma" && objetosEquipo[armaSeleccionado].sprite.name != "Arma Principal" && objetosEquipo[armaSeleccionado].sprite.name != "Vacio Bolsa")
		{
			// Non-torch weapons only have their bars refreshed here. Their durability is lowered
			// elsewhere, while torches burn down by one point a second.
			if (objetosEquipo[armaSeleccionado].sprite.name != "Antorcha Corta" && objetosEquipo[armaSeleccionado].sprite.name != "Antorcha Larga")
			{
				barraDuracionArmaEstatica.fillAmount = DameVidaActualArmaSeleccionada(vidaMaximaArmaSeleccionada, valorBarraDuracionArma, vidaElementosEquipo[armaSeleccionado]);
				vidaMenuArmas[armaSeleccionado].fillAmount = DameVidaActualArmaSeleccionada(vidaMaximaArmaSeleccionada, valorBarraDuracionArma, vidaElementosEquipo[armaSeleccionado]);
			}
			else
			{
				// Elapsed time is accumulated and whole points are removed from it, so the torch
				// loses one point per second.
				desgasteAcumuladoAntorcha += 1f * Time.deltaTime;
				// For example, at 60 frames a second each frame adds about 0.0167, so after 60
				// frames one point is removed. A single 2.3 second frame removes 2 points and
				// carries 0.3 to the next frame.
				if (desgasteAcumuladoAntorcha >= 1f)
				{
					int puntosDesgaste = (int)desgasteAcumuladoAntorcha;
					vidaElementosEquipo[armaSeleccionado] = vidaElementosEquipo[armaSeleccionado] - puntosDesgaste;
					desgasteAcumuladoAntorcha -= puntosDesgaste;
				}
				// Read after the decrement, so both bars show the durability left after this
				// frame's burn.
				int vidaArma = vidaElementosEquipo[armaSeleccionado];
				barraDuracionArmaEstatica.fillAmount = DameVidaActualArmaSeleccionada(vidaMaximaArmaSeleccionada, valorBarraDuracionArma, vidaArma);
				vidaMenuArmas[armaSeleccionado].fillAmount = DameVidaActualArmaSeleccionada(vidaMaximaArmaSeleccionada, valorBarraDuracionArma, vidaArma);
			}
		}
		// The health bar is recomputed only while the hit flag is set, and the flag is cleared so
		// one hit is handled in one frame.
		if (barraSaludPersonaje.value > 0f && Jugabilidad.recibeGolpe)
		{
			barraSaludPersonaje.value = DameVidaActualArmaSeleccionada((int)vidaMaximaPersonaje, valorBarraDuracionVidaPersonaje, (int)barraSaludPersonaje.value);
			Jugabilidad.recibeGolpe = false;
		}
		else if (barraSaludPersonaje.value == 0f)
		{
			// Death is flagged only when the bar is exactly zero. A Slider clamps its value into
			// its range, so a drain that overshoots lands exactly on the minimum.
			Jugabilidad.personajeMuerto = true;
		}
		// An empty slot hides the durability bar and the item count and shows the empty-bag icon.
		if (objetosEquipo[armaSeleccionado].sprite.name == "Vacio Bolsa")
		{
			barraDuracionArmaEstatica.gameObject.SetActive(false);
			imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
			numeroElementosEstatico.gameObject.SetActive(false);
		}
		// When a consumable's counter reaches zero or below, the slot becomes empty, the weapon is
		// re-rendered, and buttons A, B and C get back their camera, jump and hit sprites for
		// every state. B is made interactable again.
		if (General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "Consumible" && contadoresObjetosColectables[armaSeleccionado] <= 0)
		{
			numeroObjetosColectables[armaSeleccionado].gameObject.SetActive(false);
			objetosEquipo[armaSeleccionado].sprite = vacio;
			renderizarArma(objetosEquipo[armaSeleccionado].sprite.name);
			Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
			Jugabilidad.botonA.spriteState = new SpriteState
			{
				highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar"),
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado"),
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")
			};
			Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
			Jugabilidad.botonB.spriteState = new SpriteState
			{
				highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar"),
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado"),
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")
			};
			Jugabilidad.botonB.interactable = true;
			Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
			Jugabilidad.botonC.spriteState = new SpriteState
			{
				highlightedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar"),
				pressedSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado"),
				disabledSprite = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado")
			};
		}
		// A weapon with no durability left is handled by kind. Torches play an extinguish
		// coroutine, and the apagandoAntorcha check keeps the repeated Update calls from starting
		// a second one. Ranged weapons go through EsperarDestruirArmaConFlecha, and any other
		// weapon is cleared at once, disabling button C, leaving the destruction camera and hiding
		// the pointer.
		if (vidaElementosEquipo[armaSeleccionado] <= 0 && General.DimeQueTipoElementoEres(objetosEquipo[armaSeleccionado].sprite.name) == "Arma")
		{
			if (objetosEquipo[armaSeleccionado].sprite.name != "Arma Principal")
			{
				if (objetosEquipo[armaSeleccionado].sprite.name == "Antorcha Corta" || objetosEquipo[armaSeleccionado].sprite.name == "Antorcha Larga")
				{
					if (!apagandoAntorcha) StartCoroutine_Auto(EsperarAnimacionApagarAntorcha(0.5f));
				}
				else if (General.DimeSiEsElementoCazaADistancia(objetosEquipo[armaSeleccionado].sprite.name))
				{
					StartCoroutine_Auto(EsperarDestruirArmaConFlecha(0));
				}
				else
				{
					objetosEquipo[armaSeleccionado].sprite = vacio;
					renderizarArma(objetosEquipo[armaSeleccionado].sprite.name);
					Jugabilidad.botonC.interactable = false;
					General.estaEnCamaraDestruccion = false;
					Jugabilidad.punteroDC.gameObject.SetActive(false);
				}
			}
			// A separate check rather than an else. A slot cleared above now holds the empty
			// sprite, so this only matches when the slot held "Arma Principal", whose bar and
			// count are hidden.
			if (objetosEquipo[armaSeleccionado].sprite.name == "Arma Principal")
			{
				barraDuracionArmaEstatica.gameObject.SetActive(false);
				imagenElementoSeleccionadoEstatico.sprite = General.DameTexturaObjetoSegunNombre("Arma Principal");
				numeroElementosEstatico.gameObject.SetActive(false);
			}
		}
		// Once the equipment timer reaches tiempoRecogerEquipoArmas, the panel plays "Recoger
		// Equipo", timer2 is zeroed and the arrow-press flag is cleared, so this runs once per
		// activation.
		if (activarCronometro && !(cronometro(tiempoRecogerEquipoArmas) < tiempoRecogerEquipoArmas))
		{
			activarCronometro = false;
			timer2 = 0f;
			equipoPersonaje.animation.Play("Recoger Equipo");
			haPulsadoEnFlechaEquipo = false;
		}
		// Thirst drains at 1 point a second while draining is allowed, the bar is above zero and
		// the thirst wait has elapsed. Setting primeraVezSed back to true and estaQuitandoVidaSed
		// to false lets the zero check below fire again the next time the bar empties. The
		// health-loss number is hidden once through primeraVezSalud.
		if (General.puedeQuitarSed && !(barraSedPersonaje.value <= 0f) && !(cronometroSed(tiempoEsperarTenerSed) < tiempoEsperarTenerSed))
		{
			if (primeraVezSalud)
			{
				numeroAumentarQuitarSalud = 0;
				numeroSalud.gameObject.SetActive(false);
				primeraVezSalud = false;
			}
			puedeSeguirQuitandoSalud = true;
			primeraVezSed = true;
			estaQuitandoVidaSed = false;
			numeroAumentarQuitarSed = 1;
			numeroSed.gameObject.SetActive(true);
			numeroSed.text = "-" + numeroAumentarQuitarSed;
			barraSedPersonaje.value -= numeroAumentarQuitarSed * Time.deltaTime;
		}
		// Same scheme as thirst, for hunger at 1 point a second.
		if (General.puedeQuitarHambre && !(barraHambrePersonaje.value <= 0f) && !(cronometroHambre(tiempoEsperarTenerHambre) < tiempoEsperarTenerHambre))
		{
			if (primeraVezSalud)
			{
				numeroAumentarQuitarSalud = 0;
				numeroSalud.gameObject.SetActive(false);
				primeraVezSalud = false;
			}
			puedeSeguirQuitandoSalud = true;
			primeraVezHambre = true;
			estaQuitandoVidaHambre = false;
			numeroAumentarQuitarHambre = 1;
			numeroHambre.gameObject.SetActive(true);
			numeroHambre.text = "-" + numeroAumentarQuitarHambre;
			barraHambrePersonaje.value -= numeroAumentarQuitarHambre * Time.deltaTime;
		}
		// Dry daytime outside water, fire and caves warms 1 point a second up to the maximum. At
		// the maximum, or inside a cave without a fire, the number is only hidden and the value is
		// left alone.
		if (barraTemperaturaPersonaje.value < barraTemperaturaPersonaje.maxValue && !Entorno.lluvia && !Entorno.noche && !agua && !estaEnHoguera && !CollSuelo.estaDentroCueva)
		{
			numeroAumentarQuitarTemperatura = 1;
			numeroTemperatura.color = colorVerde;
			numeroTemperatura.gameObject.SetActive(true);
			numeroTemperatura.text = "+" + numeroAumentarQuitarTemperatura;
			barraTemperaturaPersonaje.value += numeroAumentarQuitarTemperatura * Time.deltaTime;
		}
		else if (barraTemperaturaPersonaje.value == barraTemperaturaPersonaje.maxValue)
		{
			numeroTemperatura.color = colorRojo;
			numeroTemperatura.gameObject.SetActive(false);
		}
		else if (CollSuelo.estaDentroCueva && !estaEnHoguera)
		{
			numeroTemperatura.color = colorRojo;
			numeroTemperatura.gameObject.SetActive(false);
		}
		// Cooling applies in rain, at night or in water, but not at a fire or in a cave. Only the
		// first matching cause counts: water 6 a second, rain 3, night 1. So rain at night cools
		// by 3, and two seconds in water take 12 points.
		if (!(barraTemperaturaPersonaje.value <= 0f) && (Entorno.lluvia || Entorno.noche || agua) && !estaEnHoguera && !CollSuelo.estaDentroCueva)
		{
			if (primeraVezSalud)
			{
				numeroAumentarQuitarSalud = 0;
				numeroSalud.gameObject.SetActive(false);
				primeraVezSalud = false;
			}
			if (agua)
			{
				primeraVezTemperatura = true;
				estaQuitandoVidaTemperatura = false;
				numeroAumentarQuitarTemperatura = 6;
				numeroTemperatura.color = colorRojoEstatico;
				numeroTemperatura.gameObject.SetActive(true);
				numeroTemperatura.text = "-" + numeroAumentarQuitarTemperatura;
				barraTemperaturaPersonaje.value -= numeroAumentarQuitarTemperatura * Time.deltaTime;
			}
			else if (Entorno.lluvia)
			{
				primeraVezTemperatura = true;
				estaQuitandoVidaTemperatura = false;
				numeroAumentarQuitarTemperatura = 3;
				numeroTemperatura.color = colorRojoEstatico;
				numeroTemperatura.gameObject.SetActive(true);
				numeroTemperatura.text = "-" + numeroAumentarQuitarTemperatura;
				barraTemperaturaPersonaje.value -= numeroAumentarQuitarTemperatura * Time.deltaTime;
			}
			else if (Entorno.noche)
			{
				primeraVezTemperatura = true;
				estaQuitandoVidaTemperatura = false;
				numeroAumentarQuitarTemperatura = 1;
				numeroTemperatura.color = colorRojoEstatico;
				numeroTemperatura.gameObject.SetActive(true);
				numeroTemperatura.text = "-" + numeroAumentarQuitarTemperatura;
				barraTemperaturaPersonaje.value -= numeroAumentarQuitarTemperatura * Time.deltaTime;
			}
		}
		else if (barraTemperaturaPersonaje.value < barraTemperaturaPersonaje.maxValue && estaEnHoguera)
		{
			// A fire warms 10 points a second. This branch is reached only when the cooling
			// condition failed, for example because estaEnHoguera is true.
			numeroAumentarQuitarTemperatura = 10;
			numeroTemperatura.color = colorVerde;
			numeroTemperatura.gameObject.SetActive(true);
			numeroTemperatura.text = "+" + numeroAumentarQuitarTemperatura;
			barraTemperaturaPersonaje.value += numeroAumentarQuitarTemperatura * Time.deltaTime;
		}
		else if (barraTemperaturaPersonaje.value == barraTemperaturaPersonaje.maxValue)
		{
			numeroTemperatura.color = colorRojo;
			numeroTemperatura.gameObject.SetActive(false);
		}
		// The first frame a bar sits at zero, its number is hidden and its "taking health" flag is
		// set. The primeraVez flag stops this from repeating until that bar's drain runs again and
		// re-arms it.
		if (barraSedPersonaje.value == 0f || barraHambrePersonaje.value == 0f || barraTemperaturaPersonaje.value == 0f)
		{
			if (barraSedPersonaje.value == 0f && primeraVezSed)
			{
				numeroAumentarQuitarSed = 0;
				numeroSed.gameObject.SetActive(false);
				estaQuitandoVidaSed = true;
				primeraVezSed = false;
			}
			if (barraHambrePersonaje.value == 0f && primeraVezHambre)
			{
				numeroAumentarQuitarHambre = 0;
				numeroHambre.gameObject.SetActive(false);
				estaQuitandoVidaHambre = true;
				primeraVezHambre = false;
			}
			if (barraTemperaturaPersonaje.value == 0f && primeraVezTemperatura)
			{
				numeroAumentarQuitarTemperatura = 0;
				numeroTemperatura.gameObject.SetActive(false);
				estaQuitandoVidaTemperatura = true;
				primeraVezTemperatura = false;
			}
			// Health drops by 3 points a second for each empty bar: 3 for one, 6 for two, 9 for
			// all three. For example, thirst and hunger both empty for half a second take 3
			// points. primeraVezSalud is set so the thirst, hunger and cooling drains above hide
			// the number again once the bars refill.
			if (puedeSeguirQuitandoSalud)
			{
				if (estaQuitandoVidaSed && !estaQuitandoVidaHambre && !estaQuitandoVidaTemperatura)
				{
					primeraVezSalud = true;
					numeroAumentarQuitarSalud = 3;
					numeroSalud.gameObject.SetActive(true);
					numeroSalud.text = "-" + numeroAumentarQuitarSalud;
					barraSaludPersonaje.value -= numeroAumentarQuitarSalud * Time.deltaTime;
				}
				else if (!estaQuitandoVidaSed && estaQuitandoVidaHambre && !estaQuitandoVidaTemperatura)
				{
					primeraVezSalud = true;
					numeroAumentarQuitarSalud = 3;
					numeroSalud.gameObject.SetActive(true);
					numeroSalud.text = "-" + numeroAumentarQuitarSalud;
					barraSaludPersonaje.value -= numeroAumentarQuitarSalud * Time.deltaTime;
				}
				else if (!estaQuitandoVidaSed && !estaQuitandoVidaHambre && estaQuitandoVidaTemperatura)
				{
					primeraVezSalud = true;
					numeroAumentarQuitarSalud = 3;
					numeroSalud.gameObject.SetActive(true);
					numeroSalud.text = "-" + numeroAumentarQuitarSalud;
					barraSaludPersonaje.value -= numeroAumentarQuitarSalud * Time.deltaTime;
				}
				else if (estaQuitandoVidaSed && estaQuitandoVidaHambre && !estaQuitandoVidaTemperatura)
				{
					primeraVezSalud = true;
					numeroAumentarQuitarSalud = 6;
					numeroSalud.gameObject.SetActive(true);
					numeroSalud.text = "-" + numeroAumentarQuitarSalud;
					barraSaludPersonaje.value -= numeroAumentarQuitarSalud * Time.deltaTime;
				}
				else if (!estaQuitandoVidaSed && estaQuitandoVidaHambre && estaQuitandoVidaTemperatura)
				{
					primeraVezSalud = true;
					numeroAumentarQuitarSalud = 6;
					numeroSalud.gameObject.SetActive(true);
					numeroSalud.text = "-" + numeroAumentarQuitarSalud;
					barraSaludPersonaje.value -= numeroAumentarQuitarSalud * Time.deltaTime;
				}
				else if (estaQuitandoVidaSed && !estaQuitandoVidaHambre && estaQuitandoVidaTemperatura)
				{
					primeraVezSalud = true;
					numeroAumentarQuitarSalud = 6;
					numeroSalud.gameObject.SetActive(true);
					numeroSalud.text = "-" + numeroAumentarQuitarSalud;
					barraSaludPersonaje.value -= numeroAumentarQuitarSalud * Time.deltaTime;
				}
				else if (estaQuitandoVidaSed && estaQuitandoVidaHambre && estaQuitandoVidaTemperatura)
				{
					primeraVezSalud = true;
					numeroAumentarQuitarSalud = 9;
					numeroSalud.gameObject.SetActive(true);
					numeroSalud.text = "-" + numeroAumentarQuitarSalud;
					barraSaludPersonaje.value -= numeroAumentarQuitarSalud * Time.deltaTime;
				}
			}
		}
		// Joystick input inside ±0.05 on both axes counts as standing still, which hides the
		// energy number once and drains nothing.
		if (General.puedeQuitarEnergia && !(barraEnergiaPersonaje.value <= 0f))
		{
			if (!(Jugabilidad.joystickHorizontal > 0.05f) && !(Jugabilidad.joystickHorizontal < -0.05f) && !(Jugabilidad.joystickVertical > 0.05f) && !(Jugabilidad.joystickVertical < -0.05f))
			{
				if (primeraVezSinCorrer)
				{
					numeroAumentarQuitarEnergia = 0;
					numeroEnergia.gameObject.SetActive(false);
					primeraVezSinCorrer = false;
				}
			}
			else
			{
				// Moving with energy left lifts the run restriction and re-arms the idle and empty
				// checks.
				restringirCorrer = false;
				primeraVezSinCorrer = true;
				// The animator's "Direction" value picks the drain rate: 0.5 or less costs 1 point
				// a second, and above 0.5 costs 5.
				if (Jugabilidad.animPersonaje.GetFloat("Direction") <= 0.5f)
				{
					numeroAumentarQuitarEnergia = 1;
					numeroEnergia.color = colorRojoEstatico;
					numeroEnergia.gameObject.SetActive(true);
					numeroEnergia.text = "-" + numeroAumentarQuitarEnergia;
					barraEnergiaPersonaje.value -= numeroAumentarQuitarEnergia * Time.deltaTime;
				}
				else if (Jugabilidad.animPersonaje.GetFloat("Direction") > 0.5f)
				{
					numeroAumentarQuitarEnergia = 5;
					numeroEnergia.color = colorRojoEstatico;
					numeroEnergia.gameObject.SetActive(true);
					numeroEnergia.text = "-" + numeroAumentarQuitarEnergia;
					barraEnergiaPersonaje.value -= numeroAumentarQuitarEnergia * Time.deltaTime;
				}
			}
		}
		else if (General.puedeQuitarEnergia && barraEnergiaPersonaje.value == 0f && primeraVezSinCorrer)
		{
			// An empty energy bar blocks running and hides the number. primeraVezSinCorrer makes
			// this happen once until the player moves with energy again.
			numeroAumentarQuitarEnergia = 0;
			numeroEnergia.gameObject.SetActive(false);
			restringirCorrer = true;
			primeraVezSinCorrer = false;
		}
		if (Input.GetKeyDown(KeyCode.P))
		{
			// The P key grants 55 experience through General's coroutine.
			StartCoroutine_Auto(General.SubirExperienciaPersonaje(55));
		}
		// Level-up: the threshold is taken from expTotal, the threshold rises by 100 and the
		// remainder becomes the bar's new value. For example, with a threshold of 100 and an
		// expTotal of 130, the level rises by one, the threshold becomes 200 and the bar shows 30.
		if (barraConocimientoPersonaje.value >= valorMaximoSubirNivel)
		{
			int num = (expTotal = expTotal - valorMaximoSubirNivel);
			valorMaximoSubirNivel += 100;
			barraConocimientoPersonaje.maxValue = valorMaximoSubirNivel;
			Jugabilidad.nivelConocimientoPersonaje++;
			numeroNivelConocimiento.text = string.Empty + Jugabilidad.nivelConocimientoPersonaje;
			barraConocimientoPersonaje.value = num;
		}
	}

	public virtual void Main()
	{
	}
}
