/*
 * Holds game-wide state as static fields that other scripts can read without a reference to this
 * component, and restores part of that state from PlayerPrefs when the scene starts. Awake may
 * start a coroutine for saved breakable elements, allocates two 500-slot identifier tables filled
 * with "Vacio", and sizes static arrays to match the inspector arrays. It then calls the Volcar
 * methods and restores eighteen crafting timers. Start resets several permission flags and
 * publishes the curtain object. The two CargarDatos methods restore one crafting slot of a bench
 * or oven and clear the saved-time flag that Awake checks, so a reloaded timer is not restored
 * twice.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityEngine.UI;
using System;

[Serializable]
public partial class General : MonoBehaviour
{
	public GameObject zombie;
	public AudioClip[] arraySonidosZombies;
	/// <summary>
	/// Static counterpart of arraySonidosZombies. Awake allocates it with the same length, so its
	/// slots hold null until something fills them.
	/// </summary>
	[System.NonSerialized]
	public static AudioClip[] arraySonidosZombiesEstaticos;
	[System.NonSerialized]
	public static float tiempoReaparicionZombie;
	[System.NonSerialized]
	public static bool dameValorEspera;
	[System.NonSerialized]
	public static float valorEsperaReaparicionZombie;
	/// <summary>
	/// Inspector bounds for the zombie respawn wait. Nothing in this code reads them.
	/// </summary>
	public float valorEsperaMinimoReaparicionZombie;
	public float valorEsperaMaximoReaparicionZombie;
	[System.NonSerialized]
	public static bool noPuedeInstanciarZombie;
	public float valorASumarPosicionInsZombie;
	public GameObject cortina;
	[System.NonSerialized]
	public static GameObject cortinaEstatica;
	/// <summary>
	/// Allocated in Awake with 500 slots, each set to the string "Vacio" by
	/// RellenarArraysIdentificadores. It is a fixed-size array and does not grow.
	/// </summary>
	[System.NonSerialized]
	public static string[] arrayIndentificadores;
	[System.NonSerialized]
	public static int contadorIndentificadores;
	/// <summary>
	/// Second 500-slot table, allocated and filled with "Vacio" in the same way as
	/// arrayIndentificadores.
	/// </summary>
	[System.NonSerialized]
	public static string[] arrayIndentificadoresElementosRompibles;
	[System.NonSerialized]
	public static int contadorIndentificadoresElementosRompibles;
	/// <summary>
	/// These three flags start true only through their initializers, which run once per type load.
	/// Awake can only switch them to false, so reloading the scene in the same run leaves them
	/// false here.
	/// </summary>
	[System.NonSerialized]
	public static bool  entraPrimeraVezElementoRompible = true;
	[System.NonSerialized]
	public static bool  entraPrimeraVezPadreElementoRompible = true;
	[System.NonSerialized]
	public static bool  entraPrimeraVezMateriales = true;
	[System.NonSerialized]
	public static bool estaCreandoElemento;
	public Rigidbody[] arrayObjetosDisparo;
	[System.NonSerialized]
	public static Rigidbody[] arrayObjetosDisparoEstaticos;
	public AudioClip[] arraySonidosEfecto;
	[System.NonSerialized]
	public static AudioClip[] arraySonidosEfectoEstaticos;
	public AudioClip[] arraySonidosGolpeElemento;
	[System.NonSerialized]
	public static AudioClip[] arraySonidosGolpeElementoEstaticos;
	public AudioClip[] arraySonidosBotones;
	[System.NonSerialized]
	public static AudioClip[] arraySonidosBotonesEstaticos;
	public AudioClip[] arraySonidosFuriaGolpe;
	[System.NonSerialized]
	public static AudioClip[] arraySonidosFuriaGolpeEstaticos;
	public AudioClip[] arraySonidosEsfuerzoGolpe;
	[System.NonSerialized]
	public static AudioClip[] arraySonidosEsfuerzoGolpeEstaticos;
	public AudioClip[] arraySonidosSalto;
	[System.NonSerialized]
	public static AudioClip[] arraySonidosSaltoEstaticos;
	public AudioClip[] arraySonidosAnimales;
	[System.NonSerialized]
	public static AudioClip[] arraySonidosAnimalesEstaticos;
	public Material[] arrayMaterialAnimales;
	[System.NonSerialized]
	public static Material[] arrayMaterialAnimalesEstaticos;
	public GameObject[] arrayObjetosInstanciasElementosRompibles;
	[System.NonSerialized]
	public static GameObject[] arrayObjetosInstanciasElementosRompiblesEstatico;
	public GameObject[] arrayObjetosInstanciasElementosConstruccion;
	[System.NonSerialized]
	public static GameObject[] arrayObjetosInstanciasElementosConstruccionEstatico;
	public Sprite[] arrayTexturasObjetos;
	[System.NonSerialized]
	public static Sprite[] arrayTexturasObjetosEstatica;
	public Sprite[] arrayTexturasObjetosCraft;
	[System.NonSerialized]
	public static Sprite[] arrayTexturasObjetosCraftEstatica;
	public Sprite[] arrayTexturasObjetosMenus;
	[System.NonSerialized]
	public static Sprite[] arrayTexturasObjetosMenusEstatica;
	public GameObject[] arraySistemasParticulasElementosRompibles;
	[System.NonSerialized]
	public static GameObject[] arraySistemasParticulasElementosRompiblesEstatico;
	public GameObject[] arrayPrefabMateriales;
	[System.NonSerialized]
	public static GameObject[] arrayPrefabMaterialesEstatico;
	public Mesh[] arrayMeshArboles;
	[System.NonSerialized]
	public static Mesh[] arrayMeshArbolesEstatico;
	public Mesh[] arrayMeshElementosConstruccionObjeto;
	[System.NonSerialized]
	public static Mesh[] arrayMeshElementosConstruccionObjetoEstatico;
	public Mesh[] arrayMeshElementosConstruccion;
	[System.NonSerialized]
	public static Mesh[] arrayMeshElementosConstruccionEstatico;
	[System.NonSerialized]
	public static bool cambiarPodefectoValorGolpe;
	/// <summary>
	/// Eighteen crafting timers. The letter is the category and the digit is the slot (0 to 2): A
	/// is Armas, B is ObjetosGenerales, C is HerramientasTrabajo, D is ObjetosAlmacenamiento, E is
	/// Camas and F is ObjetosConstruccion. Awake restores or zeroes each one from PlayerPrefs.
	/// </summary>
	[System.NonSerialized]
	public static float tiempoTranscurridoA0;
	[System.NonSerialized]
	public static float tiempoTranscurridoA1;
	[System.NonSerialized]
	public static float tiempoTranscurridoA2;
	[System.NonSerialized]
	public static float tiempoTranscurridoB0;
	[System.NonSerialized]
	public static float tiempoTranscurridoB1;
	[System.NonSerialized]
	public static float tiempoTranscurridoB2;
	[System.NonSerialized]
	public static float tiempoTranscurridoC0;
	[System.NonSerialized]
	public static float tiempoTranscurridoC1;
	[System.NonSerialized]
	public static float tiempoTranscurridoC2;
	[System.NonSerialized]
	public static float tiempoTranscurridoD0;
	[System.NonSerialized]
	public static float tiempoTranscurridoD1;
	[System.NonSerialized]
	public static float tiempoTranscurridoD2;
	[System.NonSerialized]
	public static float tiempoTranscurridoE0;
	[System.NonSerialized]
	public static float tiempoTranscurridoE1;
	[System.NonSerialized]
	public static float tiempoTranscurridoE2;
	[System.NonSerialized]
	public static float tiempoTranscurridoF0;
	[System.NonSerialized]
	public static float tiempoTranscurridoF1;
	[System.NonSerialized]
	public static float tiempoTranscurridoF2;
	[System.NonSerialized]
	public static int numeroElementosAPonerEnEquipo;
	[System.NonSerialized]
	public static int diferenciaAPonerEnElSegundoElemento;
	[System.NonSerialized]
	public static int numeroElementoACoger;
	[System.NonSerialized]
	public static bool comprobarMas;
	[System.NonSerialized]
	public static string nombreElementoGuardado;
	[System.NonSerialized]
	public static int contadorElementosRompible;
	[System.NonSerialized]
	public static GuardarElementoRompible scriptElementoRompible;
	[System.NonSerialized]
	public static bool puederCargarElementosRompibles;
	[System.NonSerialized]
	public static bool estaDentroAlgunElemento;
	[System.NonSerialized]
	public static bool estaDentroAlgunElementoRompible;
	[System.NonSerialized]
	public static bool estaDentroAlgunElementoAgua;
	[System.NonSerialized]
	public static bool estaDentroAlgunColiiderElementoConstruccionO;
	[System.NonSerialized]
	public static bool estaDentroPozo;
	[System.NonSerialized]
	public static bool chocaConOtroObjeto;
	[System.NonSerialized]
	public static bool estaEnAire;
	[System.NonSerialized]
	public static bool chocaConPersonaje;
	[System.NonSerialized]
	public static bool estaEnPendiente;
	[System.NonSerialized]
	public static bool estafueraDistancia;
	[System.NonSerialized]
	public static bool estaPosicionado;
	[System.NonSerialized]
	public static bool estaEnCamaraDestruccion;
	[System.NonSerialized]
	public static bool estaEnCamaraConstruccionO;
	[System.NonSerialized]
	public static bool estaEnCamaraConstruccionC;
	[System.NonSerialized]
	public static bool estaEnCamaraArco;
	[System.NonSerialized]
	public static bool estaEnCamaraPaloCaza;
	[System.NonSerialized]
	public static bool estaEnCamaraBallesta;
	[System.NonSerialized]
	public static bool estaEnCamaraCerbatana;
	[System.NonSerialized]
	public static float segundosHogueraAnimacionEntornoTotal;
	[System.NonSerialized]
	public static bool puedeCargarDatos;
	/// <summary>
	/// Inspector object that Awake hides and publishes through autoGuardadoEstatico, so static code
	/// can show it later.
	/// </summary>
	public GameObject autoGuardado;
	[System.NonSerialized]
	public static GameObject autoGuardadoEstatico;
	[System.NonSerialized]
	public static bool grupoVidaElementoDesplegado;
	public string nombreMesh;
	[System.NonSerialized]
	public static bool noPuedeChocar;
	[System.NonSerialized]
	public static bool noPuedeChocarPlanta;
	[System.NonSerialized]
	public static bool empiezaADormir;
	[System.NonSerialized]
	public static bool puedeQuitarEnergia;
	[System.NonSerialized]
	public static bool puedeQuitarHambre;
	[System.NonSerialized]
	public static bool puedeQuitarSed;
	[System.NonSerialized]
	public static bool puedeChequearTienePlanta;
	[System.NonSerialized]
	public static bool estaCompletamenteLLenoElElemento;
	public Material materialElementosConstruccion;
	public Material materialNoNameElelemntosConstruccion;
	[System.NonSerialized]
	public static bool primeraVezInstanciaZombie;
	[System.NonSerialized]
	public static bool puedeInstanciarZombie;
	[System.NonSerialized]
	public static bool primeraVezCambiarArma;
	[System.NonSerialized]
	public static bool primeraVezRestaBlecerGolpes;
	public Transform[] trans;
	public GameObject cube;
	public int cont;
	[System.NonSerialized]
	public static bool estaEnMenu;

	/// <summary>
	/// Runs before Start. It restores saved flags, builds the identifier tables, sizes the static
	/// arrays and restores the crafting timers. An inspector array or autoGuardado left unassigned
	/// makes the matching line throw and stops the rest of Awake.
	/// </summary>
	public virtual void Awake()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run skips this block and the
		// first-time flags keep their current values.
		if (PlayerPrefs.GetInt("HaGuardoElementosRompibles") == 1)
		{
			entraPrimeraVezElementoRompible = false;
			entraPrimeraVezPadreElementoRompible = false;
			entraPrimeraVezMateriales = false;
			estaCreandoElemento = false;
			puederCargarElementosRompibles = true;
			StartCoroutine(DestruirElementosRompibleNoInstanciados());
		}
		// Both tables must be allocated before RellenarArraysIdentificadores runs, because it
		// walks their lengths.
		arrayIndentificadores = new string[500];
		arrayIndentificadoresElementosRompibles = new string[500];
		RellenarArraysIdentificadores();
		// Each static array gets the length of its inspector array but is only allocated here, not
		// filled. The Volcar calls below run after all allocations, so they see arrays of the
		// right size.
		arraySonidosAnimalesEstaticos = new AudioClip[arraySonidosAnimales.Length];
		arrayMaterialAnimalesEstaticos = new Material[arrayMaterialAnimales.Length];
		arraySonidosEsfuerzoGolpeEstaticos = new AudioClip[arraySonidosEsfuerzoGolpe.Length];
		arraySonidosFuriaGolpeEstaticos = new AudioClip[arraySonidosFuriaGolpe.Length];
		arraySonidosBotonesEstaticos = new AudioClip[arraySonidosBotones.Length];
		arrayObjetosDisparoEstaticos = new Rigidbody[arrayObjetosDisparo.Length];
		arraySonidosEfectoEstaticos = new AudioClip[arraySonidosEfecto.Length];
		arraySonidosGolpeElementoEstaticos = new AudioClip[arraySonidosGolpeElemento.Length];
		arraySonidosZombiesEstaticos = new AudioClip[arraySonidosZombies.Length];
		arraySonidosSaltoEstaticos = new AudioClip[arraySonidosSalto.Length];
		arrayTexturasObjetosEstatica = new Sprite[arrayTexturasObjetos.Length];
		arrayTexturasObjetosCraftEstatica = new Sprite[arrayTexturasObjetosCraft.Length];
		arrayTexturasObjetosMenusEstatica = new Sprite[arrayTexturasObjetosMenus.Length];
		arraySistemasParticulasElementosRompiblesEstatico = new GameObject[arraySistemasParticulasElementosRompibles.Length];
		arrayPrefabMaterialesEstatico = new GameObject[arrayPrefabMateriales.Length];
		arrayMeshArbolesEstatico = new Mesh[arrayMeshArboles.Length];
		arrayMeshElementosConstruccionObjetoEstatico = new Mesh[arrayMeshElementosConstruccionObjeto.Length];
		arrayMeshElementosConstruccionEstatico = new Mesh[arrayMeshElementosConstruccion.Length];
		arrayObjetosInstanciasElementosRompiblesEstatico = new GameObject[arrayObjetosInstanciasElementosRompibles.Length];
		arrayObjetosInstanciasElementosConstruccionEstatico = new GameObject[arrayObjetosInstanciasElementosConstruccion.Length];
		VolcarArrayarrayMeshElementosConstruccionObjetoToArrayarrayMeshElementosConstruccionObjetoEstatico();
		VolcarArrayarrayMeshElementosConstruccionToArrayarrayMeshElementosConstruccionEstatico();
		VolcarArrayMeshMaterialesToArrayMeshMaterialesEstatico();
		VolcarArrayPrefabMaterialesToArrayPrefabMaterialesEstatico();
		VolcarArraySistemaParticulasToArraySistemaParticulasEstatico();
		VolcarArrayTexturasObjetosToArrayTexturasElmentos();
		VolcarArrayObjetosInstanciasToArrayObjetosIntanciasEstatico();
		// Hides the object at startup, then stores the same reference statically for code that has
		// no access to this instance.
		autoGuardado.SetActive(false);
		autoGuardadoEstatico = autoGuardado;
		// Each timer block follows one pattern. If the flag "HaGuardadoTiempo" + category + slot
		// is 1, the float "tiempoElementoCrafteando" + category + slot is loaded; otherwise the
		// timer is set to 0. For example, a stored HaGuardadoTiempoArmas1 = 1 with 42.5 saved
		// loads 42.5 into tiempoTranscurridoA1.
		if (PlayerPrefs.GetInt("HaGuardadoTiempoHerramientasTrabajo0") == 1)
		{
			tiempoTranscurridoC0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoHerramientasTrabajo0");
		}
		else
		{
			tiempoTranscurridoC0 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoHerramientasTrabajo1") == 1)
		{
			tiempoTranscurridoC1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoHerramientasTrabajo1");
		}
		else
		{
			tiempoTranscurridoC1 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoHerramientasTrabajo2") == 1)
		{
			tiempoTranscurridoC2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoHerramientasTrabajo2");
		}
		else
		{
			tiempoTranscurridoC2 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoArmas0") == 1)
		{
			tiempoTranscurridoA0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoArmas0");
		}
		else
		{
			tiempoTranscurridoA0 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoArmas1") == 1)
		{
			tiempoTranscurridoA1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoArmas1");
		}
		else
		{
			tiempoTranscurridoA1 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoArmas2") == 1)
		{
			tiempoTranscurridoA2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoArmas2");
		}
		else
		{
			tiempoTranscurridoA2 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosAlmacenamiento0") == 1)
		{
			tiempoTranscurridoD0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosAlmacenamiento0");
		}
		else
		{
			tiempoTranscurridoD0 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosAlmacenamiento1") == 1)
		{
			tiempoTranscurridoD1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosAlmacenamiento1");
		}
		else
		{
			tiempoTranscurridoD1 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosAlmacenamiento2") == 1)
		{
			tiempoTranscurridoD2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosAlmacenamiento2");
		}
		else
		{
			tiempoTranscurridoD2 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoCamas0") == 1)
		{
			tiempoTranscurridoE0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoCamas0");
		}
		else
		{
			tiempoTranscurridoE0 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoCamas1") == 1)
		{
			tiempoTranscurridoE1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoCamas1");
		}
		else
		{
			tiempoTranscurridoE1 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoCamas2") == 1)
		{
			tiempoTranscurridoE2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoCamas2");
		}
		else
		{
			tiempoTranscurridoE2 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosConstruccion0") == 1)
		{
			tiempoTranscurridoF0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosConstruccion0");
		}
		else
		{
			tiempoTranscurridoF0 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosConstruccion1") == 1)
		{
			tiempoTranscurridoF1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosConstruccion1");
		}
		else
		{
			tiempoTranscurridoF1 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosConstruccion2") == 1)
		{
			tiempoTranscurridoF2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosConstruccion2");
		}
		else
		{
			tiempoTranscurridoF2 = 0;
		}
		// The B timers use ObjetosGenerales keys, even though they appear last in this sequence.
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosGenerales0") == 1)
		{
			tiempoTranscurridoB0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosGenerales0");
		}
		else
		{
			tiempoTranscurridoB0 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosGenerales1") == 1)
		{
			tiempoTranscurridoB1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosGenerales1");
		}
		else
		{
			tiempoTranscurridoB1 = 0;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosGenerales2") == 1)
		{
			tiempoTranscurridoB2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosGenerales2");
		}
		else
		{
			tiempoTranscurridoB2 = 0;
		}
	}

	/// <summary>
	/// Unity calls Start after the Awake calls of the objects loaded with the scene, so these
	/// static flags are reset to true each time a General component starts.
	/// </summary>
	public virtual void Start()
	{
		puedeQuitarEnergia = true;
		puedeQuitarHambre = true;
		puedeQuitarSed = true;
		primeraVezInstanciaZombie = true;
		puedeInstanciarZombie = true;
		primeraVezCambiarArma = true;
		dameValorEspera = true;
		cortinaEstatica = cortina;
		// puedeCargarDatos is only ever set true here. If a save is absent, it keeps whatever
		// value it already held as a static.
		if (PlayerPrefs.GetInt("HaGuardoPartida") == 1)
		{
			puedeCargarDatos = true;
		}
	}

	/// <summary>
	/// Writes "Vacio" into every slot of both identifier tables. It needs both arrays already
	/// allocated, otherwise it throws on the null array.
	/// </summary>
	public virtual void RellenarArraysIdentificadores()
	{
		for (int i = 0; i < arrayIndentificadores.Length; i++)
		{
			arrayIndentificadores[i] = "Vacio";
		}
		for (int i = 0; i < arrayIndentificadoresElementosRompibles.Length; i++)
		{
			arrayIndentificadoresElementosRompibles[i] = "Vacio";
		}
	}

	/// <summary>
	/// Builds a string from the characters of cadena that DimeSiEsNumero accepts, keeping their
	/// order. For example, "Hacha12b3" gives "123" and "abc" gives an empty string. A null cadena
	/// throws at ToCharArray. The result is text, so callers that parse it must handle the empty
	/// case.
	/// </summary>
	public static string DameNumeroDeDigitosCadena(string cadena)
	{
		string numeros = string.Empty;
		string estaLetra;
		foreach (var letraC in cadena.ToCharArray())
		{
			// Each char becomes a one-character string so that it can go through int.TryParse.
			estaLetra = string.Empty + (char)letraC;
			if (DimeSiEsNumero(estaLetra) == true)
			{
				numeros += estaLetra;
			}
		}
		return numeros;
	}
	/// <summary>
	/// Returns true when the whole string parses as an Int32. "7" and "12" pass. "a", null and a
	/// value beyond Int32 such as "99999999999" return false.
	/// </summary>
	public static bool DimeSiEsNumero(string letra)
	{
		int val;
		bool devolver;
		if (int.TryParse(letra, out val) == true)
		{
			devolver = true;
		}
		else
		{
			devolver = false;
		}
		return devolver;
	}

	/// <summary>
	/// Restores one slot of an AdvancedCraft bench. Each key is the field name, then
	/// nombreBancoTrabajo, then numeroElemento. For example, bench "Armas" and slot 1 read
	/// "tiempoElementoCrafteandoArmas1", which is the same key Awake uses for tiempoTranscurridoA1.
	/// numeroElemento must be a valid index into each of the script's arrays.
	/// </summary>
	public virtual void CargarDatosAdvancedCraft(AdvancedCraft script, string nombreBancoTrabajo, int numeroElemento)
	{
		script.nombreElementoCrafteando[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteando" + nombreBancoTrabajo + numeroElemento);
		script.tiempoElementoCrafteando[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteando" + nombreBancoTrabajo + numeroElemento);
		script.estaCrafteandoElemento[numeroElemento] = gestionarPartida.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElemento" + nombreBancoTrabajo + numeroElemento));
		script.pestanaDelElementoCrafteandose[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandose" + nombreBancoTrabajo + numeroElemento);
		script.poscicionElementoCrafteandose[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandose" + nombreBancoTrabajo + numeroElemento);
		script.nombreTexturaCogerElementoCreado[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreado" + nombreBancoTrabajo + numeroElemento);
		// This counter is keyed by bench only, with no slot, so restoring several slots writes the
		// same value again each time.
		script.contNumeroElementosCraftenado = PlayerPrefs.GetInt("contNumeroElementosCraftenado" + nombreBancoTrabajo);
		// Clears the flag Awake checks. After this, the next Awake sets the matching
		// tiempoTranscurrido timer to 0 instead of loading the saved time again.
		PlayerPrefs.SetInt("HaGuardadoTiempo" + nombreBancoTrabajo + numeroElemento, 0);
	}

	/// <summary>
	/// Does the same as CargarDatosAdvancedCraft for a Horno. It also restores
	/// numeroElementoAFabricar and flechasDesactivadas, and uses the same key scheme with
	/// nombreHorno.
	/// </summary>
	public virtual void CargarDatosHorno(Horno script, string nombreHorno, int numeroElemento)
	{
		script.nombreElementoCrafteando[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteando" + nombreHorno + numeroElemento);
		script.tiempoElementoCrafteando[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteando" + nombreHorno + numeroElemento);
		script.estaCrafteandoElemento[numeroElemento] = gestionarPartida.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElemento" + nombreHorno + numeroElemento));
		script.pestanaDelElementoCrafteandose[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandose" + nombreHorno + numeroElemento);
		script.poscicionElementoCrafteandose[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandose" + nombreHorno + numeroElemento);
		script.numeroElementoAFabricar[numeroElemento] = PlayerPrefs.GetInt("numeroElementoAFabricar" + nombreHorno + numeroElemento);
		script.nombreTexturaCogerElementoCreado[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreado" + nombreHorno + numeroElemento);
		// The saved value is a string. It passes through
		// gestionarPartida.ConvertirStringToBoolean, like estaCrafteandoElemento above.
		script.flechasDesactivadas[numeroElemento] = gestionarPartida.ConvertirStringToBoolean(PlayerPrefs.GetString("flechasDesactivadas" + nombreHorno + numeroElemento));
		script.contNumeroElementosCraftenado = PlayerPrefs.GetInt("contNumeroElementosCraftenado" + nombreHorno);
		// Clears the saved-time flag for this oven slot, as in CargarDatosAdvancedCraft, so the
		// saved time is not applied a second time.
		PlayerPrefs.SetInt("HaGuardadoTiempo" + nombreHorno + numeroElemento, 0);
	}
}
