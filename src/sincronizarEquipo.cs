using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public partial class sincronizarEquipo : MonoBehaviour {

	//NIVEL PERSONAJE
	static public int valorMaximoSubirNivel=100;

    

    /*Si dos personajes se equipan el mismo arma y a disparar a la vez, utilizariamos la clase instanciable.
     * 
	mientras que el resto de clases, valor, objetos, suelen utilizar la static, porque la crea para
	reutilizar a lo largo del proyecto, es decir,para sacar el mínimo provecho y solo tenerla localizada en un sitio
	
	-Para ello tambien hay que estar atento al orden de ejecucion, por esto se ha hecho un archivo llamado 
	ordenEjecuciaon.js.
	El problema reside en los awake y los start. Si el awake de una clase que hemos creado como static no se inicia antes
	que otro awake de otra clase, puede pasar que la que creamos tenga sus variables estático a null, y daria error 
	de puntero null
	-Esta costumbre de usar clases static, sería reutilizable para hacer pruebas de las variables, y borrar esa clase, mientras
	que con un objecto, habria que andarse un buen rato para eliminar su codigo y no provocar errores.
	*/


	//----------------------------------------
	//CONTROLAR TODOS LOS ARMAS
	//----------------------------------------
	static public GameObject flecha;

/// <summary>
/// Weapon prefabs assigned in the inspector; armasEstatica is the shared copy other scripts read.
/// </summary>
public	GameObject[] armas;
		static public GameObject[] armasEstatica;
		/// <summary>
		/// The weapon currently held, shared by every script that reads sincronizarEquipo.arma.
		/// </summary>
		static public GameObject arma; //arma que va a usar el personaje
		public int vidaMaximaArmaSeleccionada;
    //Elementos auxiliares para el arco
	static public GameObject flechaArco;
	static public GameObject cuerda;
	static public GameObject juntaCuerda;
	public GameObject flechaOrientacion;
	public GameObject sonidoCambio;
	
	public Slider paco;//----------------------------------
	
	//---------------------------------------
	//subir y manipular vida del personaje
	//---------------------------------------
	public float vidaMaximaPersonaje; //vida imagen azul personaje
	
	//-----------------------------------------
	//-----------------------------------------
	//Equipo y vida de los objetos de equipo
	//-----------------------------------------
	//-----------------------------------------
	
	
	static public int[] vidaElementosEquipo;
	/// <summary>
	/// Parallel to vidaElementosEquipo and nombreAlmacen: the same index refers to the same bag
	/// slot in each array.
	/// </summary>
	static public int[] contadoresObjetosColectables;
	public Sprite vacio;
	public Sprite texturaArmaPrincipal;
	public Image barraDuracionArma;			//Barra durabilidad arma
	static public Image barraDuracionArmaEstatica;
	public Image imagenElementoSeleccionado;
	static public Image imagenElementoSeleccionadoEstatico;
	public Text numeroElementos;
	static public Text numeroElementosEstatico;
	public int valorBarraDuracionVidaPersonaje;
	public int valorBarraDuracionArma;
	public int valorBarraExp;
	public Button botonCambioArmas;
	
	//Subir de nivel el personaje
	static public Text numeroExperiencia;
	static public Text numeroActualExperiencia;//se usa en otro script "cronometroSalirseDelMapa(trampolin)"
	public Text nivelJugador;
	static public int cont;//variable para incrementar nivel
	static public int expRecogida;
	/// <summary>
	/// Current character level; valorMaximoSubirNivel is the experience needed per level.
	/// </summary>
	public static int valorNivelPersonaje;
	static public int expTotal;//es static ya que coge el valor de la experincia total de la barra
	//---------------------------------------
	//Fin subir y manipular vida personaje
	//---------------------------------------
	//Personaje seleccionado en el menu de inicio
	public int personajeSeleccinado;
	
	//Cronometro para el equipo de armas cuando lo sacas,dependiendo del terreno
	public float timer;
	
	//SONIDOS-----
	public float tiempo;//snda en vez de tocar un solo snd, tocar varios
	public bool ponerArmaInicial;
	public bool primeraVez;



    /*
	Cuando tengamos un arma equipada, comprobamos si la textura del ultimo elemento de equipo
	esta vacio. Si el arma es una arma principal (esArmaPrincipal) cambiamos la textura del ultimo elemento de 
	equipo por la primera textura
	(son las armas de la billetera y la de las dos manos)
	*/
	public bool esArmaPrincipal;
	
	/*
	Para que solo gaste la barra de duracion del arma en un dano, que solo haga un solo daño 
	*/
	public bool hatocadoEnArma;
	
	
	public bool asignarArmas;
	
	/*
	Solamente una vez que lea si llevo un arma en el personaje.
	(se implementa el numero en "asignarArma", metiendolo en el primer parentesis donde
	pone deltatime).
	*/
	public int aux;
	/// <summary>
	/// Static, so its value lasts across scene reloads until something sets it again.
	/// </summary>
	static public int aux2;
	
	//numero maximo que coge armas
	//pero y si llevo un arma en la mano izquierda y otra en la derecha?
	//pues poner en el otro script un numero maximo de manos en las que
	//se admite que lleve las armas
	//por cada mano hay 4, estan todas en fila.
	static public int numeroMaximoArmas;
	/// <summary>
	/// Inspector value for how many weapons the bag holds; numeroMaximoArmas is the shared value
	/// other scripts read.
	/// </summary>
	public int valorNumeroMaximoArmasBolsa;
	
	//array de slots
	static public Image[] slotEquipo;
	//array de slots cuando el personaje mira la bolsa
	static public Image[] objetosEquipo;
	//el nombre con que los elementos se guardan en el almacen
	static public string[] nombreAlmacen;
	
	//array de Vida en Bolsa
	static public Image[] vidaMenuArmas;
	static public Text[]  numeroObjetosColectables;
	
	
	
	//script "controlArmas"
	static public bool objetoSeleccionado;
	
	//---------------------------------------------
	//Mover posicion de la bolsa para enseñar armas
	//---------------------------------------------
	static public RectTransform bolsaArmas;
	public float velocidadPosicion;
	
	public Sprite texturaVacia;//cuando no hay texturas
	//----
	//Al pulsar un arma, se va al script "controlArmas" y esta variable cambia
	//a true, y volverá a cambiar cuando se active el objeto pulsado
	//lo he cambiado a static para que no salte un error, ¿porque?
	//porque la programacion en c#,y los archivos estan mas dispersos, hay que recargar
	//los static, y por eso la de controlar las armas funcione, ya que no carga su parte.
	//----
	static public bool permitirPulsarArmasBolsa;
	
	//Arma seleccionado
	static public int armaSeleccionado;
	
	
	
	
	
	static public Transform transformArmasManoDerecha;
	static public Transform transformArmasManoIzquierda;
	static public Transform transformPuntoFlechaArco;
	static public Transform transformPuntoFlechaBallesta;
	//---------------------
	//----------------------------------------------------
	//---------------------------------------------------
	//material del arma
	//centramos el arma y comprabamos si decia que tenia colocado el material invisible, pues 
	//lo ponemos en opaco y lo ponemos mientras que lo seleccionamos
	//Pero para cambiar entre las armas y borrar las anteriores, se guarda y se comprueba si es la misma, asi no se
	//la borramos, solo la pasamos a material opaco, y si cambiamos de arma, le paso el material invisible a la  
	//del arma anterior, y la busco y se lo meto
	//----------------------------------------------------
	static public string nombreArmaAnterior;
	/// <summary>
	/// Kept together with nombreArmaAnterior so a weapon change can restore the previous weapon's
	/// material.
	/// </summary>
	static public GameObject armaAnterior;
	
	//-----
	//Variable de estado del menu de las armas,se le pasa a varios scriptless para far facilidades
	//-----
	static public bool haPulsadoEnFlechaEquipo;

	
	//---------------------------
	//SONIDO, cambiar equipo armas
	//---------------------------
public GameObject equipoPersonaje;
		public AudioClip sonidoDesequiparArma;
		public AudioClip sonidoEquiparArma;
		static public AudioClip sonidoEquiparArmaEstatico;
	public AudioClip sonidoEquiparObjetoConstruccion;
	static public AudioClip sonidoEquiparObjetoConstruccionEstatico;
	//la baso en cuanto toque en el siguiente arma del equipo
	
	 //objeto auxiliar donde meter de nuevo la referencia el elemento que esta en
	 //la(s) mano(s).Para asignarlo con la constante @sonidoEquiparArmaEstatico
	static public GameObject sonidoArma;

       
        /*
		IMPORTANTE----->
        SIEMPRE es mejor utilizar variables static cuando se quiere usar desde varios scripts,
        ya que la declarando yendo al script con el gameobject instanciamos para luego utilizar un object.
        para poder acceder bien a la propiedad, hay que usar el componente del prefab, si te metes tienes
        la posibilidad de resolver,y el acceso que daría si solo metes el nombre de propiedad sin prefab.
        NO SE raro, si añades el prefab, desde ese objeto tira al siguiente objeto
        nombreScript.propiedad(ok), de la otro forma(nombreObjetoPrefab.nombreScript.propiedadobject)
        te da el error de acceder
        antes de tener definido los getcomponent de otros sciptlees, o al refresfar da error porque durante la
        inicalizacion no encuentra el componente si no definen despues las variables getcomponent que buscan el
        objeto(prefab) con el script y la variable static(que hace la busqueda de lo que quiero buscar+su script+variable)
        
		---->FIN IMPORTANTE.
        */
	

	//----------------------------------------------
	//CRONO-METRO--------
	//-----------
	static public bool activarCronometro;

    
        /// <summary>
        /// Seconds the equipment panel stays open before it is put away.
        /// </summary>
        public float tiempoRecogerEquipoArmas;
        static public float timer2;
        

	//Guardar los nombres de los elementos del equipo
	static public string[] elementosEquipoGuardados;


	
	

	/*--------------------------------*/
	/*--------------------------------*/
	//--HA PASADO DE SCRIPT A OTRO--
	//script--Jugador/Scripts/Hacer-daño5
	/*--------------------------------*/
	/*--------------------------------*/
	//barra del personaje
	static public Slider barraSaludPersonaje;
	//numero de la vida del personaje en la cara
	static public Text numeroSalud;
	//cantidad a aumentar y bajar la salud
	static public int numeroAumentarQuitarSalud;
	

	/*--------------------------------*/
	/*--------------------------------*/
	//--HA PASADO DE SCRIPT A OTRO--
	//script--Jugador/Scripts/Mostrar-salud-personaje.js
	/*--------------------------------*/
	/*--------------------------------*/
	static public bool primeraVezSalud;
	/// <summary>
	/// Gate that stops health loss from being applied again while one loss is already running.
	/// </summary>
	static public bool puedeSeguirQuitandoSalud;

	/*--------------------------------*/
	/*--------------------------------*/
	//--HA PASADO DE SCRIPT A OTRO--
	//script--Jugador/Scripts/mostrar-energia-personaje.js
	/*--------------------------------*/
	/*--------------------------------*/
	//barra del personaje--para el script de hacer daño
	static public Slider barraEnergiaPersonaje;
	//numero de la vida del personaje en la cara--para el script de hacer daño
	static public Text numeroEnergia;
	//cantidad a aumentar y bajar la salud--para el script de hacer daño
	static public int numeroAumentarQuitarEnergia;
	static public bool restringirCorrer;
	static public bool primeraVezSinCorrer;

	/*--------------------------------*/
	/*--------------------------------*/
	//--HA PASADO DE SCRIPT A OTRO--
	//script--Jugador/Scripts/Mostrar-hambre-personaje.js
	/*--------------------------------*/
	/*--------------------------------*/

	//barra del personaje
	static public Slider barraHambrePersonaje;
	//numero de la vida del personaje en la cara
	static public Text numeroHambre;
	//cantidad a aumentar y bajar la salud
	static public int numeroAumentarQuitarHambre;
	
	//si es el primer texto de hambre que aparece(para crear la corrutina)
	static public bool primeraVezHambre;
	
	//comprueba si se le esta quitando vida por hambre al personaje
	static public bool estaQuitandoVidaHambre;
	
	
	//crono de 2 segundos para bajar y subir vida de hambre
	static public float timerHambre;
	 /// <summary>
	 /// Seconds passed to cronometroHambre before hunger starts to act.
	 /// </summary>
	 public float tiempoEsperarTenerHambre;
	
	/*--------------------------------*/
	/*--------------------------------*/
	//--HA PASADO DE SCRIPT A OTRO--
	//script--Jugador/Scripts/Mostrar-sed-personaje.js
	/*--------------------------------*/
	/*--------------------------------*/
	//barra del personaje
	static public Slider barraSedPersonaje;
	//numero de la vida del personaje en la cara
	static public Text numeroSed;
	//cantidad a aumentar y bajar la salud
	static public int numeroAumentarQuitarSed;
	
	//si es el primer texto de hambre que aparece(para crear la corrutina)
	static public bool primeraVezSed;
	
	
	//comprueba si se le esta quitando vida por hambre al personaje
	static public bool estaQuitandoVidaSed;
	
	//crono de 2 segundos para bajar y subir vida de hambre
	static public float timerSed;
	 /// <summary>
	 /// Seconds passed to cronometroSed before thirst starts to act.
	 /// </summary>
	 public float tiempoEsperarTenerSed;

	/*--------------------------------*/
	/*--------------------------------*/
	//--HA PASADO DE SCRIPT A OTRO--
	//script--Jugador/Scripts/Mostrar-temperatura-personaje.js
	/*--------------------------------*/
	/*--------------------------------*/
	//barra del personaje
	static public Slider barraTemperaturaPersonaje;
	//numero de la vida del personaje en la cara
	static public Text numeroTemperatura;
	//cantidad a aumentar y bajar la salud
	static public int numeroAumentarQuitarTemperatura;
	
	//si es el primer texto de hambre que aparece(para crear la corrutina)
	static public bool primeraVezTemperatura;
	
	
	//comprueba si se le esta quitando vida por hambre al personaje
	static public bool estaQuitandoVidaTemperatura;
	
	/// <summary>
	/// Set while the player stands by a campfire, which the temperature logic reads.
	/// </summary>
	static public bool estaEnHoguera;

	/*--------------------------------*/
	/*--------------------------------*/
	//--HA PASADO DE SCRIPT A OTRO--
	//script--Jugador/Scripts/Mostrar-conocimiento-personaje.js
	/*--------------------------------*/
	/*--------------------------------*/
	//barra del personaje
	static public Slider barraConocimientoPersonaje;
	//numero de la vida del personaje en la cara
	static public Text numeroConocimiento;
	//cantidad a aumentar y bajar la salud
	static public int numeroAumentarQuitarConocimiento;
	//numero del nivel de la barraConocimiento
	static public Text numeroNivelConocimiento;
	
	//bool que comprueba si es la primera vez que aparece algun texto en el conocimiento
	static public bool primeraVezConocimiento;
	
	/*--------------------------------*/
	/*--------------------------------*/
	//--HA PASADO DE SCRIPT A OTRO--
	//script--scripTexturaSuelo
	/*--------------------------------*/
	/*--------------------------------*/
	static public bool agua;
	/// <summary>
	/// Ground flags set from the terrain texture under the player.
	/// </summary>
	static public bool fuego;


    
    //----------------------------------------
    //CAMBIAR EL COLOR DE LA BARRA DE DURACION
    //----------------------------------------
    public Color colorRojo;
    public Color colorVerde;
	/// <summary>
	/// Static copies of the inspector colours, so other scripts can colour the durability bar.
	/// </summary>
	static public Color colorRojoEstatico;
	static public Color colorVerdeEstatico;
	
	//----
	//Mover objetos a eliminar
	//----
	static public int posicionArrayElementoDrag;
	static public int vidaElementoDrag;
	static public string nombreAlmacenDrag;
	static public int contadorColectableDrag;
	static public string tipoElementoDrag;
	static public string tagElementoDrag;

	
	/// <summary>
	/// Gates that keep a select and a drop from being handled in the same gesture.
	/// </summary>
	static public bool puedeSeleccionarElemento;
	static public bool puedeHacerDrop;
	
	//---
	//Mover objetos a otros jugadores
	//---
	static public Sprite imagenAnteriorAEliminar;
	
	//---
	//Cambiar objetos de sitio
	//---
	static public string desdeDondeArratraParaEliminar;
	
	
	//----
	//Desactivar particulas de la antorcha al sacarla de la boslsa
	//----
	static public GameObject hijoAntorcha;
	/// <summary>
	/// Shared stopwatch on the static timer2: adds one frame's deltaTime per call and returns the
	/// accumulated time once it reaches segundosEspera, otherwise 0. It never resets timer2 itself,
	/// so once past the threshold every later call returns a nonzero value until a caller sets
	/// timer2 back to 0. Example: at 60 fps with segundosEspera=2, about 120 calls return 0, then
	/// each call returns roughly 2.0, 2.016 and so on.
	/// </summary>
	virtual public float cronometro(float segundosEspera)
	{
		// Must be called once per frame for the count to be in seconds; calling it twice in one
		// Update doubles the rate.
		timer2+=Time.deltaTime;
        
			if (timer2 >= segundosEspera)
			{
			return timer2;
			}
			else
			{
				// Zero means "not yet", so a caller cannot tell a zero wait from a pending one;
				// with segundosEspera<=0 the first call already returns the elapsed time.
				return 0;
			}


	}
	
	//---
	virtual public float cronometroSed(float segundosEspera)
	{
	
		timerSed+=Time.deltaTime;
				
		if (timerSed >= segundosEspera)
		{
			return timerSed;
		}
		else
		{
			return 0;
		}
	}
	//---
	
		virtual public float cronometroHambre(float segundosEspera)
	{
		timerHambre+=Time.deltaTime;
				
		if (timerHambre >= segundosEspera)
		{
			return timerHambre;
		}
		else
		{
			return 0;
		}
	}
	
//---
	virtual public void HaPulsadoEnFlechaEquipoArmas()
	{
		// Flag read by other scripts to know the panel is open; this method only sets it, it never
		// clears it.
		haPulsadoEnFlechaEquipo=true;
		activarCronometro=true;
		equipoPersonaje.GetComponent<Animation>().Play("Desplegar Equipo");
		
		
	}
	
		/// <summary>
		/// Looks up every HUD bar by exact object name. GameObject.Find only sees active objects,
		/// so each bar and number must exist and be active when this runs, or the following
		/// GetComponent call throws a NullReferenceException. Run it before any script reads these
		/// statics.
		/// </summary>
		virtual public void BuscarBarrasPersonaje()
		{
		
		barraSaludPersonaje=  ( GameObject.Find("Barra Salud Personaje")).GetComponent<Slider>();
		numeroSalud=( GameObject.Find("Numero Salud")).GetComponent<Text>();
		// The numeric labels start hidden and are shown later by the scripts that change each bar.
		numeroSalud.gameObject.SetActive(false);
		numeroAumentarQuitarSalud=0;
		
		
		barraEnergiaPersonaje=  ( GameObject.Find("Barra Energia Personaje")).GetComponent<Slider>();
		numeroEnergia=( GameObject.Find("Numero Energia")).GetComponent<Text>();
		numeroEnergia.gameObject.SetActive(false);
		numeroAumentarQuitarEnergia=0;
		
		barraHambrePersonaje=  ( GameObject.Find("Barra Hambre Personaje")).GetComponent<Slider>();
		numeroHambre=( GameObject.Find("Numero Hambre")).GetComponent<Text>();
		numeroHambre.gameObject.SetActive(false);
		numeroAumentarQuitarHambre=0;
		
		barraSedPersonaje=  ( GameObject.Find("Barra Sed Personaje")).GetComponent<Slider>();
		numeroSed=( GameObject.Find("Numero Sed")).GetComponent<Text>();
		numeroSed.gameObject.SetActive(false);
		// Thirst and temperature start with a step of 1 while health, energy and hunger start at
		// 0, so only those two change from the first tick.
		numeroAumentarQuitarSed=1;
		
		barraTemperaturaPersonaje=  ( GameObject.Find("Barra Temperatura Personaje")).GetComponent<Slider>();
		numeroTemperatura=( GameObject.Find("Numero Temperatura")).GetComponent<Text>();
		numeroTemperatura.gameObject.SetActive(false);
		numeroAumentarQuitarTemperatura=1;
		
		barraConocimientoPersonaje=  ( GameObject.Find("Barra Conocimiento Personaje")).GetComponent<Slider>();
		numeroConocimiento=( GameObject.Find("Numero Conocimiento")).GetComponent<Text>();
		// The knowledge bar has an extra level label but no step value;
		// numeroAumentarQuitarConocimiento keeps whatever it held before.
		numeroNivelConocimiento=( GameObject.Find("Numero Nivel Conocimiento")).GetComponent<Text>();
		numeroConocimiento.gameObject.SetActive(false);
	}
	
	//Guarda el nombre de los elementos de equipo en los playerPrefs
	public static void GuardarElementosEquipo()
	{
		bool  booleano = true;
		//Guarda/Carga  equipo
		
		//Tamaño del array de los elementos del equipo:12
		elementosEquipoGuardados = new string [12];	
		for (int i = 0;i <elementosEquipoGuardados.Length ;i++)
		{
			//Guarda los elementos en la Bolsa
			PlayerPrefs.SetString("nombreAlmacen"+i,nombreAlmacen[i]);
			
			//Si el slot de equipo de la bolsa coincide con el boolean y la textura no es vacio...
			//o La TEXTURA NO ES VACIO Y EL TAG DE EQUIPO
			//Guardar el elemento en el array del slot de equipos
			if(objetosEquipo[i].active == booleano  &&  objetosEquipo[i].sprite.name != "Vacio Bolsa")
				{
				elementosEquipoGuardados[i] = objetosEquipo[i].sprite.name;
				}
				
			else
				{
				//Si la textura esta vacia,guardar la textura de vacio.No es necesario preguntar el tag de eqipo,
				//ya que la propia textura vacio se utiliza en los slots de equipo.
				elementosEquipoGuardados[i] = objetosEquipo[i].sprite.name;
				}
				
		}
		
		
	}
}
