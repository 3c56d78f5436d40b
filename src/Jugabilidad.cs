using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using Random = UnityEngine.Random;

[Serializable]
public class Jugabilidad : MonoBehaviour
{
    //*************************VARIABLES GLOBALES*******************************// 
 
    public float fuerzaDisparo;
    public LayerMask LayerPlataforma;
    public LayerMask LayerAgua;
    
    
    [NonSerialized]
    static public float limiteDesplazamiento = 2;	//Limitador de la velocidad del joystick
    [NonSerialized]
    static public bool estaCorriendo = false;	//Comprueba si está corriendo
    
    [NonSerialized]
    static public float alturaSalto = 2f;
    [NonSerialized]
    static public string nombreServer;	//Nombre del servidor del juego, enviado con los avisos de error
    public GameObject musicaPrincipal;
    public GameObject canvasPantallaCargarDatos;
    public bool primeraVezRespawn;
    public float agilidad = 0.3f;					//Agilidad de movimiento en el cambio de velocidad entre idle y andar
    public float frenada = 0.8f;					//Frenada en el cambio de velocidad de andar a idle
    public float agilidadRotacionPersonaje = 4;			//Velocidad de rotación del personaje detrás del movimiento de la cámara
    public float velocidadAndar = 2.2f;			//Velocidad de movimiento del personaje
    public float velocidadSuplementoAnimator = 4.4f;	//Suplemento de control del movimiento del personaje
    private float lookAtWeight;    // 0 = False | 1 = True
    private float xVelocity1;
    private float xVelocity2;
    private float xVelocityEuler;
    [NonSerialized]
    static public GameObject joystick;  
    [NonSerialized]
    static public GameObject JoystickBase;			//Base del joystick
    [NonSerialized]
    static public GameObject botonesBarraVida;
    [NonSerialized]
    static public Button botonA;							//Botón A del joystick
    [NonSerialized]
    static public Button botonB;							//Botón B del joystick
    [NonSerialized]
    static public Button botonC;							//Botón C del joystick
    [NonSerialized]
    static public Button botonD;							//Botón D del joystick
    [NonSerialized]
    static public GameObject botonPausa; // Botón de pausa
    [NonSerialized]
    static public GameObject equipoPersonaje; // Panel del SISTEMA DE EQUIPO (Botones Y, X, B, A)
    [NonSerialized]
    static public GameObject flechaEquipo; // Flecha para mostrar el equipo del personaje
    [NonSerialized]
    static public Simple_Joystick1 scriptJoystick;				//Referencia al script del joystick para poder controlar las variables del joystick desde este script
    [NonSerialized]
    static public Button rotarCamara; // Botón para asignar rotación de la cámara
    [NonSerialized]
    static public GameObject barraVidaPersonaje; // Obtenemos la barra de vida del personaje
    [NonSerialized]
    static public GameObject canvasInterfazPersonaje; // Obtenemos EL CANVAS ENTERO DE LA INTERFAZ
    [NonSerialized]
    static public GameObject botonEliminarElemento;
    [NonSerialized]
    static public float vidaPersonaje; // Obtenemos la barra de vida del personaje
    [NonSerialized]
    static public int porcentaVidaActual; // Obtenemos el % de la vida actual
    private Vector3 vectorDireccion;				//Vector que determinará la dirección del personaje
    private float longitudVectorDireccion; // Guarda la dirección del vectorDireccion
    private Quaternion camToCharacterSpace;			//Cuaternión que establece el espacio real en el momento que rotamos la cámera, usado cuando el personaje está corriendo
    public Image botonEnDisparo; // Establece la textura del botón de disparo
    public bool primeraVez;
    public RaycastHit hitSuelo;						//Referencia al raycast que comprueba si el personaje está en el suelo
    public RaycastHit hitPared;						//Referencia al raycast que comprueba si el personaje tiene una pared delante
    public RaycastHit hitAgua;						//Referencia al raycast que comprueba si el personaje está sobre el agua
    public RaycastHit hitColgarse;						//Referencia al raycast que comprueba si el personaje puede colgarse de una plataforma
    public Transform puntoDiparoRayo;				//Punto dónde se lanzan los raycast desde el personaje
    public bool restringuirMovimiento;
    public bool colgado;
    public bool estaColgado;
    public bool primeraVezColgado;
    public bool puedeChocarse; // Variable para mientras está tocando pared no te puedas chocar mucho
    [NonSerialized]
    static public bool estaChocandoPiedraArena;
    [NonSerialized]
    static public bool puedeColgarse;
    public GameObject plataforma;
    public Vector3 posicionRelativaPlataforma;
    public float distanciaRelativaPlataforma;
    public CapsuleCollider capsuleColliderPersonaje;
    public float alturaPuntoRayo;
    //******SCRIPTS ELEMENTOS
    [NonSerialized]
    static public Deposito scriptAlmacen;									//Variable para llamar al script "Deposito"
    [NonSerialized]
    static public AdvancedCraft scriptBancoTrabajo;								//Variable para llamar al script "AdvancedCraft"
    [NonSerialized]
    static public BancoConstruccion scriptBancoConstruccion;								//Variable para llamar al script "BancoConstruccion"
    [NonSerialized]
    static public Horno scriptHorno;										//Variable para llamar al script "Horno"
    [NonSerialized]
    static public Cama scriptCama;										    //Variable para llamar al script "Cama"
    //**************************************************************************************************
    [NonSerialized]
    static public bool haChocadoAlmacen;									//El personaje ha tocado el collider del almacén
    [NonSerialized]
    static public bool haChocadoBancoTrabajo;								//El personaje ha tocado el collider del banco de trabajo
    [NonSerialized]
    static public bool haChocadoBancoConstruccion;								//El personaje ha tocado el collider del banco de construcción
    [NonSerialized]
    static public bool haChocadoHorno;									    //El personaje ha tocado el collider del horno
    [NonSerialized]
    static public bool haChocadoPozo;									    //El personaje ha tocado el collider del pozo
    [NonSerialized]
    static public bool haChocadoCama;									    //El personaje ha tocado el collider de la cama
    //**************************************************************************************************
    public int personajeSeleccinado = 0;										//Tipo de personaje seleccionado
    public int IdDedoGolpes; // Devuelve un número para controlar el golpe de cada dedo
    public Transform cinturaPersonaje;							    //Posición de la cintura del personaje
    public Transform cabezaPersonaje;								//Posición de la cabeza del personaje
    public Transform CamPos;									//Posición de la cámara, en este script nos interesa para establecer la dirección cuando esté corriendo y girando el personaje
    [NonSerialized]
    static public string estadoArmaSeleccionada; // Muestra qué arma tenemos seleccionada
    protected Animator animator;									//Animator de movimientos del personaje
    [NonSerialized]
    static public Animator animPersonaje; // Animator de movimientos del personaje
    private float speed = 0.0f; 										// Velocidad del movimiento del personaje			
    private float direction = 0.0f; 										// Dirección del movimiento del personaje				
    private float velocitySmooothDesplazamientoX = 0.0f;							// Velocidad del movimiento en eje X
    private float velocitySmooothDesplazamientoZ = 0.0f;							// Velocidad del movimiento en eje Z
    private Quaternion rotacionPersonaje;						// Rotación del personaje
    public CharacterController controller;  // Control del personaje
    
    private CapsuleCollider col;								//Collider del personaje
    private bool puedoRotarPersonaje;						    //Controla si el JUGADOR puede girar librente al PERSONAJE, cuando el personaje está en cuclillas o tirando con armas de ataque no puede girar al personaje
    private bool puedoMoverPersonaje;						    //Controla si el JUGADOR puede mover al PERSONAJE, se le impide moverse si está en cuclillas o tirando con armas de ataque  
    [NonSerialized]
    static public float joystickVertical;						//Guarda la dirección del eje vertical del joystick
    [NonSerialized]
    static public float joystickHorizontal;						//Guarda la dirección del eje horizontal del joystick
    [NonSerialized]
    static public GameObject personaje;		    //Referencia al transform del personaje
    [NonSerialized]
    static public Image palancaJoystick;
    [NonSerialized]
    static public Image baseJoystick;
    [NonSerialized]
    static public GameObject grupoVidaElemento;
    [NonSerialized]
    static public Image fondoVidaElemento;
    [NonSerialized]
    static public Text nombreVidaElemento;
    [NonSerialized]
    static public Text valorVidaElemento;
    [NonSerialized]
    static public Slider vidaElemento;
    public GameObject polvo;			// Partícula de polvo cuando el personaje pisa fuerte
    [NonSerialized]
    static public bool moverPersonaje;						    //Variable que comprueba cuándo puede el personaje moverse
    public GameObject ocultarPersonaje;						//GameObject para ocultar el personaje
    public GameObject ocultarArma;							//GameObject para ocultar el arma
    [NonSerialized]
    static public GameObject camaraPersonaje;					//Referencia la cámara principal
    public Transform puntoMira;
    [NonSerialized]
    static public bool enAlgunCollider; // Controla si estamos dentro de algún collider
    [NonSerialized]
    static public bool enAlgunColliderTutorial; // Controla si estamos dentro de algún collider en el tutorial
    [NonSerialized]
    static public Transform posCamaraMuerteZombie; // Controla la posición de la cámara cuando muere algún zombie que te ha atacado
    [NonSerialized]
    static public bool enAccion;								//Variable para definir cuándo el jugador está tirando con algún arma de ataque
    public GameObject[] armas;								//Referencia a todas las armas que puede llevar el personaje
    [NonSerialized]
    static public bool arco;									//Si es true, el personaje está usando el arco
    [NonSerialized]
    static public bool lanza;									//Si es true, el personaje está usando la lanza
    [NonSerialized]
    static public bool estaEnAgua;											//Si el personaje esta en el agua, automáticamente nado
    [NonSerialized]
    static public bool estaEnArena;											//Indica si el personaje está sobre el collider de la arena
    [NonSerialized]
    static public bool estaEnPiedra;											//Indica si el personaje está sobre el collider de la piedra
    [NonSerialized]
    static public bool estaEnEscaleras;											//Indica si el personaje está sobre el collider de las escaleras
    public bool estaEnObjetoSuelo;								//Indica si el personaje está sobre un objeto del suelo		
    public bool primeraVezEnArena;											//Primera vez que el personaje camina sobre la arena
    public bool primeraVezEnPiedra;										//Primera vez que el personaje camina sobre la piedra
    public bool primeraVezEnEscalera;										//Primera vez que el personaje camina sobre las escaleras
    public bool primeraVezEnObjetoSuelo;
    public bool primeraVezDispara;
    public bool estaEnArco;
    public bool estaEnLanza;
    [NonSerialized]
    static public bool recibeGolpe; // Controla si el personaje recibe golpe del arma de un zombie
    [NonSerialized]
    static public bool personajeMuerto; // Controla si el personaje está muerto
    [NonSerialized]
    static public bool golpeConManoDerechaZombie; // Controla que zombie nos ha golpeado con su mano derecha
    [NonSerialized]
    static public bool golpeConManoIzquierdaZombie; // Controla que zombie nos ha golpeado con su mano izquierda
    public GameObject flechaArco;					//Referencia al gameObject del arco
    //Si el arco está preparado para disparar 
    //****al personaje le cuesta asignar en tiempo real el valor en "TIROLON"a la variable "Preparar Disparo" del Animator
    //****de los brazos, por eso usamos GameObject flechaArco.
    [NonSerialized]
    static public GameObject cuerdaTensada;					//Cuádriceps del arco con la cuerda estirada
    [NonSerialized]
    static public GameObject cuerdaFloja;					//Cuádriceps del arco con la cuerda floja
    public Vector3 flechaPosicion = new Vector3(0.04831032f, -0.0489325f, -0.1027612f);
    public Quaternion flechaRotacion;
    [NonSerialized]
    static public Transform tranformFlechaArco;
    //**********CAMBIOS ARMAS ***********
    public Transform flechaT;						//Posición local de la flecha en la punta flecha arco
    public Rigidbody flechaP;						//RigidBody de la flecha del arco
    
    
    //****
    public Vector3 lanzaPosicion = new Vector3(0.04158072f, -0.04973183f, -0.07694176f);
    public Quaternion lanzaRotacion = new Quaternion();
    public Transform lanzaT;						//Posición local de la lanza
    public Rigidbody lanzaP;						//Rigidbody de la lanza
    public GameObject sonidoPasos;							//Sonido de las pisadas del personaje
    public GameObject sonidoVozPersonaje;						//Sonido de la voz del personaje para gritar en acciones concretas
    public GameObject sonidoNadando;
    [NonSerialized]
    static public GameObject sonidoEfecto;						//Sonido de efecto cuando ocurra algún evento que lo necesite
    [NonSerialized]
    static public int contGolpe;								//Comprueba cuántas homigas llevas de combo en los especiales
    [NonSerialized]
    static public int contGolpeZombie;								//Controla cuántos golpes nos han dado los zombies
    [NonSerialized]
    static public int contGolpeAnimal;								//Controla cuántos golpes nos han dado los animales
    public AudioClip[] arraySonidoRealizandoGolpeUnaMano;
    public AudioClip[] arraySonidoRealizandoGolpeDosManos;
    public AudioClip[] arraySonidoRealizandoGolpeArmasPesadas;
    public AudioClip sonidoRecibirGolpeDerecho;
    public AudioClip sonidoRecibirGolpeIzquierdo;
    public bool escucharRecibirGolpeDerecho;
    public bool escucharRecibirGolpeIzquierdo;
    public bool primeraVezEscucharNadar;
    public bool primeraVezSaleDeNadar;
    [NonSerialized]
    static public Rigidbody cuerpoRigido;							//El Rigidbody del personaje
    
    [NonSerialized]
    static public bool encajarGolpeDelPersonaje;						//Controla si el jugador realiza el combo del golpe en el momento acertado para que sea efectivo. Desde la animación del personaje.    
    public GameObject collpieIzquierdo;						//Collider del pie izquierdo del personaje
    public GameObject collpieDerecho;						//Collider del pie derecho del personaje
    [NonSerialized]
    static public GameObject manoDerecha;							//Referencia a la posición de la mano derecha del personaje
    [NonSerialized]
    static public GameObject manoIzquierda;						//Referencia a la posición de la mano izquierda del personaje
    [NonSerialized]
    static public GameObject arcoEquipado;						//Referencia a la posición cuando tenemos el arco equipado
    [NonSerialized]
    static public GameObject elementoConstruccion;
    [NonSerialized]
    static public GameObject colliderPendienteO;
    [NonSerialized]
    static public GameObject colliderPendienteC;
    [NonSerialized]
    static public GameObject fondoCuadroInformativo;
    [NonSerialized]
    static public Text textoCuadroInformativo;
    [NonSerialized]
    static public GameObject fondoElementoRecogido;
    [NonSerialized]
    static public Text textoElementoRecogido;
    [NonSerialized]
    static public Image elementoRecogido;
    private float piernasVelocity = 0.0f;
    public bool puedeMostrarCuadroInformativo = true; // Controla si el cuadro informativo puede moverse cuando pulsemos joystick
    //**********************************************************************************************
    //*****************BAÚLES
    [NonSerialized]
    static public UnityEngine.UI.Image punteroDC;								//El puntero central del jugador
    [NonSerialized]
    static public GameObject[] gruposElementosBaules;					//Array que guarda los elementos tipo GameObject de cada grupo y dependiendo del "Grupo A, B, C o D", sincronizarEquipo le asignará cada cosa.
    [NonSerialized]
    static public GameObject panelBaules;							//El Canvas que contiene todos los grupos de cada baúl
    [NonSerialized]
    static public Text nombreBaul;							//En nombre del baúl
    //**********************************************************************************************
    [NonSerialized]
    static public GameObject colliderPersonaje;						//Collider del personaje 
    [NonSerialized]
    static public GameObject colliderElemento;						//Collider del cuerpo del elemento a construir o depositar elementos en su interior

    //VARIABLES PARA DRAG AND DROP
    [NonSerialized]
    static public GameObject elementoDragAndDroper;				//"Element para arrastrar" es el elemento de referencia de DragAndDrop y receive_dragon, lo use para el script de RayCast
    [NonSerialized]
    static public Transform padreDragAndDroper;
    [NonSerialized]
    static public float tiempo;
    public float segundosEspera; // Tiempo espera para mostrar el efecto de sudor cuando hacemos acciones
    public float tiempoEspera;
    public float tiempoEsperaSalto;
    [NonSerialized]
    static public bool sonidoActivado;
    // Audio listener de la cámara principal
    [NonSerialized]
    static public AudioListener audioListenerCamara;
    // Sonido Isla
    [NonSerialized]
    static public GameObject sonidoSelvaDia;
    [NonSerialized]
    static public GameObject sonidoSelvaNoche;
    [NonSerialized]
    static public GameObject sonidoTormenta;
    [NonSerialized]
    static public GameObject sonidoCueva;
    //***********************************************************************************************
    //**************MATERIALES GHOST
    public Material materialRojo;									//Material color rojo
    public Material materialVerde;									//	Material color verdre
    public Material materialRojoPlanta;					
    public Material materialVerdePlanta;					
    [NonSerialized]
    static public Material materialRojoEstatico;
    [NonSerialized]
    static public Material materialVerdeEstatico;
    [NonSerialized]
    static public Material materialRojoPlantaEstatico;
    [NonSerialized]
    static public Material materialVerdePlantaEstatico;

    [NonSerialized]
    static public GameObject sonidoGolpeElemento; // Sonido cuando damos un golpe a un elemento        
    [NonSerialized]
    static public GameObject sonidoGolpeAnimal; // Sonido cuando damos un golpe a un animal        
    [NonSerialized]
    static public GameObject sonidoBoton; // Sonido al pulsar un botón    
    [NonSerialized]
    static public int nivelConocimientoPersonaje; // Controla el nivel hasta el que podremos conocer el personaje
    [NonSerialized]
    static public GameObject trailArma; // Trail del arma
    [NonSerialized]
    static public GameObject trailSalto; // Trail del salto
    
    
    //VARIABLES NUEVOS MOVIMIENTOS!!

    [NonSerialized]
    static public bool noSaltes;
    [NonSerialized]
    static public bool tocandoSuelo;
    [NonSerialized]
    static public bool tocandoPared;
    public float distanciaMaximaTocarSuelo;
    public float distanciaMaximaTocarPared;
    public float distanciaMaximaTocarObjetoInteraccion;
    public bool estaCayendo;
    public bool permitirSaltar;
    [NonSerialized]
    static public bool estaNadando; // Si pisamos en el agua activamos el agua
    [NonSerialized]
    static public bool puedeNadar; // Si pisamos en el agua activamos el agua
    public bool primeraVezSplashAgua;
    public GameObject particulaNadando; // Partícula de cuando el personaje está nadando activa
    public GameObject particulaSplashAgua; // Partícula de cuando el personaje caiga al abgua activa
    public Quaternion rotacionparticulaSplashAgua; // Rotación de la partícula de splash en agua
    [NonSerialized]
    static public GameObject piesAdatable;
    [NonSerialized]
    static public object fullBodyIK;
    [NonSerialized]
    static public object grounderFBBIK;
    public float alturaSUp;
    public float alturaSupAgua;
    public float frontalSUp;
    public bool gravedad = true;
    public float fuerzagravedad = 10;
    public float alturaSaltoVisible = 2f; // Muestra el valor de la alturaSalto
    public bool iniciarSalto = false;
    public float alturaMaximaDePulsado;						//Tiempo que aguantas dándole al botón salto, determina si el salta alto o bajo
    public float alturaMaximaSalto;
    public float alturaMinimaSalto;
    public float fuerzaSalto;
    [NonSerialized]
    static public bool puedesSaltar;
    [NonSerialized]
    static public Rigidbody objetoLanzado; // El objeto que lanzaremos
    [NonSerialized]
    static public bool estaParado; // Cuando estamos gravando queremos impedir que se pueda saltar
    
    public virtual void Main() {
        new RequireComponent(typeof(Animator));
    }
    
    public virtual void Awake() {
        //Encontramos el script de sonido del MainCamera
        audioListenerCamara = ((AudioListener)(GameObject.Find("Main Camera").GetComponent(typeof(AudioListener))));
        cuerpoRigido = ((Rigidbody)(gameObject.GetComponent(typeof(Rigidbody))));
        sonidoPasos = GameObject.Find("Sonido Pasos");
        sonidoVozPersonaje = GameObject.Find("Sonido Voz Personaje");
        sonidoNadando = GameObject.Find("Sonido Nadando");
        sonidoEfecto = GameObject.Find("Sonido Efecto");
        sonidoBoton = GameObject.Find("Sonido Boton");
        sonidoGolpeAnimal = GameObject.Find("Sonido Golpe Animal");
        sonidoGolpeElemento = GameObject.Find("Sonido Golpe Elemento");
        materialRojoEstatico = materialRojo;
        materialVerdeEstatico = materialVerde;
        materialRojoPlantaEstatico = materialRojoPlanta;
        materialVerdePlantaEstatico = materialVerdePlanta;
        // Slots 0 to 3 hold Grupo A to D in that order, and sincronizarEquipo relies on this index
        // order.
        gruposElementosBaules = new GameObject[4];							//El array tendrá cuatro grupos, tal y como explica sincronizarEquipo.
        gruposElementosBaules[0] = (GameObject)GameObject.Find("Grupo A");
        gruposElementosBaules[1] = (GameObject)GameObject.Find("Grupo B");
        gruposElementosBaules[2] = (GameObject)GameObject.Find("Grupo C");
        gruposElementosBaules[3] = (GameObject)GameObject.Find("Grupo D");
        //Buscamos el nombre del baul en el que estamos
        nombreBaul = ((Text)(GameObject.Find("Nombre Baul").GetComponent(typeof(Text))));
        //Encontramos y desactivamos el panel que contiene los baule al empezar a jugar.
        panelBaules = GameObject.Find("Panel Baules");
        // The chest panel is found while active, then hidden. It must start active in the scene or
        // Find returns null.
        panelBaules.SetActive(false);
        vidaPersonaje = 300; // Vida del personaje
        canvasInterfazPersonaje = GameObject.Find("Canvas Interfaz de Personaje"); // Encontramos todo el canvas de la interfaz de personaje
    }
    
    /// <summary>
    /// Called every physics step while overlapping. It keeps the construction ghost red and the
    /// water flag set for as long as contact lasts; OnTriggerExit restores green and clears the
    /// flag.
    /// </summary>
    public virtual void OnTriggerStay(Collider colisionador) {
        //Si esta el constructor a true y el collider es el de construcción
        if (General.estaEnCamaraConstruccionC && colisionador.gameObject.name == "Elemento Construccion") {
            // Material Ghots Rojo
            elementoConstruccion.renderer.material = materialRojoEstatico;
            General.chocaConPersonaje = true;
        }
        // Si el personaje esta dentro del collider de agua
        if (colisionador.gameObject.tag == "Elemento Agua") estaEnAgua = sincronizarEquipo.agua = true;         
    }
    
    public virtual void OnTriggerEnter(Collider colisionador) {
    }
    
    public virtual void OnTriggerExit(Collider colisionador) {
        //Si esta el constructor a true y el collider es el de construcción
        if (General.estaEnCamaraConstruccionC && colisionador.gameObject.name == "Elemento Construccion") {
            print("sale personaje");
            // Material Ghots Verde
            elementoConstruccion.renderer.material = materialVerdeEstatico;
            General.chocaConPersonaje = false;
        }
        // Si ya no esta dentro del collider de agua
        if (colisionador.gameObject.tag == "Elemento Agua") estaEnAgua = sincronizarEquipo.agua = false;         
    }
    //Función donde guardamos el tuto que ha finalizado el jugador
    
    static public void GuardarUltimoTutoFinalizado(string nombreNivel) // Función que guarda los elementos creados
    {
        //Aquí le damos valor y guardamos la variable "estaHecho..."
        PlayerPrefs.SetInt ("juego_iniciado_demo", 1);
        PlayerPrefs.SetInt ("primeraVezIntro", 1);
        PlayerPrefs.SetString ("nombreUltimoTutoFinalizado", nombreNivel);
    }
    
    public virtual IEnumerator EsperaPonerGolpeFalse(string nombre) {
        // Tiempo de espera para desactivar el combo
        yield return new WaitForSeconds(0.3f);

        // The bool is cleared 0.3 s after the call, which closes the combo window for the named
        // animator parameter.
        animator.SetBool(string.Empty + nombre, false);
    }

    // Función que emite la voz del personaje cuando realiza un golpe
    public virtual void EventoSonidoEsfuerzoGolpe ()
    {
        // Random.Range with ints excludes the upper bound, so any clip in the array can play. An
        // empty array makes the lookup fail.
        sonidoVozPersonaje.audio.clip = General.arraySonidosEsfuerzoGolpeEstaticos[Random.Range(0, General.arraySonidosEsfuerzoGolpeEstaticos.Length)]; // Seleccionamos la voz dependiendo del personaje seleccionado en el juego
        sonidoVozPersonaje.audio.Play();
    }
    
    public virtual void EventoSonidoFuriaGolpe() // Función que emite la voz del personaje cuando realiza un golpe
    {
        sonidoVozPersonaje.audio.clip = General.arraySonidosFuriaGolpeEstaticos[Random.Range(0, General.arraySonidosFuriaGolpeEstaticos.Length)]; // Seleccionamos la voz dependiendo del personaje seleccionado en el juego
        sonidoVozPersonaje.audio.Play();

    }
    
    public virtual void EventoSonidoSalto() // Función que emite la voz del personaje cuando realiza un salto
    {
        sonidoVozPersonaje.audio.clip = General.arraySonidosSaltoEstaticos[Random.Range(0, General.arraySonidosSaltoEstaticos.Length)]; // Seleccionamos la voz dependiendo del personaje seleccionado en el juego
        sonidoVozPersonaje.audio.Play();
    }
    
    //Función para activar el trail mostrando el arco del arma
    public virtual void EventoActivarTrailArma() {
         trailArma.SetActive(true); // Muestra el trail del arma cuando estamos golpeando
    }
    
    //Función para desactivar el trail ocultando el arco del arma
    public virtual void EventoDesactivarTrailArma() {
        trailArma.SetActive(false); // Oculta el trail del arma cuando estamos golpeando
    }
    
    public virtual void EventoEmparentarCuerdaManoDerecha() {
        //Mediante una animación recoloco la cuerda a la mano derecha
        sincronizarEquipo.cuerda.transform.parent = manoDerecha.transform;
        // Local offset that puts the string in the right hand's grip; it depends on the hand
        // bone's orientation.
        sincronizarEquipo.cuerda.transform.localPosition = new Vector3(-0.021f, 0.127f, 0.018f);
    }
    
    public virtual void EventoDesactivarDardo() {
        sincronizarEquipo.flechaArco.SetActive(false);
    }
    
    public virtual void EventoEmparentarCuerdaAJunta() {
        int k;
        k = default(int);
        // Si estamos con el arco mostramos la flecha
        if (primeraVezDispara) {
            // Order for each ranged weapon: return the string to its rest joint, hide the held
            // arrow, subtract the weapon's wear from its durability, then spawn the projectile.
            // contGolpe is reset after each shot.
            if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Arco") {
                sincronizarEquipo.cuerda.transform.parent = sincronizarEquipo.juntaCuerda.transform;
                // Rest position of the string on its joint. The same vector is used wherever the
                // string is returned.
                sincronizarEquipo.cuerda.transform.localPosition = new Vector3(0.2567751f, 0.01368176f, -0.7416919f);
                sincronizarEquipo.flechaArco.SetActive(false);
                // The wear amount comes from sincronizarEquipo for the weapon name and is
                // subtracted from the selected slot.
                k = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
                sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - k;
                //ARCO
                DisparoElementoCaza(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, General.DameObjetoDisparoSegunNombreObjetoDisparo("Flecha Arco"), fuerzaDisparo);
                contGolpe = 0;
            } else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Ballesta") {
                sincronizarEquipo.cuerda.transform.parent = sincronizarEquipo.juntaCuerda.transform;
                sincronizarEquipo.cuerda.transform.localPosition = new Vector3(0.2567751f, 0.01368176f, -0.7416919f);
                sincronizarEquipo.flechaArco.SetActive(false);
                k = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
                sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - k;
                //BALLESTA
                DisparoElementoCaza(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, General.DameObjetoDisparoSegunNombreObjetoDisparo("Flecha Ballesta"), fuerzaDisparo);
                contGolpe = 0;
            } else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Cerbatana") {
                sincronizarEquipo.flechaArco.SetActive(false);
                k = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
                sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - k;
                //CERBATANA
                DisparoElementoCaza(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name, General.DameObjetoDisparoSegunNombreObjetoDisparo("Dardo Cerbatana"), fuerzaDisparo);
                contGolpe = 0;
            }
            primeraVezDispara = false;
        }
    }
    
    public virtual void EventoActivarFlecha() {
        // Only the bow, crossbow and blowgun arm a shot; other items leave primeraVezDispara
        // unchanged.
        if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Arco") {
            sincronizarEquipo.flechaArco.SetActive(true);
            primeraVezDispara = true;
        } else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Ballesta") {
            sincronizarEquipo.flechaArco.SetActive(true);
            primeraVezDispara = true;
        } else if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Cerbatana") {
            sincronizarEquipo.flechaArco.SetActive(true);
            primeraVezDispara = true;
        }
    }
    
    public virtual void EventoRestablecerContGolpes() {
        contGolpe = 0;
    }
    
    static public void MostrarCuadroInformativo(string nombre) // Muestra el cuadro informativo de los colliders
    {
         textoCuadroInformativo.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro(nombre, SeleccionDeIdiomas.indiceIdioma); // Dependiendo del collider mostrará la información pertinente
                fondoCuadroInformativo.SetActive(true); // Activamos el cuadro informativo
                ((Animation)fondoCuadroInformativo.gameObject.GetComponent(typeof(Animation))).Play("Desplegar Cuadro Informativo"); // Mostramos un botón para salir de la pantalla                
    }
    
    static public void OcultarCuadroInformativo() // Oculta el cuadro informativo de los colliders
    {        
            fondoCuadroInformativo.SetActive(false); // Desactiva el cuadro informativo
    }
    //Creamos una tiempo de espera para comenzar a actualizar la vida
    static public IEnumerator EsperarMostrarEnergia(float s)
    {
        // Runs only when energy is above 0. Random.Range with ints excludes the upper bound, so 6
        // to 18 energy is subtracted, shown as "-n", and the number is hidden after s seconds.
        if (sincronizarEquipo.barraEnergiaPersonaje.value > 0) {
            print("que pasa ya cojones");
                    sincronizarEquipo.numeroAumentarQuitarEnergia = Random.Range (6, 19);
                    sincronizarEquipo.numeroEnergia.gameObject.SetActive (true);
                    sincronizarEquipo.numeroEnergia.text = "-" + sincronizarEquipo.numeroAumentarQuitarEnergia;
                    sincronizarEquipo.barraEnergiaPersonaje.value = sincronizarEquipo.barraEnergiaPersonaje.value - sincronizarEquipo.numeroAumentarQuitarEnergia;
            
            //Esta es la espera para actualizar
            yield return new WaitForSeconds(s);
            sincronizarEquipo.numeroAumentarQuitarEnergia = 0;
            sincronizarEquipo.numeroEnergia.gameObject.SetActive (false);
        }
    }
    //Función para retronar que hemos hecho click en el botón salto
    public virtual void EventoHaHechoClickBotonSalto()
    {
        // The flag lets one press cost energy once. Something outside this method must set it true
        // again.
        if (PulsaEnBotonSaltar.primeraVezQuitarEnegria)
        {
            StartCoroutine(EsperarMostrarEnergia(0.3f));
            PulsaEnBotonSaltar.primeraVezQuitarEnegria = false;
        }
    }
    //Función para subir y bajar el volumen de los sonidos de ambiente
    
    static public void SubirBajarVolumenAbientales(string momentoDelDia, string adondePasa)
    {
        // Fades out the current ambient loop and fades in the target one. Pairs not listed,
        // including from a state to itself, do nothing, so callers must pass "Dia", "Noche",
        // "Lloviendo" or "Cueva" exactly.
        string si;
        si = momentoDelDia;
        // Día
        if (si == "Dia") {
            string sj;
            sj = adondePasa;
            // Subo noche
            if (sj == "Noche") {
                //Bajo el volumen al sonido de ambiente de de Día
                sonidoSelvaDia.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de ambiente de noche
                sonidoSelvaNoche.animation.Play("Subir Volumen");
            }
            // Subo Lluvia
            else if (sj == "Lloviendo") {
                //Bajo el volumen al sonido de ambiente de de Día
                sonidoSelvaDia.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de lluviando
                sonidoTormenta.animation.Play("Subir Volumen");
            }
            // Subo  Cueva
            else if (sj == "Cueva") {
                //Bajo el volumen al sonido de ambiente de de Día
                sonidoSelvaDia.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de la cueva
                sonidoCueva.animation.Play("Subir Volumen");
            }
            
        } // Noche
        else if (si == "Noche") {
            string sk;
            sk = adondePasa;
            // Subo dia
            if (sk == "Dia") {
                //Bajo el volumen al sonido de ambiente de noche
                sonidoSelvaNoche.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de ambiente de día
                sonidoSelvaDia.animation.Play("Subir Volumen");
            }
            // Subo Lluvia
            else if (sk == "Lloviendo") {
                //Bajo el volumen al sonido de ambiente de noche
                sonidoSelvaNoche.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de lluviando
                sonidoTormenta.animation.Play("Subir Volumen");
            }
            // Subo  Cueva
            else if (sk == "Cueva") {
                //Bajo el volumen al sonido de ambiente de noche
                sonidoSelvaNoche.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de la cueva
                sonidoCueva.animation.Play("Subir Volumen");
            }
        } // Lluvia
        else if (si == "Lloviendo") {
            string sl;
            sl = adondePasa;
            // Subo dia
            if (sl == "Dia") {
                //Bajo el volumen al sonido de lluvia
                sonidoTormenta.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de ambiente de día
                sonidoSelvaDia.animation.Play("Subir Volumen");
            }
            // Subo Noche
            else if (sl == "Noche") {
                //Bajo el volumen al sonido de lluvia
                sonidoTormenta.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de ambiente de noche
                sonidoSelvaNoche.animation.Play("Subir Volumen");
            }
            // Subo  Cueva
            else if (sl == "Cueva") {
                //Bajo el volumen al sonido de lluvia
                sonidoTormenta.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de la cueva
                sonidoCueva.animation.Play("Subir Volumen");
            }
        } // Cueva
        else if (si == "Cueva") {
            string sm;
            sm = adondePasa;
            // Subo dia
            if (sm == "Dia") {
                //Bajo el volumen al sonido de la cueva
                sonidoCueva.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de ambiente de día
                sonidoSelvaDia.animation.Play("Subir Volumen");
            }
            // Subo Noche
            else if (sm == "Noche") {
                //Bajo el volumen al sonido de la cueva
                sonidoCueva.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de ambiente de noche
                sonidoSelvaNoche.animation.Play("Subir Volumen");
            }
            // Subo  Lluvia
            else if (sm == "Lloviendo") {
                //Bajo el volumen al sonido de la cueva
                sonidoCueva.animation.Play("Bajar Volumen");
                //Pongo el volumen al sonido de lluviando
                sonidoTormenta.animation.Play("Subir Volumen");
            }
        }
    }
    
    public virtual void Start() {
        primeraVezRespawn = true;
        estaNadando = false;
        colliderPersonaje = GameObject.Find("Collider Personaje");
        colliderElemento  = GameObject.Find("Collider Elemento");
        colliderPersonaje.SetActive(false);
        colliderElemento.SetActive(false);
        //Transform de la posición dónde se lanzan los arcos
        tranformFlechaArco = ((Transform)(GameObject.Find("Punto Flecha Arco").GetComponent(typeof(Transform))));
        //Puntero
        punteroDC = ((Image)(GameObject.Find("Puntero").GetComponent(typeof(Image))));
        punteroDC.gameObject.SetActive(false);
        //Encontramos los sonidos ambientales de la Isla
        sonidoSelvaDia = GameObject.Find("Sonido Selva Dia");
        sonidoSelvaNoche = GameObject.Find("Sonido Selva Noche");
        sonidoTormenta = GameObject.Find("Sonido Tormenta");
        sonidoCueva = GameObject.Find("Sonido Cueva");
        // Inactivamos los sonidos de ambiente para cuando hayamos cargado una partida nos suban el de selva día
        sonidoSelvaDia.audio.mute = true;
        sonidoSelvaNoche.audio.mute = true;
        sonidoTormenta.audio.mute = true;
        sonidoCueva.audio.mute = true;
        trailArma = GameObject.Find("Trail Arma");
        trailSalto = GameObject.Find("Trail Salto");
        trailArma.SetActive(false);
        trailSalto.SetActive(false);
        // Si cargamos la partida, los sones se recuperarán normales con el script de ActivarSonidoPartidaGuardada
        if (PlayerPrefs.GetInt("HaGuardoPartida") == 0) 
        {
            sonidoSelvaDia.animation.Play("Subir Volumen");
            sonidoActivado = true;
        }
        rotacionPersonaje = transform.rotation;					//Le asignamos la rotación del personaje
        primeraVezEnArena = true;
        primeraVezEnPiedra = true;
        primeraVezDispara = true;
        // Starting value for the finger-hit identifier.
        IdDedoGolpes = 5;
        primeraVez = true;
        animator = ((Animator)(GetComponent(typeof(Animator))));			//Como venimos de una escena vacía, el personaje tiene que encontrar su animator para funcionar
        animPersonaje = ((Animator)(GetComponent(typeof(Animator))));			//Como venimos de una escena vacía, el personaje tiene que encontrar su animator para funcionar
        col = ((CapsuleCollider)(GetComponent(typeof(CapsuleCollider))));		//Como venimos de una escena vacía, el personaje tiene que encontrar su collider para funcionar
        contGolpe = 0;								//Ponemos a cero el control del combo de las armas especial
        gravedad = true;
        puedeColgarse = true;
        puedeNadar = true;
        primeraVezSplashAgua = true;
        // Health is also set to 300 in Awake. Both places must change together or Start's value
        // wins.
        vidaPersonaje = 300; // Vida del personaje al principio del juego
        
        estaEnArco = true;
        estaEnLanza = true;
        escucharRecibirGolpeDerecho = true;
        escucharRecibirGolpeIzquierdo = true;
        primeraVezEscucharNadar = true;
        estaCorriendo = false;
        // Character index from the selection screen; 0 when the key was never saved.
        personajeSeleccinado = PlayerPrefs.GetInt("indicePersonaje");					//Recogemos el personaje seleccionado desde el indexSeleccionPersonaje que puede ser 0 ó 1

        joystick = GameObject.Find("JoystickMovimiento");
        palancaJoystick = (Image)GameObject.Find("Palanca Joystick").GetComponent(typeof(Image));
        baseJoystick = (Image)GameObject.Find("Joystick Base").GetComponent(typeof(Image));
        botonEliminarElemento  = GameObject.Find("Boton Eliminar Elemento");
        elementoDragAndDroper = GameObject.Find("ElementoDragAndDroper");
        colliderPendienteO = GameObject.Find("Collider Pendiente O");
        colliderPendienteC = GameObject.Find("Collider Pendiente C");
        colliderPendienteO.SetActive(false);
        colliderPendienteC.SetActive(false);
        elementoConstruccion = GameObject.Find("Elemento Construccion");
        elementoConstruccion.SetActive(false);
        grupoVidaElemento = GameObject.Find("Grupo Vida Elemento");
        fondoVidaElemento = (Image)GameObject.Find("Fondo Vida Elemento").GetComponent(typeof(Image));
        nombreVidaElemento = ((Text)(GameObject.Find("Nombre Vida Elemento").GetComponent(typeof(Text))));
        valorVidaElemento = ((Text)(GameObject.Find("Valor Vida Elemento").GetComponent(typeof(Text))));
        vidaElemento = ((Slider)GameObject.Find("Vida Elemento").GetComponent(typeof(Slider)));
        fondoVidaElemento.gameObject.SetActive(false);
        manoDerecha = GameObject.FindWithTag("Mano Derecha Personaje");
        manoIzquierda = GameObject.FindWithTag("Mano Izquierda Personaje");
        arcoEquipado = GameObject.Find("Arco Equipado");
        arcoEquipado.SetActive(false);
        fondoCuadroInformativo = GameObject.Find("Fondo Cuadro Informativo");
        textoCuadroInformativo = ((Text)(GameObject.Find("Texto Cuadro Informativo").GetComponent(typeof(Text))));
        fondoCuadroInformativo.SetActive(false);
        fondoElementoRecogido = GameObject.Find("Fondo Elemento Recogido");
        textoElementoRecogido = ((Text)(GameObject.Find("Texto Elemento Recogido").GetComponent(typeof(Text))));
        elementoRecogido = ((Image)(GameObject.Find("Elemento Recogido").GetComponent(typeof(Image))));
        fondoElementoRecogido.SetActive(false);
        botonA = (Button)GameObject.Find("Boton A").GetComponent(typeof(Button));
        botonB = (Button)GameObject.Find("Boton B").GetComponent(typeof(Button));
        botonC = (Button)GameObject.Find("Boton C").GetComponent(typeof(Button));
        botonD = (Button)GameObject.Find("Boton D").GetComponent(typeof(Button));
        botonesBarraVida = GameObject.Find("Botones Barra Vida");
        botonPausa = GameObject.Find("Boton Pausa");
        JoystickBase = GameObject.Find("Joystick Base");
        // Start assumes every named UI object exists and is active at load, because
        // GameObject.Find skips inactive objects. A missing one throws here, and the statics stay
        // null for other scripts.
        scriptJoystick = ((Simple_Joystick1)(JoystickBase.GetComponent("Simple_Joystick1")));	    //Control del script joystick
        rotarCamara = (Button)GameObject.Find("Rotar Camara").GetComponent(typeof(Button));
        barraVidaPersonaje = GameObject.Find("Botones Barra Vida");
        equipoPersonaje = GameObject.Find("Equipo");
        flechaEquipo = GameObject.Find("Flecha Equipo");
        ocultarPersonaje = GameObject.FindWithTag("MeshPlayer");						//Encontramos el mesh del personaje
        camaraPersonaje = GameObject.FindWithTag("MainCamera"); 						//Encontramos el script de la cámara con el MainCamera
        posCamaraMuerteZombie = ((Transform)(GameObject.Find("Pos Camara Muerte Zombie").GetComponent(typeof(Transform))));
        flechaArco = GameObject.Find("Flecha");
        cuerdaFloja = GameObject.Find("Cuerda Floja");
        cuerdaTensada = GameObject.Find("Cuerda Tensada");
        puntoMira = ((Transform)(GameObject.Find("Punto Mira").GetComponent(typeof(Transform))));
        moverPersonaje = true;
        // Valor flechaRotacion
        flechaRotacion.x = 45.1352f;
        flechaRotacion.y = 287.6999f;
        flechaRotacion.z = 121.5482f;
        // Valor lanzaRotacion
        lanzaRotacion.x = 43.01106f;
        lanzaRotacion.y = 33.39742f;
        lanzaRotacion.z = 300.0916f;
        personaje = GameObject.FindWithTag("Player"); // Encontramos el player
        capsuleColliderPersonaje = ((CapsuleCollider)GetComponent(typeof(CapsuleCollider)));
        enAccion = false;
    }
    
    public virtual void EventoEmpezarDormir() {
        // Empezamos a dormir
       General.empiezaADormir = true;
    }
    
    /// <summary>
    /// Restarts the popup by toggling it off and on, plays the open animation, and hides it after 1
    /// s. Another call within that second restarts the timer visually, but the earlier coroutine
    /// still hides it at its own second.
    /// </summary>
    static public IEnumerator MostrarVentanaEmergente () {      
           fondoCuadroInformativo.SetActive(false); // Desactiva el cuadro informativo
           fondoCuadroInformativo.SetActive(true); // Activa el cuadro informativo
                   ((Animation)fondoCuadroInformativo.gameObject.GetComponent(typeof(Animation))).Play("Desplegar Cuadro Informativo"); // Muestra el cuadro informativo
           yield return new WaitForSeconds(1);
           fondoCuadroInformativo.SetActive(false); // Desactiva el cuadro informativo
    }
    public virtual bool ActivarMovimientosEspecialesSegunEscenas() {
        int j;
        //0 = false / 1 = true
        if (Application.loadedLevelName == "Tutorial Movimientos 1" || Application.loadedLevelName == "Tutorial Movimientos 2" || Application.loadedLevelName == "Tutorial Golpes 1" || Application.loadedLevelName == "Tutorial Golpes 2") {
            j = 0;
        } else {
            j = 1;
        }
        return j != 0;
    }
    //FUNCIÓN PARA SABER LA DIRECCIÓN DE LOS RAYCASTS
    public virtual Vector3 ProyeccionEnElPano(Vector3 v, Vector3 normal) {
        //v = current Velocity y current Direction
        //Hacia donde apunta el rayo
        return v - Vector3.Project(v, normal);
    }
    //FUNCIÓN PARA ORIENTAR EL PERSONAJE HACIA var direccion QUE ES UN OBJETO ELEKA O TIROLON
    public virtual Vector3 SlerpConstante(Vector3 desde, Vector3 hacia, float angle) {
        float k;
        // Fraction of the way to rotate so each call turns at most `angle` degrees. Example:
        // vectors 90° apart with angle 30 give k = 1/3, a 30° turn; at 20° apart, k is capped at 1
        // and the target is reached.
        k = Mathf.Min(1, angle / Vector3.Angle(desde, hacia));
        return Vector3.Slerp(desde, hacia, k);
    }
    
    public virtual bool PuedeMoverse() {
        bool resultado;
        resultado = default(bool);
        //Si esta en el estatus de giro de 180 grados no puede moverse
        if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Andar") || animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Andar")) {
            resultado = false;
        } else if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Andar Sin Armas") || animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Andar Sin Armas")) {
            resultado = false;
        } else if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Correr") || animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Correr")) {
            resultado = false;
        } else if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Correr Sin Armas") || animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Correr Sin Armas")) {
            resultado = false;
        } else {
            resultado = true;
        }
        return resultado;
    }
    //NUEVA FUNCIÓN PARA EL SALTO
    public virtual void Salto() {
        // The static jump height is copied to an instance field so it can be seen in the
        // Inspector.
        alturaSaltoVisible = alturaSalto;
        // Each call raises the upward velocity by fuerzaSalto until alturaMaximaSalto, then ends
        // the jump and resets the height to 0. Example: starting at 2 with fuerzaSalto 0.5 and a
        // maximum of 4, the velocity goes 2.5, 3, 3.5, 4 over four steps, and the fifth call stops
        // the jump. Holding longer therefore jumps higher.
        if (alturaSalto < alturaMaximaSalto) {
            alturaSalto = alturaSalto + fuerzaSalto;
            {
                Vector3 velocidad;
                velocidad = rigidbody.velocity;
                // Only Y is replaced, so horizontal speed is kept during the jump.
                velocidad.y = alturaSalto;
                rigidbody.velocity = velocidad;
            }
        } else {
            puedesSaltar = false;
            alturaSalto = 0;
        }
    }
    
    public virtual void SaltoSubir() {
        // Same height counter as Salto, but the upward velocity is a fixed 9 instead of the
        // growing height.
        if (alturaSalto < alturaMaximaSalto) {
            alturaSalto = alturaSalto + fuerzaSalto;
            {
                Vector3 velocidad;
                velocidad = rigidbody.velocity;
                velocidad.y = 9;
                rigidbody.velocity = velocidad;
            }
        } else {
            puedesSaltar = false;
            alturaSalto = 0;
        }
    }
    
    //FUNCIÓN QUE CONTROLA TODO EL MOVIMIENTO DEL PERSONAJE SOBRE LOS RAYCAST
    public virtual void FixedUpdate() {
        // Look-at weight rises toward 1 over about 0.3 s while walking in the action state, or
        // while in special moves, provided the character is neither hit nor dead. Otherwise it
        // drops to 0 with a damping time of 0, which is effectively at once.
        //Si estoy en el estado de movimiento y Mira
        if (!EstaRecibiendoGolpe () && !personajeMuerto && animPersonaje.GetBool ("MovimientoEnAccion") == true && animator.GetCurrentAnimatorStateInfo (0).nameHash == Animator.StringToHash ("Base Layer.Andar")  ||  !EstaRecibiendoGolpe () && !personajeMuerto && animPersonaje.GetBool ("Movimientos Especiales") == true) {
            lookAtWeight = Mathf.SmoothDamp (lookAtWeight, 1, ref xVelocity1, 0.3f);
        } else {
            lookAtWeight = Mathf.SmoothDamp (lookAtWeight, 0, ref xVelocity1,0);
            // No hay look
        }
        // puntoMira's local X and Y are set per weapon mode so the look-at target matches each
        // weapon's aim. enAccion takes priority over any weapon bool; no weapon resets both to 0.
        if (enAccion) {
            //Activamos el Look de la cámara para el brazo que está tirando con el arco o lanza
            //Posición punto mira
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.y = 10;
                puntoMira.transform.localPosition = posicionMira;
            }
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.x = 0;
                puntoMira.transform.localPosition = posicionMira;
            }
        }
        else if (animPersonaje.GetBool ("enArco") == true) {
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.y = -0.78f;
                puntoMira.transform.localPosition = posicionMira;
            }
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.x = 1.76f;
                puntoMira.transform.localPosition = posicionMira;
            }
            
        } else if (animPersonaje.GetBool ("enBallesta") == true) {
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.y = -0.78f;
                puntoMira.transform.localPosition = posicionMira;
            }
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.x = 1.76f;
                puntoMira.transform.localPosition = posicionMira;
            }
            
        } else if (animPersonaje.GetBool ("enPaloCaza") == true) {
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.y = 1.65f;
                puntoMira.transform.localPosition = posicionMira;
            }
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.x = 3.31f;
                puntoMira.transform.localPosition = posicionMira;
            }
            
        } else if (animPersonaje.GetBool ("enCerbatana") == true) {
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.y = -0.68f;
                puntoMira.transform.localPosition = posicionMira;
            }
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.x = -0.6f;
                puntoMira.transform.localPosition = posicionMira;
            }
        }
        else {
         {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.y = 0;
                puntoMira.transform.localPosition = posicionMira;
            }
            {
                Vector3 posicionMira;
                posicionMira = puntoMira.transform.localPosition;
                posicionMira.x = 0;
                puntoMira.transform.localPosition = posicionMira;
            }
        }
        // VelocidadCaida gets the raw vertical velocity, negative when falling; the splash check
        // reads it back.
        animPersonaje.SetFloat("VelocidadCaida", rigidbody.velocity.y);
        // The jump trail turns on whenever the character rises (velocity.y > 0). It is turned off
        // only in the grounded block below.
        if (!(rigidbody.velocity.y <= 0)) trailSalto.SetActive(true);
        //Si esta en el estatus "Locomotion.Golpear" el trail estará activo
        if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Golpear") || animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Combo 1") || animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Golpe En Caida")) {
            trailArma.SetActive(true);
        } else { trailArma.SetActive(false); }
        animator.SetBool("puedesSaltar", puedesSaltar);
        
        //NUEVO BLOQUE PARA SALTOS
        if (estaNadando && PulsaEnBotonSaltar.pulsadoBotonSalto) {
            //Le doy click al botón salto
            animator.CrossFade ("Salto", 0, 0, 0.5f);
        }
        // Jumping requires the on-screen button or the "Jump" axis together with puedesSaltar. It
        // cancels swimming and re-arms the water splash so landing back in water splashes again.
        if (PulsaEnBotonSaltar.pulsadoBotonSalto && puedesSaltar == true || Input.GetButton ("Jump") && puedesSaltar == true) {//Es nuevo sistema de saltos 
                puedeNadar = false;
                estaNadando = false;
                primeraVezSplashAgua = true;
                Salto ();
        } else if (!PulsaEnBotonSaltar.pulsadoBotonSalto) {
            StartCoroutine(EsperarActivarNadandoSalto());
            //Sino estoy pulsando el botón salto no puedo saltar
            if (!(alturaSalto <= alturaMinimaSalto)) {
               puedesSaltar = false;
                alturaSalto = 0;
            }
        }// *****************************
            //Mientras estó tocando el suelo el salto será falso
            if (animator.GetBool("Toca Suelo") == true && !PulsaEnBotonSaltar.pulsadoBotonSalto) {
                puedesSaltar = true;
      
                //Si nuestro elemento equipado es un Arma y no estamos en la cámara del Arco, ni estamos dentro de ningún elemento podemos activar de manera normal los botones B y D
                if (General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "Arma" && !General.estaDentroAlgunElemento && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Vacio Bolsa") {
                    // Si no es un elemento de caza activamos los botones de C y D
                    if (!General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)) 
                    {
                        botonC.interactable = true;
                        botonD.interactable = true;
                    } else 
                    {
                        botonA.interactable = true;
                        
                        if (General.estaEnCamaraArco || General.estaEnCamaraPaloCaza || General.estaEnCamaraBallesta || General.estaEnCamaraCerbatana) 
                            {
                                botonB.interactable = false;
                            }
                            else
                            {
                                botonB.interactable = true;
                            }
                        
                        botonD.interactable = true;
                        
                    }
                } else {
                    bool esConstruccion = General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO" || General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC";
                    // Construction items enable A, C and D while a construction camera is
                    // active. Outside one, they take the other items' buttons below.
                    if (esConstruccion && !General.estaDentroAlgunElemento && (General.estaEnCamaraConstruccionO || General.estaEnCamaraConstruccionC)) {
                            botonA.interactable = true;
                            botonC.interactable = true;
                            botonD.interactable = true;
                    }
                    else if (!General.estaDentroAlgunElemento && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Vacio Bolsa" || !General.estaDentroAlgunElemento && General.DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) != "Arma") 
                    {
                        botonC.interactable = false;
                        botonD.interactable = true;
                    }
                }

                trailSalto.SetActive(false);
            }
            
            
            //BLOQUE: COMPRUEBA SI EL PERSONAJE ESTÁ EN EL AGUA
            if (puedeNadar)
            if(Physics.Raycast(puntoDiparoRayo.position, puntoDiparoRayo.TransformDirection(new Vector3(0,-1,0)), out hitAgua, 2, LayerAgua)) {
                    float alturahitSuelo;
                    alturahitSuelo = hitAgua.distance;

                    // The splash plays once per entry. It needs a fall speed below -5
                    // (VelocidadCaida holds rigidbody velocity.y) and primeraVezSplashAgua, which
                    // a jump or leaving the water sets back to true. Example: falling at -7 triggers it, while wading
                    // in at -1 does not.
                    if (animPersonaje.GetFloat("VelocidadCaida") < -5 && primeraVezSplashAgua) {
                // Activa el sonido de splash en el agua
                    sonidoEfecto.audio.clip = General.DameSonidoEfectosSegunNombreSonidoEfectos("Sonido Splash Agua");
                    sonidoEfecto.audio.Play();
                    // Partícula del splash del agua
                    rotacionparticulaSplashAgua.eulerAngles = new Vector3(270, 0, 0);
                    Instantiate(particulaSplashAgua, hitAgua.point + Vector3.up * 0.05F, rotacionparticulaSplashAgua);
                    primeraVezSplashAgua = false;
                    }

                    // Swimming starts when the water is within 0.9 below the ray point and stops
                    // when it is beyond 1. Between 0.9 and 1 neither branch runs, so the previous
                    // swim state is kept. This band stops the state from flickering at the
                    // surface.
                    if (alturahitSuelo <= 0.9f)
                    {
                    //Activa la partícula del agua
                    particulaNadando.SetActive(true);
                    // Está nadando el personaje
                    estaNadando = true;
                    //Por defecto la animación del agua será false
                    botonC.interactable = false;
                    botonD.interactable = false;
                    // Entering water while aiming a ranged weapon leaves that weapon's camera
                    // mode. The four branches below are identical apart from the animator bool and
                    // camera flag they clear. Only the bow branch also re-parents the string and
                    // shows arcoEquipado.
                    if (General.estaEnCamaraArco == true) {
                            botonA.interactable = false;
                            //Coloco la cuerda en el nuevo sitio
                            //Ponemos la posición que debe tener la cuerda en su posición idle
                            sincronizarEquipo.cuerda.transform.parent = sincronizarEquipo.juntaCuerda.transform;
                            sincronizarEquipo.cuerda.transform.localPosition = new Vector3(0.2567751f, 0.01368176f, -0.7416919f);
                            //Ponemos texturas
                            // Apuntar
                            botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
                            var colorSprite_DoNotUse = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
                            var spriteState_DoNotUse = botonA.spriteState;
                            spriteState_DoNotUse.highlightedSprite = colorSprite_DoNotUse;
                            botonA.spriteState = spriteState_DoNotUse;
                            //
                            var colorSprite_DoNotUse1 = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
                            var spriteState_DoNotUse1 = botonA.spriteState;
                            spriteState_DoNotUse1.pressedSprite = colorSprite_DoNotUse1;
                            botonA.spriteState = spriteState_DoNotUse1;
                            //
                            var colorSprite_DoNotUse2 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                            var spriteState_DoNotUse2 = botonA.spriteState;
                            spriteState_DoNotUse2.disabledSprite = colorSprite_DoNotUse2;
                            botonA.spriteState = spriteState_DoNotUse2;
                            // Saltar
                            botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                            var colorSprite_DoNotUse3 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                            var spriteState_DoNotUse3 = botonB.spriteState;
                            spriteState_DoNotUse3.highlightedSprite = colorSprite_DoNotUse3;
                            botonB.spriteState = spriteState_DoNotUse3;
                            //
                            var colorSprite_DoNotUse4 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                            var spriteState_DoNotUse4 = botonB.spriteState;
                            spriteState_DoNotUse4.pressedSprite = colorSprite_DoNotUse4;
                            botonB.spriteState = spriteState_DoNotUse4;
                            //
                            var colorSprite_DoNotUse5 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                            var spriteState_DoNotUse5 = botonB.spriteState;
                            spriteState_DoNotUse5.disabledSprite = colorSprite_DoNotUse5;
                            botonB.spriteState = spriteState_DoNotUse5;
                            botonB.interactable = true;
                            //
                            cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;
                            // Puntero normal
                            punteroDC.gameObject.SetActive(false);
                            animPersonaje.SetBool("enArco", false);
                            animPersonaje.SetBool("Movimientos Especiales", false);
                            sincronizarEquipo.arma.SetActive(false);
                            sincronizarEquipo.flechaArco.SetActive(false);
                            arcoEquipado.SetActive(true);
                            General.estaEnCamaraArco = false;
                        }
                    else if (General.estaEnCamaraBallesta == true) {
                            botonA.interactable = false;
                            // Apuntar
                            botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
                            var colorSprite_DoNotUse6 = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
                            var spriteState_DoNotUse6 = botonA.spriteState;
                            spriteState_DoNotUse6.highlightedSprite = colorSprite_DoNotUse6;
                            botonA.spriteState = spriteState_DoNotUse6;
                            //
                            var colorSprite_DoNotUse7 = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
                            var spriteState_DoNotUse7 = botonA.spriteState;
                            spriteState_DoNotUse7.pressedSprite = colorSprite_DoNotUse7;
                            botonA.spriteState = spriteState_DoNotUse7;
                            //
                            var colorSprite_DoNotUse8 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                            var spriteState_DoNotUse8 = botonA.spriteState;
                            spriteState_DoNotUse8.disabledSprite = colorSprite_DoNotUse8;
                            botonA.spriteState = spriteState_DoNotUse8;
                            // Saltar
                            botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                            var colorSprite_DoNotUse9 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                            var spriteState_DoNotUse9 = botonB.spriteState;
                            spriteState_DoNotUse9.highlightedSprite = colorSprite_DoNotUse9;
                            botonB.spriteState = spriteState_DoNotUse9;
                            //
                            var colorSprite_DoNotUse10 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                            var spriteState_DoNotUse10 = botonB.spriteState;
                            spriteState_DoNotUse10.pressedSprite = colorSprite_DoNotUse10;
                            botonB.spriteState = spriteState_DoNotUse10;
                            //
                            var colorSprite_DoNotUse11 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                            var spriteState_DoNotUse11 = botonB.spriteState;
                            spriteState_DoNotUse11.disabledSprite = colorSprite_DoNotUse11;
                            botonB.spriteState = spriteState_DoNotUse11;
                            botonB.interactable = true;
                            cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;
                            // Puntero normal
                            punteroDC.gameObject.SetActive(false);
                            animPersonaje.SetBool("enBallesta", false);
                            animPersonaje.SetBool("Movimientos Especiales", false);
                            General.estaEnCamaraBallesta = false;
                        }
                    else if (General.estaEnCamaraCerbatana == true) {
                            botonA.interactable = false;
                            // Apuntar
                            botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
                            var colorSprite_DoNotUse12 = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
                            var spriteState_DoNotUse12 = botonA.spriteState;
                            spriteState_DoNotUse12.highlightedSprite = colorSprite_DoNotUse12;
                            botonA.spriteState = spriteState_DoNotUse12;
                            //
                            var colorSprite_DoNotUse13 = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
                            var spriteState_DoNotUse13 = botonA.spriteState;
                            spriteState_DoNotUse13.pressedSprite = colorSprite_DoNotUse13;
                            botonA.spriteState = spriteState_DoNotUse13;
                            //
                            var colorSprite_DoNotUse14 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                            var spriteState_DoNotUse14 = botonA.spriteState;
                            spriteState_DoNotUse14.disabledSprite = colorSprite_DoNotUse14;
                            botonA.spriteState = spriteState_DoNotUse14;
                            // Saltar
                            botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                            var colorSprite_DoNotUse15 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                            var spriteState_DoNotUse15 = botonB.spriteState;
                            spriteState_DoNotUse15.highlightedSprite = colorSprite_DoNotUse15;
                            botonB.spriteState = spriteState_DoNotUse15;
                            //
                            var colorSprite_DoNotUse16 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                            var spriteState_DoNotUse16 = botonB.spriteState;
                            spriteState_DoNotUse16.pressedSprite = colorSprite_DoNotUse16;
                            botonB.spriteState = spriteState_DoNotUse16;
                            //
                            var colorSprite_DoNotUse17 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                            var spriteState_DoNotUse17 = botonB.spriteState;
                            spriteState_DoNotUse17.disabledSprite = colorSprite_DoNotUse17;
                            botonB.spriteState = spriteState_DoNotUse17;
                            botonB.interactable = true;
                            cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;
                            // Puntero normal
                            punteroDC.gameObject.SetActive(false);
                            animPersonaje.SetBool("enCerbatana", false);
                            animPersonaje.SetBool("Movimientos Especiales", false);
                            General.estaEnCamaraCerbatana = false;
                        }
                        else if (General.estaEnCamaraPaloCaza == true) {
                            botonA.interactable = false;
                            // Apuntar
                            botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
                            var colorSprite_DoNotUse18 = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Sin Pulsar");
                            var spriteState_DoNotUse18 = botonA.spriteState;
                            spriteState_DoNotUse18.highlightedSprite = colorSprite_DoNotUse18;
                            botonA.spriteState = spriteState_DoNotUse18;
                            //
                            var colorSprite_DoNotUse19 = General.DameTexturaObjetoMenusSegunNombre("Boton Apuntar Pulsado");
                            var spriteState_DoNotUse19 = botonA.spriteState;
                            spriteState_DoNotUse19.pressedSprite = colorSprite_DoNotUse19;
                            botonA.spriteState = spriteState_DoNotUse19;
                            //
                            var colorSprite_DoNotUse20 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                            var spriteState_DoNotUse20 = botonA.spriteState;
                            spriteState_DoNotUse20.disabledSprite = colorSprite_DoNotUse20;
                            botonA.spriteState = spriteState_DoNotUse20;
                            // Saltar
                            botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                            var colorSprite_DoNotUse21 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                            var spriteState_DoNotUse21 = botonB.spriteState;
                            spriteState_DoNotUse21.highlightedSprite = colorSprite_DoNotUse21;
                            botonB.spriteState = spriteState_DoNotUse21;
                            //
                            var colorSprite_DoNotUse22 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                            var spriteState_DoNotUse22 = botonB.spriteState;
                            spriteState_DoNotUse22.pressedSprite = colorSprite_DoNotUse22;
                            botonB.spriteState = spriteState_DoNotUse22;
                            //
                            var colorSprite_DoNotUse23 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                            var spriteState_DoNotUse23 = botonB.spriteState;
                            spriteState_DoNotUse23.disabledSprite = colorSprite_DoNotUse23;
                            botonB.spriteState = spriteState_DoNotUse23;
                            botonB.interactable = true;
                            cuerpoRigido.interpolation = RigidbodyInterpolation.Interpolate;
                            // Puntero normal
                            punteroDC.gameObject.SetActive(false);
                            animPersonaje.SetBool("enPaloCaza", false);
                            animPersonaje.SetBool("Movimientos Especiales", false);
                            General.estaEnCamaraPaloCaza = false;
                        }
                        
                        else if (!General.estaEnCamaraArco && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Arco" || !General.estaEnCamaraPaloCaza && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Palo de Caza" || !General.estaEnCamaraBallesta && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Ballesta" || !General.estaEnCamaraCerbatana && sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Cerbatana") {
                            botonA.interactable = false;
                        }

                        animPersonaje.SetBool("estaNadando", estaNadando);
                        // puedesSaltar is forced true in water so the jump button always works as
                        // a way out of swimming.
                        puedesSaltar = true;
                        // The damped SetFloat overloads blend TipoIdle and TipoMovimiento toward
                        // the swimming values over about 0.3 s instead of switching at once.
                        animPersonaje.SetFloat("TipoIdle", 3, 0.3F, Time.deltaTime);
                        animPersonaje.SetFloat("TipoMovimiento", (float)2, 0.3F, Time.deltaTime);
                    } 
                    else if (alturahitSuelo > 1) {
                    particulaNadando.SetActive(false);
                       //Desactiva la partícula del agua
                    
                       // Está nadando el personaje
                        estaNadando = false;
                        // Animación nadar falso
                        animPersonaje.SetBool("estaNadando", estaNadando);
                    }
                }

                else
                {
                    particulaNadando.SetActive(false);
                       //Desactiva la partícula del agua
                    
                       // Está nadando el personaje
                        estaNadando = false;
                        // Animación nadar falso
                        animPersonaje.SetBool("estaNadando", estaNadando);
                        primeraVezSplashAgua = true;
                }
            //Si el finar del joystick está a true
            if (moverPersonaje == true) {
                //Ajustamos la velocidad de corrida del personaje dependiendo de la agilidad (SPRINT)
                if (!sincronizarEquipo.restringirCorrer) {
                    limiteDesplazamiento = 1;
                } else if (sincronizarEquipo.restringirCorrer == true) {
                    limiteDesplazamiento = 1.3f;
                }
                //Si el personaje puede moverse y el script de tipo de agarre de objetos no está activo, podemos movernos
                if (puedoMoverPersonaje && !restringuirMovimiento) {
                    joystickHorizontal = Simple_Joystick1.joystick_x / limiteDesplazamiento;
                    joystickVertical = Simple_Joystick1.joystick_y / limiteDesplazamiento;
                } else {
                    joystickHorizontal = 0;
                    joystickVertical = 0;
                }
                //Si el personaje está saltando, durante el salto quiero que el personaje pueda moverse rápido, por tanto valoramos a true "puedoRotarPersonaje" y "puedoMoverPersonaje"
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Salto")) {
                    //Durante la animación de salto puede moverse rápido
                    puedoMoverPersonaje = true;
                    puedoRotarPersonaje = true;
                    agilidadRotacionPersonaje = 4;
                    velocidadSuplementoAnimator = 1.5f;
                    agilidad = 0.2f;
                    frenada = 0.5f;
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Movimientos Especiales")) {
                    puedoMoverPersonaje = true;
                    puedoRotarPersonaje = true;
                    agilidadRotacionPersonaje = 6;
                    velocidadSuplementoAnimator = animPersonaje.GetFloat("velocidadSuplementoAnimator");
                    agilidad = 0.2f;
                    frenada = 0.2f;
                }
                //Si el personaje está saltando corriendo, durante el salto quiero que el personaje pueda moverse rápido, por tanto valoramos a true "puedoRotarPersonaje" y "puedoMoverPersonaje"
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Salto Corriendo")) {
                    //Durante la animación de salto puede moverse rápido
                    puedoMoverPersonaje = true;
                    puedoRotarPersonaje = true;
                    agilidadRotacionPersonaje = 4;
                    velocidadSuplementoAnimator = animPersonaje.GetFloat("velocidadSuplementoAnimator");
                    agilidad = 0.2f;
                    frenada = 0.5f;
                }
                //Si el personaje está en la animación de golpe en caida, estará acelerado, pero no podrá rotarse rápidamente
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Golpe En Caida")) {
                    puedoMoverPersonaje = true;
                    puedoRotarPersonaje = false;
                    agilidadRotacionPersonaje = 6;
                    velocidadSuplementoAnimator = 1.5f;
                    agilidad = 0.2f;
                    frenada = 0.5f;
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Caida Libre")) {
                    puedoMoverPersonaje = true;
                    puedoRotarPersonaje = true;
                    agilidadRotacionPersonaje = 4;
                    velocidadSuplementoAnimator = 1.5f;
                    agilidad = 0.2f;
                    frenada = 0.5f;
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Aterrizar")) {
                    //Durante la animación de aterrizar no puede moverse
                    puedoMoverPersonaje = false;
                    puedoRotarPersonaje = false;
                    agilidadRotacionPersonaje = 6;
                    velocidadSuplementoAnimator = 1.5f;
                    agilidad = 0.2f;
                    frenada = 0.5f;
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Recibir Golpe")) {
                    //Durante la animación de recibir golpe no puede moverse
                    puedoMoverPersonaje = false;
                    puedoRotarPersonaje = false;
                    agilidadRotacionPersonaje = 6;
                    velocidadSuplementoAnimator = 1.5f;
                    agilidad = 0.2f;
                    frenada = 0.5f;
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Colgarse")) {
                    //Durante la animación de colgarse no puede moverse
                    puedoMoverPersonaje = false;
                    puedoRotarPersonaje = false;
                    agilidadRotacionPersonaje = 6;
                    velocidadSuplementoAnimator = 1.5f;
                    agilidad = 0.2f;
                    frenada = 0.5f;
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Andar")) {
                    if (!estaNadando) {
                        puedoMoverPersonaje = true;
                        puedoRotarPersonaje = true;
                        agilidadRotacionPersonaje = 6;
                        velocidadSuplementoAnimator = animPersonaje.GetFloat("velocidadSuplementoAnimator");//Velocidad de andar
                        agilidad = 0.2f;
                        frenada = 0.5f;
                    }
                    else {
                        puedoMoverPersonaje = true;
                        puedoRotarPersonaje = true;
                        agilidadRotacionPersonaje = 3;
                        // Swimming uses a lower speed multiplier of 2 and full damping of 1 for
                        // both speeding up and braking, which makes movement in water slow and
                        // floaty.
                        velocidadSuplementoAnimator = 2;//Ralentizamos el agua
                        agilidad = 1;
                        frenada = 1;
                    }
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Despertar")) {
                    //Durante la animación de despertar no podremos movernos
                    puedoMoverPersonaje = false;
                    puedoRotarPersonaje = false;
                    agilidadRotacionPersonaje = 6;
                    velocidadSuplementoAnimator = animPersonaje.GetFloat("velocidadSuplementoAnimator");
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Subir")) {
                    puedoMoverPersonaje = true;
                    puedoRotarPersonaje = false;
                    agilidadRotacionPersonaje = 6;
                    velocidadSuplementoAnimator = 2;
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Levantarse")) {
                    //Durante la animación de levantarse no podremos movernos
                    puedoMoverPersonaje = false;
                    puedoRotarPersonaje = false;
                    agilidadRotacionPersonaje = 6;
                    velocidadSuplementoAnimator = 2;
                }
                //Captura los datos que ponemos en el Animation de cada combo de la variable TipoGolpeo para los diferentes combos del jugador. Además en SonidoPasosPersonaje cambia a true para que cada vez que volvamos a pulsar en el botón golpeo pueda hacer el primer movimiento del combo y no solamente el segundo, ya que si no entendería que siempre será el segundo combo el que el personaje seleccionará.
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Andar") && General.cambiarPodefectoValorGolpe) {
                    animPersonaje.SetFloat("TipoGolpeo", 4F);
                    General.cambiarPodefectoValorGolpe = false;
                }
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Golpear")) {
                    velocidadSuplementoAnimator = 2;
                    agilidadRotacionPersonaje = 2;
                }
                
                //Rotación
                //La dirección del vector determinará hacia que dirección se mueve el personaje
                vectorDireccion = new Vector3(joystickHorizontal, joystickVertical, 0);
                //Gira el personaje hacia la dirección de movimiento. El vector direccional depende también de la rotación de la cámara y con esto manejamos esto
                vectorDireccion = Camera.main.transform.rotation * vectorDireccion;
                //En el momento que nos movimos en la dirección que nos indica la rotación de la cámara tenemos que imponer cómo queremos nos gire a nosotros según el movimiento. Con esto rotamos al personaje.
                camToCharacterSpace = Quaternion.FromToRotation(-Camera.main.transform.forward, transform.up);
                
                //con esto calculamos la rotación que establecemos antes en las orillas
                vectorDireccion = camToCharacterSpace * vectorDireccion;
                // Rotation stays frozen on the Rigidbody so physics contacts cannot tip the
                // character over. Turning is done only by MoveRotation, rotation writes and
                // animator deltas.
                rigidbody.constraints = RigidbodyConstraints.FreezeRotation;
                if (Application.loadedLevelName == "Tuneles") {
                    ocultarPersonaje.active = true;
                }
                if (joystickHorizontal == 0 && joystickVertical == 0) {
                    sonidoPasos.audio.Stop(); // paramos el sonido de los pasos    
                }
                //Sonido de nadar mientras el personaje se mueve en el agua
                if (estaNadando) {
                    if (animPersonaje.GetFloat("Direction") >= 0.2f) {
                        if (primeraVezEscucharNadar) {
                            sonidoNadando.audio.enabled = true;
                            sonidoNadando.animation.Play("Subir Volumen");
                            sonidoNadando.audio.loop = true;
                            sonidoNadando.audio.clip = General.DameSonidoEfectosSegunNombreSonidoEfectos("Nadar");
                            sonidoNadando.audio.Play();
                            primeraVezSaleDeNadar = true;
                            primeraVezEscucharNadar = false;
                        }
                    } else if (primeraVezSaleDeNadar) {
                        sonidoNadando.animation.Play("Bajar Volumen");
                        sonidoNadando.audio.loop = false;
                        primeraVezEscucharNadar = true;
                        primeraVezSaleDeNadar = false;
                    }
                } else if (primeraVezSaleDeNadar) {
                    sonidoNadando.animation.Play("Bajar Volumen");
                    sonidoNadando.audio.loop = false;
                    primeraVezEscucharNadar = true;
                    primeraVezSaleDeNadar = false;
                }
            } else {
                //El personaje no puede moverse, lo dejamos quieto
                rigidbody.constraints = RigidbodyConstraints.FreezeAll;
                animator.SetFloat("Speed", 0);
                animator.SetFloat("AngularSpeed", 0);
                animator.SetFloat("Direction", 0);
                joystickHorizontal = 0;
                joystickVertical = 0;
                animator.SetFloat("Turn", 0);
                animator.SetFloat("AngularSpeed", 0);
                animator.SetBool("idlePerpetuen", true);
                if (Application.loadedLevelName == "Tuneles") ocultarPersonaje.active = false;
            }
            //Si el personaje ha muerto lo hacemos reaparecer
            if (personajeMuerto == true && primeraVezRespawn) {
                primeraVezRespawn = false;
                StartCoroutine(Respawn(5));
            }
    }

    //Muerte del personaje: guardamos su posición y volvemos a cargar la isla
    public virtual IEnumerator Respawn(float s) {
        canvasInterfazPersonaje.animation.Play("Recoger Interfaz");
        flechaEquipo.SetActive(false);
        scriptJoystick.reset_joystickO();
        // Position and Euler rotation are saved before the reload so the island scene can place
        // the character where it died.
        PlayerPrefs.SetFloat("posicionXPersonaje", personaje.transform.position.x);
        PlayerPrefs.SetFloat("posicionYPersonaje", personaje.transform.position.y);
        PlayerPrefs.SetFloat("posicionZPersonaje", personaje.transform.position.z);
        PlayerPrefs.SetFloat("rotacionXPersonaje", personaje.transform.eulerAngles.x);
        PlayerPrefs.SetFloat("rotacionYPersonaje", personaje.transform.eulerAngles.y);
        PlayerPrefs.SetFloat("rotacionZPersonaje", personaje.transform.eulerAngles.z);
        animator.CrossFade("Muerte", 0.1f, 0);
        yield return new WaitForSeconds(s);
        // Cerramos la cortina
        General.cortinaEstatica.SetActive(true);
        ((Animator)General.cortinaEstatica.GetComponent(typeof(Animator))).Play("Cerrar Cortina");
        yield return new WaitForSeconds(1);
        Instantiate(canvasPantallaCargarDatos);
        GameObject theme = (GameObject)Instantiate(musicaPrincipal, personaje.transform.position, personaje.transform.rotation);
        // The "(Clone)" suffix is removed so the music object keeps the prefab's name for lookups
        // by name.
        theme.name = theme.name.Replace("(Clone)", string.Empty);
        // The death flag is cleared before LoadLevel because it is static and would otherwise
        // carry over into the reloaded scene.
        personajeMuerto = false;
        Application.LoadLevel("Isla 1");
    }

    public virtual void PuedeDarleUnGolpe() {
    }

    //Mantiene al personaje quieto un segundo
    public virtual IEnumerator NoTeMuevas() {
        // Holds idle for 1 s only if idlePerpetuen is already on. Otherwise it ends at once
        // without waiting.
        if (animator.GetBool("idlePerpetuen") == true) {
            yield return new WaitForSeconds(1);
            animator.SetBool("idlePerpetuen", false);
        }
    }

    //Comprueba si el personaje está preparando un golpe con el arma seleccionada
    public virtual bool EstaEnEstadoEnGolpe() {
        bool resultado;
        resultado = default(bool);
        // estadoArmaSeleccionada is appended directly to the state path. Its values start with a
        // space (for example " Una Mano"), so the result is a name like "Preparar Golpe Derecho
        // Una Mano". The checks read animator layer 1.
        if (animator.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Preparar Golpe Derecho" + estadoArmaSeleccionada)) {
            resultado = true;
        } else if (animator.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Preparar Golpe Superior Derecho" + estadoArmaSeleccionada)) {
            resultado = true;
        } else if (animator.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Preparar Golpe Superior" + estadoArmaSeleccionada)) {
            resultado = true;
        }
        return resultado;
    }

    public virtual void ActivarEncajarGolpe() {
        encajarGolpeDelPersonaje = true;
    }

    public virtual void DesactivarEncajarGolpe() {
        encajarGolpeDelPersonaje = false;
    }

    //Voz del personaje al realizar un golpe según el tipo de arma
    public virtual void SonidoRelizandoGolpe() {
        string si;
        si = estadoArmaSeleccionada;
        // Only the three exact strings with a leading space choose a voice set. Any other value
        // plays nothing.
        if (si == " Una Mano") {
            sonidoVozPersonaje.audio.clip = arraySonidoRealizandoGolpeUnaMano[Random.Range(0, arraySonidoRealizandoGolpeUnaMano.Length)];
            sonidoVozPersonaje.audio.Play();
        } else if (si == " Dos Manos") {
            sonidoVozPersonaje.audio.clip = arraySonidoRealizandoGolpeDosManos[Random.Range(0, arraySonidoRealizandoGolpeDosManos.Length)];
            sonidoVozPersonaje.audio.Play();
        } else if (si == " Armas Pesadas") {
            sonidoVozPersonaje.audio.clip = arraySonidoRealizandoGolpeArmasPesadas[Random.Range(0, arraySonidoRealizandoGolpeArmasPesadas.Length)];
            sonidoVozPersonaje.audio.Play();
        }
    }

    //Comprueba si el personaje está recibiendo un golpe
    static public bool EstaRecibiendoGolpe() {
        bool resultado;
        resultado = default(bool);
        // Static because other scripts call it. It reads the static animPersonaje, which is set in
        // Start, so calls made before Start fail.
        if (animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Recibir Golpe Izquierdo")) {
            resultado = true;
        } else if (animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Recibir Golpe Derecho")) {
            resultado = true;
        }
        return resultado;
    }

    //Comprueba si el personaje está realizando un golpe con el arma seleccionada
    static public bool EstaRealizandoGolpe() {
        bool resultado;
        resultado = default(bool);
        // Same naming scheme as EstaEnEstadoEnGolpe, using the attack states on layer 1 instead of
        // the preparation states.
        if (animPersonaje.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Golpe Derecho" + estadoArmaSeleccionada)) {
            resultado = true;
        } else if (animPersonaje.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Golpe Superior Derecho" + estadoArmaSeleccionada)) {
            resultado = true;
        } else if (animPersonaje.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Golpe Superior" + estadoArmaSeleccionada)) {
            resultado = true;
        }
        return resultado;
    }

    //Gira el objeto suavemente hacia la dirección indicada
    public virtual void RotarPersonaje(Vector3 direcionMirar, GameObject @object) {
        if (direcionMirar != Vector3.zero) {
            // LookRotation with a zero vector is skipped by the check above. The Slerp factor of
            // deltaTime * agilidadRotacionPersonaje turns a fraction of the remaining angle each
            // call. Example: 0.02 * 6 = 12%.
            rotacionPersonaje = Quaternion.LookRotation(-direcionMirar);
            @object.transform.rotation = Quaternion.Slerp(@object.transform.rotation, rotacionPersonaje, Time.deltaTime * agilidadRotacionPersonaje);
        }
    }

    public virtual void RigidbodyRotarAlrededor(Vector3 punto, Vector3 ejes, float angulo) {
        // The rotation is applied about the body's own pivot; punto is not used in the
        // computation.
        Quaternion rotacion = Quaternion.AngleAxis(angulo, ejes);
        rigidbody.MoveRotation(rotacion * rigidbody.rotation);
    }

    //Devuelve el ángulo en grados de la dirección respecto al personaje
    public virtual float DameAngulo(Vector3 direccionGlobal) {
        Vector3 direccionLocal = transform.InverseTransformDirection(direccionGlobal);
        // Signed angle in degrees around the character's up axis, with 0 straight ahead and
        // positive to the right. Example: local (1,0,1) gives 45.
        return Mathf.Atan2(direccionLocal.x, direccionLocal.z) * Mathf.Rad2Deg;
    }

    public virtual void OnAnimatorIK(int layerIndex) {
        // Valor del look
        if (!EstaRecibiendoGolpe () && !personajeMuerto && animPersonaje.GetBool ("Movimientos Especiales") == true) {
            animator.SetLookAtWeight(lookAtWeight,1,1,1);
        } else {
            animator.SetLookAtWeight(lookAtWeight,0.3f,0.4f,0.6f);
        }
        animator.SetLookAtPosition (puntoMira.position);
    }

    public virtual void OnAnimatorMove() {
        //Giramos el personaje hacia la dirección del joystick
        if (joystickHorizontal != 0 || joystickVertical != 0) {
            if (puedoRotarPersonaje && !animPersonaje.GetBool("Movimientos Especiales")) RotarPersonaje(-vectorDireccion, gameObject);
        }
        // A dead zone of 0.05 on each axis separates moving from stopping. Smaller stick values
        // take the braking branch, which damps with frenada instead of agilidad.
        if (joystickHorizontal > 0.05f || joystickHorizontal < -0.05f || joystickVertical > 0.05f || joystickVertical < -0.05f) {
            //Si el personaje se mueve y ha esperado x tiempo (para controlar el salto en falso) puedo saltar
            tiempoEsperaSalto = 0f;
            // Touching a wall or being hit zeroes the blend values. The collision animation plays
            // once per contact, because puedeChocarse turns true again only after a free move
            // frame. It is skipped while puedeColgarse is false or while against sand or stone.
            if (!EstaRecibiendoGolpe() && !tocandoPared) {
                animator.SetFloat ("Velocidad", joystickVertical, agilidad, Time.deltaTime);
                animator.SetFloat("Direccion", joystickHorizontal, agilidad, Time.deltaTime);
                animator.SetFloat("Direction", vectorDireccion.magnitude, agilidad, Time.deltaTime);
                puedeChocarse = true;
            }  else {
                if (puedeChocarse && puedeColgarse == true && !estaChocandoPiedraArena) {
                    animator.CrossFade("Dikemba Chocarse", 0.1f, 0);
                    puedeChocarse = false;
                }
                animator.SetFloat("Velocidad", 0, agilidad, Time.deltaTime);
                animator.SetFloat("Direccion", 0, agilidad, Time.deltaTime);
                animator.SetFloat("Direction", 0, agilidad, Time.deltaTime);
            }
        } else {
            tiempoEsperaSalto = 0.32f;
            if (!EstaRecibiendoGolpe()) {
                animator.SetFloat ("Velocidad", joystickVertical, frenada, Time.deltaTime);
                animator.SetFloat ("Direccion", joystickHorizontal, frenada, Time.deltaTime);
                animator.SetFloat ("Direction", vectorDireccion.magnitude, frenada, Time.deltaTime);
            } else {
                // While a hit is being received, Direction is set at once with no damping, so the
                // character stops moving immediately.
                animator.SetFloat ("Direction", 0);
            }
        }
        //Movimiento
            if (!enAccion) {
                        /* 
                 * Velocidad angular = velocidad angular del pivote entre el suelo
                 * Con esto estamos actualizando la rotación del personaje cuando cambia la rotación de la cámara
                 * Velocidad angular = cuando la rotación de la cámara del personaje cambia nos permite sincronizar la rotación.
                 * Dirección = donde queremos girar
                 * Turn = nos indica hacia que lado hay qeu girar y si tiene que girar mediante el movimiento.
                 */
                Vector3 v = animator.deltaPosition / Time.deltaTime;
                //Este calculo añade el control del joystick como velocidad, actualiza el cambio. Nos permite correr
                v += new Vector3(joystickHorizontal * Time.deltaTime, 0, joystickVertical * Time.deltaTime);
                // The force is gravity times fuerzagravedad, applied every frame on top of the
                // Rigidbody's own gravity. With the default of 10 it pulls down ten times harder
                // than Physics.gravity alone.
                if (gravedad) cuerpoRigido.AddForce(Physics.gravity * fuerzagravedad);
                //Con esto incrementamos la velocidad de forma más estable a ojo porque con la animación caminando a la isquierda no llegaba tanto ratio en la velocidad.
                //Con esto arreglo la velocidad máxima en el jugador
                {
                    // X and Z velocity are overwritten, not added to, each frame, so horizontal
                    // speed is always root motion times velocidadSuplementoAnimator. Example: 2 *
                    // 4.4 = 8.8. Y is left untouched so jumps and falls keep their vertical speed.
                    Vector3 velocidad;
                    velocidad = cuerpoRigido.velocity;
                    velocidad.x = v.x * velocidadSuplementoAnimator;
                    cuerpoRigido.velocity = velocidad;
                }
                {
                    Vector3 velocidad;
                    velocidad = cuerpoRigido.velocity;
                    velocidad.z = v.z * velocidadSuplementoAnimator;
                    cuerpoRigido.velocity = velocidad;
                }
                //Si estoy saltando o cayendo puedo moverme despacio en eje X y Z
                if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Salto") || animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.Caida Libre")) {
                    {
                        Vector3 velocidad;
                        velocidad = cuerpoRigido.velocity;
                        velocidad.x = vectorDireccion.x * animator.GetFloat("Direction") * 300 * Time.deltaTime;
                        cuerpoRigido.velocity = velocidad;
                    }
                    {
                        Vector3 velocidad;
                        velocidad = cuerpoRigido.velocity;
                        velocidad.z = vectorDireccion.z * animator.GetFloat("Direction") * 300 * Time.deltaTime;
                        cuerpoRigido.velocity = velocidad;
                    }
                }
                //Para impesdirme ir deslizándome durante el golpa de arma al volver a andar del last hit
                if (animator.GetBool("Movimientos Especiales") == true) {
                    {
                        Vector3 velocidad;
                        velocidad = cuerpoRigido.velocity;
                        velocidad.x = vectorDireccion.x * animator.GetFloat("Direction") * 120 * Time.deltaTime;
                        cuerpoRigido.velocity = velocidad;
                    }
                    {
                        Vector3 velocidad;
                        velocidad = cuerpoRigido.velocity;
                        velocidad.z = vectorDireccion.z * animator.GetFloat("Direction") * 120 * Time.deltaTime;
                        cuerpoRigido.velocity = velocidad;
                    }
                }
                        
                    // While swimming, vertical velocity is zeroed and Y is eased toward the water
                    // hit point minus alturaSupAgua. At 10 * deltaTime with a 0.02 s step, each
                    // step closes 20% of the gap. Gravity is turned off here and back on only when
                    // swimming ends.
                    if (estaNadando)
                    {   
                    {
                        Vector3 velocidad;
                        velocidad = cuerpoRigido.velocity;
                        velocidad.y = 0;
                        cuerpoRigido.velocity = velocidad;
                    }
                    float posicionhitAgua;
                    // hitAgua comes from the last successful water raycast in FixedUpdate. If that
                    // ray stopped hitting, the point from the last hit is still used.
                    posicionhitAgua = Mathf.Lerp(transform.position.y, hitAgua.point.y - alturaSupAgua, 10 * Time.deltaTime);
                    {
                        Vector3 posicion;
                        posicion = cuerpoRigido.position;
                        posicion.y = posicionhitAgua;
                        cuerpoRigido.position = posicion;
                    }
                    gravedad = false;
                     
                    }
                    else if (!estaNadando)
                    {
                        gravedad = true;
                       }

                //SALTOS
                if (animator.GetFloat("Direction") < 0.8f && animator.GetBool("Toca Suelo") == true && PulsaEnBotonSaltar.pulsadoBotonSalto && puedesSaltar == true) { // saltar idle
                    animator.CrossFade("Salto", 0, 0, 0.5f);
                }
                if (animator.GetFloat("Direction") > 0.8f && animator.GetBool("Toca Suelo") == true && PulsaEnBotonSaltar.pulsadoBotonSalto && puedesSaltar == true) { // saltar corriendo
                    animator.CrossFade("Salto Corriendo", 0.1f, 0);
                }
                //Establecemos por defecto la rotación del personaje para que el cuerpo del personaje gire solo hacia donde apunta el personaje
                cuerpoRigido.rotation = cuerpoRigido.rotation * animator.deltaRotation;
                //Mejora!! Mejora en el movimiento del personaje al mover los RayCasts al pecho del personaje
                if (Physics.Raycast(transform.position + transform.TransformDirection(new Vector3(0, 1.5f, 0.5f)), transform.TransformDirection(new Vector3(0, 0.5f, 0)), out hitColgarse, 0.5f, LayerPlataforma) && puedeColgarse == true && hitColgarse.collider.gameObject.name == "Plataforma") { // colgar abajo
                    plataforma = hitColgarse.collider.gameObject;
                    // The local position relative to the platform is stored once, at grab time.
                    // Its X sign later decides which side of the ledge the character is pulled to.
                    posicionRelativaPlataforma = plataforma.transform.InverseTransformPoint(transform.position);
                    // Distance from the platform's pivot to the hit point. It becomes the sideways
                    // offset used while hanging.
                    distanciaRelativaPlataforma = Vector3.Distance(plataforma.transform.position, hitColgarse.point);
                    animator.CrossFade("Colgarse", 0.1f, 0);
                    colgado = true;
                    primeraVezColgado = true;
                    // Cleared here and set back to true only by the release coroutines, after 0.5
                    // s.
                    puedeColgarse = false; //Añadido para no poder hacer otra acción como colgarse hasta soltarse
                }
                if (colgado) {
                    if (primeraVezColgado) {
                        // While hanging, the capsule radius is 0 and its center is moved back 0.2
                        // so the collider does not push against the ledge wall.
                        // EsperarActivarColgadoSalto restores radius 0.25 and center z 0; those
                        // restore values must match the capsule's normal size.
                        capsuleColliderPersonaje.radius = 0F;
                        {
                            Vector3 centro;
                            centro = capsuleColliderPersonaje.center;
                            centro.z = -0.2f;
                            capsuleColliderPersonaje.center = centro;
                        }
                        puedoRotarPersonaje = false;
                        // The jump flag is cleared on the first hanging frame so the same press is
                        // not read as a release on the following frames.
                        PulsaEnBotonSaltar.pulsadoBotonSalto = false;
                        estaColgado = true;
                        primeraVezColgado = false;
                    }
                    // The side of the ledge is picked from the sign of the character's local X
                    // relative to the platform. Negative X hangs on the left at the same offset,
                    // zero or positive hangs on the right. The Lerp factor of 10 * deltaTime
                    // closes about 20% of the gap per 0.02 s step, so the character eases onto the
                    // ledge instead of snapping.
                    if (posicionRelativaPlataforma.x < 0) {
                        transform.position = Vector3.Lerp(transform.position, plataforma.gameObject.transform.position + transform.TransformDirection(new Vector3(-distanciaRelativaPlataforma, -alturaSUp, -frontalSUp)), 10 * Time.deltaTime);
                    } else {
                        transform.position = Vector3.Lerp(transform.position, plataforma.gameObject.transform.position + transform.TransformDirection(new Vector3(distanciaRelativaPlataforma, -alturaSUp, -frontalSUp)), 10 * Time.deltaTime);
                    }
                    //Colocamos el personaje al 100% en la posición y rotación objetivo
                    transform.eulerAngles = plataforma.gameObject.transform.eulerAngles;
                    // FreezeAll keeps gravity and the velocity writes above from pulling the
                    // character off the ledge while it hangs. It is lifted again only by the jump
                    // branch below.
                    rigidbody.constraints = RigidbodyConstraints.FreezeAll;
                }
                // Releasing the ledge needs both estaColgado and a jump press.
                // PulsaEnBotonSaltar.pulsadoBotonSalto is cleared on the first hanging frame, so
                // the press that caused the grab cannot also release it.
                if (estaColgado && PulsaEnBotonSaltar.pulsadoBotonSalto) {
                    puedesSaltar = true;
                    rigidbody.constraints = RigidbodyConstraints.FreezeRotation;
                    animator.CrossFade("Salto", 0, 0, 0.5f);
                    puedoRotarPersonaje = true;
                    colgado = false;
                    estaColgado = false;
                    // puedeColgarse stays false for 0.5 s after letting go. Without the delay, the
                    // upward ledge ray would catch the same platform on the next frames and
                    // re-hang the character during the jump.
                    StartCoroutine(EsperarActivarColgadoSalto());
                }
                //para comprobar el line raycast
                Debug.DrawRay(transform.position + transform.TransformDirection(new Vector3(0, 1.5f, 0.5f)), transform.TransformDirection(new Vector3(0, 0.5f, 0)), Color.yellow);
            }
    }

    //CUANDO ACABAS DE COLGARTE PONES TU VARIABLE COLGADO DEL SCRIPT A FALSE PARA QUE NO IMITE EL COMPORTAMIENTO DE COLGARTE Y COMPRUEBA LA VARIABLE PUEDECOLGARSE = FALSE
    public virtual IEnumerator EsperarActivarColgadoSalto() {
        // The delay keeps the ledge ray from grabbing again straight after release, then restores
        // the capsule to its normal radius and center.
        yield return new WaitForSeconds(0.5f);
        puedeColgarse = true;
        capsuleColliderPersonaje.radius = 0.25f;
        {
            Vector3 centro;
            centro = capsuleColliderPersonaje.center;
            centro.z = 0;
            capsuleColliderPersonaje.center = centro;
        }
    }
    //CUANDO ACABAS DE NADAR PONES TU VARIABLE NADANDO DEL SCRIPT A FALSE PARA QUE NO IMITE EL COMPORTAMIENTO DE NADAR Y COMPRUEBA LA VARIABLE PUEDENADAR = FALSE
    public virtual IEnumerator EsperarActivarNadandoSalto() {
        // Swimming detection resumes 0.5 s after the coroutine starts.
        yield return new WaitForSeconds(0.5f);
        puedeNadar = true;
    }
    //CUANDO ACABAS DE COLGARTE PONES TU VARIABLE COLGADO DEL SCRIPT A FALSE PARA QUE NO IMITE EL COMPORTAMIENTO DE COLGARTE Y COMPRUEBA LA VARIABLE PUEDECOLGARSE = FALSE
    public virtual IEnumerator EsperarActivarColgadoSubir() {
        // Same restore as EsperarActivarColgadoSalto, used after climbing up.
        yield return new WaitForSeconds(0.5f);
        puedeColgarse = true;
        capsuleColliderPersonaje.radius = 0.25f;
        {
            Vector3 centro;
            centro = capsuleColliderPersonaje.center;
            centro.z = 0;
            capsuleColliderPersonaje.center = centro;
        }
    }
    //Función para disparar cuando tenemos elementos de caza en el equipado
    
    static public void DisparoElementoCaza(string nombreElementoCaza, Rigidbody objetoDisparo, float fuerzaDisparo) {
        // An unknown weapon name spawns nothing, and objetoLanzado keeps the previous projectile.
        string si;
        si = nombreElementoCaza;
        // Si el elemento es un ARCO instancia una flecha de arco
        if (si == "Arco") {
            // The bow fires from the "Punto Flecha Arco" transform, while the crossbow and blowgun
            // fire from the weapon's own transform. VelocityChange sets launch speed directly,
            // independent of the projectile's mass.
            objetoLanzado = (Rigidbody)Instantiate (objetoDisparo, tranformFlechaArco.position, tranformFlechaArco.rotation);
            objetoLanzado.AddRelativeForce(new Vector3(0, 0 , fuerzaDisparo) ,ForceMode.VelocityChange);
        } // Si el elemento es una BALLESTA instancia una flecha de ballesta
        else if (si == "Ballesta") {
            objetoLanzado = (Rigidbody)Instantiate(objetoDisparo, sincronizarEquipo.arma.transform.position, sincronizarEquipo.arma.transform.rotation);
            objetoLanzado.AddRelativeForce(new Vector3(0, 0, fuerzaDisparo), ForceMode.VelocityChange);
        } 
        // Si el elemento es una CERBATANA instancia un dardo de cerbatana
        else if (si == "Cerbatana") {
            objetoLanzado = (Rigidbody)Instantiate(objetoDisparo, sincronizarEquipo.arma.transform.position, sincronizarEquipo.arma.transform.rotation);
            // The dart is pushed along its local Y axis, not Z as for arrows, so its launch
            // direction depends on that axis in the dart prefab.
            objetoLanzado.AddRelativeForce(new Vector3(0, fuerzaDisparo, 0), ForceMode.VelocityChange);
        }
        
    }
}
