using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine.UI;
using UnityScript.Lang;


	[Serializable]
	[RequireComponent(typeof(Animator))]
	public class CopiaJugabilidad : MonoBehaviour
	{


    	[NonSerialized]
    	public static bool estaCorriendo;
    
    
  	   public float agilidad = 0.3f;
  	   public float frenada = 0.8f;

  
  	   public float agilidadRotacionPersonaje = 4;

   	   public float velocidadAndar = 2.2f;
   	   public float velocidadSuplementoAnimator = 4.4f;
   

	   public float limiteDesplazamiento = 2;


    	private float lookAtWeight;
    	private float xVelocity1;
   	    private float xVelocity2;
    	private float xVelocityEuler;


    	[NonSerialized]
    	public static GameObject joystick;
    	[NonSerialized]
    	public static GameObject JoystickBase;

    	[NonSerialized]
    	public static GameObject botonesBarraVida;
    	[NonSerialized]
    	public static Button botonA;
    	[NonSerialized]
    	public static Button botonB;
    	[NonSerialized]
    	public static Button botonC;
    	[NonSerialized]
    	public static GameObject botonPausa;	
    	[NonSerialized]
    	public static GameObject equipoPersonaje;	
    	[NonSerialized]
    	public static GameObject flechaEquipo;	
   
       	[NonSerialized]
    	public static Button rotarCamara;
    
    	[NonSerialized]
    	public static GameObject barraVidaPersonaje;	
    	[NonSerialized]
    	public static GameObject canvasInterfazPersonaje;	
    	[NonSerialized]
    	public static GameObject botonEliminarElemento;	
    

    
    	[NonSerialized]



    	public static float vidaPersonaje;
    
    	[NonSerialized]
    	public static int porcentaVidaActual;
    	private Vector3 vectorDireccion;
    	private float longitudVectorDireccion;
    	private  Quaternion camToCharacterSpace;

   		public Image botonEnDisparo;
		public 	bool primeraVez;
		public RaycastHit hitSuelo, hitPared, hitObjetoInteraccion;	
		public Transform puntoDiparoRayo, puntoDiparoRayo2, puntoDiparoRayo3;	
		public bool restringuirMovimiento;
		public float alturaPuntoRayo3;

    
    
    
    
    	[NonSerialized]
    	public  static Deposito scriptAlmacen;
    	[NonSerialized]
    	public static AdvancedCraft scriptBancoTrabajo;
    	[NonSerialized]
    	public static BancoConstruccion scriptBancoConstruccion;
    	[NonSerialized]
    	public static Horno scriptHorno;
    	[NonSerialized]
    	public static Cama scriptCama;


    	[NonSerialized]
    	public static bool haChocadoAlmacen;
    	[NonSerialized]
    	public static bool haChocadoBancoTrabajo;
    	[NonSerialized]
    	public static bool haChocadoBancoConstruccion;
    	[NonSerialized]
    	public static bool haChocadoHorno;
    	[NonSerialized]
    	public static bool haChocadoCama;
    
    
		public int personajeSeleccinado;

    	public int IdDedoGolpes;
    
    	public Transform cinturaPersonaje;
    	public Transform cabezaPersonaje;
    	public Transform CamPos;

    
    
    	[NonSerialized]
    	public static string estadoArmaSeleccionada;
    

		protected Animator animator;
    	[NonSerialized]
    	public static Animator animPersonaje;
    	private float speed, direction;
    	private float velocitySmooothDesplazamientoX, velocitySmooothDesplazamientoZ;


    
    	private Quaternion rotacionPersonaje;
    	public CharacterController controller;
    	private CapsuleCollider col;
    	private bool puedoRotarPersonaje;

    
    
    
    
    	private float joystickVertical;
    	private float joystickHorizontal;
    
    
    
    	[NonSerialized]
    	public static GameObject personaje;
    	[NonSerialized]
    	public static Image palancaJoystick, baseJoystick;


    
    	[NonSerialized]
    	public static GameObject grupoVidaElemento;	
    	[NonSerialized]
    	public static Image fondoVidaElemento;
    	[NonSerialized]
    	public static Text nombreVidaElemento;	
    	[NonSerialized]
    	public static Slider vidaElemento;

    
    
		public GameObject polvo;


    	[NonSerialized]
    	public static bool moverPersonaje;
    

    
    	public GameObject ocultarPersonaje, ocultarArma;
    
    
    	[NonSerialized]
    	public static GameObject camaraPersonaje;
    
    
    	public Transform puntoMira;
    
    

    	[NonSerialized]
    	public static bool enAlgunCollider;
    
    	
    	[NonSerialized]
    	public static bool enAlgunColliderTutorial;

    	[NonSerialized]
    	public static Transform posCamaraMuerteZombie;
    
    	[NonSerialized]
    	public static bool enAccion;


    
    
    	public GameObject [] armas;


    
    	[NonSerialized]
    	public static bool arco, lanza;
    	[NonSerialized]
    	public static bool estaEnArena, estaEnPiedra, estaEnEscaleras;
    
    
    	public bool estaEnObjetoSuelo;
    	public bool primeraVezEnArena, primeraVezEnPiedra, primeraVezEnEscalera, primeraVezEnObjetoSuelo;
    	public bool estaEnArco, estaEnLanza;
    
		[NonSerialized]
    	public static bool recibeGolpe;
		[NonSerialized]
    	public static bool personajeMuerto;
    
		[NonSerialized]
    	public static bool golpeConManoDerechaZombie, golpeConManoIzquierdaZombie;
    
    	public GameObject flechaArco;
		[NonSerialized]
    	public static GameObject cuerdaTensada, cuerdaFloja;
    	public Vector3 flechaPosicion = new Vector3(0.04831032f, -0.0489325f, -0.1027612f);
    	public Quaternion flechaRotacion;
    	public Transform flechaT;
    	public Rigidbody flechaP;


    	public Vector3 lanzaPosicion = new Vector3(0.04158072f, -0.04973183f, -0.07694176f);
    	public Quaternion lanzaRotacion;
    	public Transform lanzaT;
    	public Rigidbody lanzaP;
   	

    	public float fuerzaDisparo;

    
    
    	public GameObject sonidoPasos, sonidoVozPersonaje;
		[NonSerialized]
    	public static int contGolpe;
    
    	public AudioClip[] arraySonidoRealizandoGolpeUnaMano;
    	public AudioClip[] arraySonidoRealizandoGolpeDosManos;
    	public AudioClip[] arraySonidoRealizandoGolpeArmasPesadas;
		public AudioClip sonidoRecibirGolpeDerecho, sonidoRecibirGolpeIzquierdo;
    	public bool escucharRecibirGolpeDerecho, escucharRecibirGolpeIzquierdo;
    
    	public Rigidbody cuerpoRigido;
    
    
    	[NonSerialized]
    	public static bool encajarGolpeDelPersonaje;
    
    
    
    	public GameObject collpieIzquierdo, collpieDerecho;
    
    	[NonSerialized]
    	public static GameObject manoDerecha, manoIzquierda;

    
   		[NonSerialized]
    	public static GameObject elementoConstruccion, colliderPendienteO, colliderPendienteC;
    


    	[NonSerialized]
    	public static GameObject fondoCuadroInformativo;
    	
    	[NonSerialized]
    	public static Text textoCuadroInformativo;

    	[NonSerialized]
    	public static GameObject fondoElementoRecogido;
    
    	[NonSerialized]
    	public static Text textoElementoRecogido;
    
    	[NonSerialized]
    	public static Image elementoRecogido;
    
    
    	private float piernasVelocity;
    	public bool puedeMostrarCuadroInformativo = true;
    

    	[NonSerialized]
    	public static GameObject[] gruposElementosBaules;

    	[NonSerialized]
    	public static GameObject panelBaules;
    
    	[NonSerialized]
    	public static Text nombreBaul;
    
    	[NonSerialized]
    	public static GameObject elementoDragAndDroper;
    
    	[NonSerialized]
    	public static Transform padreDragAndDroper;
   	
    	[NonSerialized]
    	public static float tiempo;
    
    	public float segundosEspera;
    	public float tiempoEspera, tiempoEsperaSalto;


    	public Material materialRojo;
    	public Material materialVerde;
    	[NonSerialized]
    	public static Material materialRojoEstatico, materialVerdeEstatico;
    

		[NonSerialized]
    	public static bool puedeSaltar = true;//Sirve para evitar que pueda saltar mas de una vez por salto

    
    
    	[NonSerialized]
    	public static bool noSaltes;



    	[NonSerialized]
   		public static bool tocandoSuelo, tocandoPared;
   		public float distanciaMaximaTocarSuelo, distanciaMaximaTocarPared, distanciaMaximaTocarObjetoInteraccion;
   		public bool estaCayendo;


   		public bool permitirSaltar; 
   		public bool gravedad = true;
   		public float fuerzagravedad = 10f;
  
   		public float alturaSalto = 2f;
   		public bool iniciarSalto = false;
   		public float alturaMaximaDePulsado;
   		public float alturaMaximaSalto;
   		public float fuerzaSalto;
   
   		[NonSerialized]
   		public static  bool puedesSaltar;
   		public bool enSuelo;
   		public float alturaSaltoSuave;
   		[NonSerialized]
   		public static  bool estaParado;
    
    
    
    
    	public virtual void  Awake (){
        	
        	cuerpoRigido = (Rigidbody) this.gameObject.GetComponent (typeof(Rigidbody));
        
        	sonidoPasos = GameObject.Find ("Sonido Pasos");
        	sonidoVozPersonaje = GameObject.Find ("Sonido Voz Personaje");


        	materialRojoEstatico = materialRojo;
        	materialVerdeEstatico = materialVerde;
        	// Exactly four chest groups are looked up by name; the chest panel is found while
        	// active and then hidden, because Find does not return inactive objects.
        	gruposElementosBaules = new GameObject[4];
        
        	gruposElementosBaules [0] = GameObject.Find ("Grupo A");
        	gruposElementosBaules [1] = GameObject.Find ("Grupo B");
        	gruposElementosBaules [2] = GameObject.Find ("Grupo C");
        	gruposElementosBaules [3] = GameObject.Find ("Grupo D");
        
        	nombreBaul = (Text) GameObject.Find ("Nombre Baul").GetComponent (typeof(Text));

        	panelBaules = GameObject.Find ("Panel Baules");
        
     	  	panelBaules.SetActive (false);
 
        	vidaPersonaje = 300; 
        
        	canvasInterfazPersonaje = GameObject.Find ("Canvas Interfaz de Personaje");
    }



    public virtual void  OnTriggerStay ( Collider colisionador ){
    	// Only in construction camera mode: while the piece overlaps the player it is painted red
    	// and flagged as blocked; leaving the trigger paints it green and clears the flag.
    	if (General.estaEnCamaraConstruccionC  &&  colisionador.gameObject.name == "Elemento Construccion") {
        	print ("choca personaje");
        			
        	Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
        	General.chocaConPersonaje = true;
		}
    }
   
   
   
	public virtual void  OnTriggerExit ( Collider colisionador ){
		if (General.estaEnCamaraConstruccionC  &&  colisionador.gameObject.name == "Elemento Construccion") {
			print ("sale personaje");
			   	
			Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
			General.chocaConPersonaje = false;		
		}
	}
  
	/// <summary>
	/// Marks the demo and intro as started and stores the name of the finished level; to be called
	/// at the end of every demo level.
	/// </summary>
	public static  void GuardarUltimoTutoFinalizado ( string nombreNivel  ){ //Debemos llamar a este evento al final de cada nivel de la demo
    	PlayerPrefs.SetInt ("juego_iniciado_demo", 1);    
    	PlayerPrefs.SetInt ("primeraVezIntro", 1);    
    	PlayerPrefs.SetString ("nombreUltimoTutoFinalizado", nombreNivel);    
    }
  
  
    public virtual IEnumerator  EsperaPonerGolpeFalse ( string nombre  ){
        
        // The flag stays true for 0.3 s before being cleared, because a single-frame true stops
        // this animator working.
        yield return new WaitForSeconds (0.3f);//Sirve para evitar que solo se ponga true por una sola frame...si no es asi el animator de este deja de funcionar por completo.
		
        animator.SetBool (RuntimeServices.op_Addition (string.Empty, nombre), false);
    }
  
    public virtual void EventoRestablecerContGolpes (){//Llamado en la animacion de realizar golpe
    	contGolpe = 0;	//Se le da valor 0 para poder realizar el siguiente combo de 3 golpes
    }
 
 
    public static  void MostrarCuadroInformativo ( string nombre  ){
    	textoCuadroInformativo.text = LibreriaTextos.DameTextoDelColliderEnElQueEntro (nombre,
                                                                                       SeleccionDeIdiomas.indiceIdioma);	

    	fondoCuadroInformativo.SetActive (true);
    	((Animation)fondoCuadroInformativo.gameObject.GetComponent (typeof(Animation))).Play ("Desplegar Cuadro Informativo");            
        
    }
  
  
 	public static void OcultarCuadroInformativo (){
    	fondoCuadroInformativo.SetActive (false);
    }	
    
    /// <summary>
    /// Only when there is energy left: 30 is taken off the bar and "-30" is shown for s seconds,
    /// then the label is hidden. At 0 or less nothing is taken and nothing is shown.
    /// </summary>
    public  virtual IEnumerator EsperarMostrarEnergia ( float s  ){
        
		if (!((sincronizarEquipo.barraEnergiaPersonaje.value <= 0))) {
        	
        	sincronizarEquipo.numeroAumentarQuitarEnergia = 30;
        	sincronizarEquipo.numeroEnergia.gameObject.SetActive (true);
        	sincronizarEquipo.numeroEnergia.text = RuntimeServices.op_Addition ("-", sincronizarEquipo.numeroAumentarQuitarEnergia);
        	sincronizarEquipo.barraEnergiaPersonaje.value -= sincronizarEquipo.numeroAumentarQuitarEnergia;            
        
        	yield return new WaitForSeconds (s);
        
        	sincronizarEquipo.numeroAumentarQuitarEnergia = 0;
        	sincronizarEquipo.numeroEnergia.gameObject.SetActive (false);
    	}
    }

    public virtual void  EventoHaHechoClickBotonSalto (){
        
        StartCoroutine (EsperarMostrarEnergia (0.3f));
    }
    
    

    
  
    public virtual void  Start (){
    
    
    
    
    	rotacionPersonaje = (base.transform.rotation);
        
    
        primeraVezEnArena = true;
        primeraVezEnPiedra = true;
        
        IdDedoGolpes = 5;
    
    	primeraVez = true;

    	animator = (Animator) this.GetComponent (typeof(Animator));
    	animPersonaje = (Animator) this.GetComponent (typeof(Animator));
    	col = (CapsuleCollider) GetComponent (typeof(CapsuleCollider));
    
    	contGolpe = 0;
    
   
    
    	gravedad = true; 
    
    	vidaPersonaje = 300;

     	estaEnArco = true;//Para comprobar si estoy enciama de un collider que me permite usar el arco o la lanza
     	estaEnLanza = true;
    
    	escucharRecibirGolpeDerecho = true;
    	escucharRecibirGolpeIzquierdo = true;
    
    	estaCorriendo = false;
    	// The third ray origin is raised once by alturaPuntoRayo3 at start.
    	puntoDiparoRayo3.position = puntoDiparoRayo3.position +  ( Vector3.up * alturaPuntoRayo3);
    
    
    
    
    
    	personajeSeleccinado = PlayerPrefs.GetInt ("indicePersonaje");
    
    	joystick = GameObject.Find ("JoystickMovimiento");
    	palancaJoystick = (Image) GameObject.Find ("Palanca Joystick").GetComponent (typeof(Image));//El transform de la palanca del JoystickMovimiento
    	baseJoystick = (Image)GameObject.Find ("Joystick Base").GetComponent (typeof(Image));

    	botonEliminarElemento = GameObject.Find ("Boton Eliminar Elemento");
    	
      	elementoDragAndDroper = GameObject.Find ("ElementoDragAndDroper");
    
    	colliderPendienteO = GameObject.Find ("Collider Pendiente O");
    	colliderPendienteC = GameObject.Find ("Collider Pendiente C");
    
    	// These objects are found first and only then deactivated, because Find cannot locate them
    	// once they are inactive.
    	colliderPendienteO.SetActive (false);
    	colliderPendienteC.SetActive (false);
    
    	elementoConstruccion = GameObject.Find ("Elemento Construccion");
    	
    	elementoConstruccion.SetActive (false);
    
    	grupoVidaElemento = GameObject.Find ("Grupo Vida Elemento");
    	fondoVidaElemento = (Image) GameObject.Find ("Fondo Vida Elemento").GetComponent (typeof(Image));
    	nombreVidaElemento = (Text) GameObject.Find ("Nombre Vida Elemento").GetComponent (typeof(Text));
    	vidaElemento = (Slider) GameObject.Find ("Vida Elemento").GetComponent (typeof(Slider));
    
    
    	fondoVidaElemento.gameObject.SetActive (false);
    
    
    	manoDerecha = GameObject.FindWithTag ("Mano Derecha Personaje");
    	manoIzquierda = GameObject.FindWithTag ("Mano Izquierda Personaje");

    	fondoCuadroInformativo = GameObject.Find ("Fondo Cuadro Informativo");
    	textoCuadroInformativo = (Text)GameObject.Find ("Texto Cuadro Informativo").GetComponent (typeof(Text));
    
    	fondoCuadroInformativo.SetActive (false);
    
        fondoElementoRecogido = GameObject.Find ("Fondo Elemento Recogido");
    	textoElementoRecogido = (Text) GameObject.Find ("Texto Elemento Recogido").GetComponent (typeof(Text));
    	elementoRecogido = (Image) GameObject.Find ("Elemento Recogido").GetComponent (typeof(Image));

    	fondoElementoRecogido.SetActive (false);
    
    	botonA = (Button) GameObject.Find ("Boton A").GetComponent (typeof(Button));
    	botonB = (Button) GameObject.Find ("Boton B").GetComponent (typeof(Button));
    	botonC = (Button) GameObject.Find ("Boton C").GetComponent (typeof(Button));
    
    	botonesBarraVida = GameObject.Find ("Botones Barra Vida");
    	botonPausa = GameObject.Find ("Boton Pausa");
    
    	rotarCamara = (Button) GameObject.Find ("Rotar Camara").GetComponent (typeof(Button));
    
    	barraVidaPersonaje = GameObject.Find ("Botones Barra Vida");
    
    	equipoPersonaje = GameObject.Find ("Equipo");
    	flechaEquipo = GameObject.Find ("Flecha Equipo");


    
    	ocultarPersonaje = GameObject.FindWithTag ("MeshPlayer");
    	
    	camaraPersonaje = GameObject.FindWithTag ("MainCamera");
    	posCamaraMuerteZombie = (Transform) GameObject.Find ("Pos Camara Muerte Zombie").GetComponent (typeof(Transform));
    
    	flechaArco = GameObject.Find ("Flecha");
    	cuerdaFloja = GameObject.Find ("Cuerda Floja");
    	cuerdaTensada = GameObject.Find ("Cuerda Tensada");

    	puntoMira = (Transform)GameObject.Find ("Punto Mira").GetComponent (typeof(Transform));
    
    	moverPersonaje = true;
    
    
    
    
    
    	// The components of a quaternion are set directly with values that look like Euler
    	// degrees; w keeps its default.
    	flechaRotacion.x = 45.1352f;
    	flechaRotacion.y = 287.6999f;
    	flechaRotacion.z = 121.5482f;

    
    	lanzaRotacion.x = 43.01106f;
    	lanzaRotacion.y = 33.39742f;
    	lanzaRotacion.z = 300.0916f;

    	personaje = GameObject.FindWithTag ("Player");
    
    	enAccion = false;//controla si estoy atacando o defendiendome
    
    
    
    	// Both foot colliders start off, because hits are taken with the hands by default.
    	collpieIzquierdo.SetActive (false);//Encendemos los colliders de ambos pies a false ya que por defecto estan en las manos
    	collpieDerecho.SetActive (false);
    }
    
    
    
    /// <summary>
    /// Switching it off and back on first restarts the panel, so the unfold animation plays again
    /// even if it was already showing; it hides again after one second.
    /// </summary>
    public static  IEnumerator MostrarVentanaEmergente (){
    	Jugabilidad.fondoCuadroInformativo.SetActive (false);
    	Jugabilidad.fondoCuadroInformativo.SetActive (true);
    
    	((Animation)Jugabilidad.fondoCuadroInformativo.gameObject.GetComponent (typeof(Animation))).Play ("Desplegar Cuadro Informativo");            
    
		yield return new WaitForSeconds (1);//Lo que me va a durar en pintary borrar el cuadro informativo arriba a la derecha
        
    	Jugabilidad.fondoCuadroInformativo.SetActive (false);
    }
    
    

    /// <summary>
    /// Special moves are off only in the four named tutorial scenes.
    /// </summary>
    public virtual bool  ActivarMovimientosEspecialesSegunEscenas (){
        
        if (Application.loadedLevelName == "Tutorial Movimientos 1" ||
            Application.loadedLevelName == "Tutorial Movimientos 2" ||
            Application.loadedLevelName == "Tutorial Golpes 1" ||
            Application.loadedLevelName == "Tutorial Golpes 2") {
            
            return false;
        }
        else {
            
            return true;            
        }
      
    }
  
  
  
  
  
    /// <summary>
    /// Removes the part of v along the normal. For example, v (1,2,0) with normal (0,1,0) gives
    /// (1,0,0).
    /// </summary>
    public virtual Vector3  ProyeccionEnElPano ( Vector3 v , Vector3 normal  ){
        return v - Vector3.Project (v, normal);
    }
  
    public virtual Vector3  SlerpConstante ( Vector3 desde , Vector3 hacia , float angle  ){
    	// Rotates by at most angle degrees toward hacia. The fraction is clamped to 1 so it never
    	// overshoots; when both vectors are equal the angle is 0, the division gives infinity, and
    	// the clamp turns it into 1.
    	float angulo = Mathf.Min (1, angle / Vector3.Angle (desde, hacia));
        		
        return Vector3.Slerp (desde, hacia, angulo);
    }
  
    public virtual bool  PuedeMoverse (){
        
        
        // Movement is blocked during the 180-degree left turns, with or without weapons, walking
        // or running.
        if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Andar") || 
            animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Andar")) {
            return false;
        }
        else if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Andar Sin Armas") || 
                 animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Andar Sin Armas")) {
            return false;
        }
        else if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Correr") || 
                 animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Correr")) {
            return false;
        }        
        else if (animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Correr Sin Armas") || 
                 animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Giro 180 Izquierda Correr Sin Armas")) {
            return false;
        }
        else {
            return true;
        }  
        
        
        
    }
    
 	/// <summary>
 	/// Waits tiempoEsperaSalto seconds, then raises alturaSalto by fuerzaSalto and writes it
 	/// straight into the vertical velocity, as long as it is still under the charged height. The
 	/// horizontal velocity is kept.
 	/// </summary>
 	public virtual IEnumerator SaltoEspera (){
 	               yield return new WaitForSeconds (tiempoEsperaSalto);
                   iniciarSalto = true;
                    // iniciarSalto was just set, so only the height comparison decides here; at or
                    // above the charged height nothing is added.
                    if (iniciarSalto == true && alturaSalto < alturaMaximaDePulsado) {
                        alturaSalto += fuerzaSalto;
                        
                        Vector3 velocidad = this.rigidbody.velocity;
                        velocidad.y = alturaSalto;
                        this.rigidbody.velocity = velocidad;
						}
 	
 	}
    

    
    
    public virtual void  FixedUpdate (){
    
    
    	bool sa = true;
    	
    	// The character looks at the aim point only while not being hit, not dead, and with
    	// "MovimientoEnAccion" set. The weight eases toward 1 or 0 over about 0.3 s instead of
    	// snapping.
    	if (!EstaRecibiendoGolpe() && !personajeMuerto && Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == sa) {
        
        	lookAtWeight = Mathf.SmoothDamp (lookAtWeight, 1, ref xVelocity1, 0.3f);
            
    }
    else {
    
        	lookAtWeight = Mathf.SmoothDamp (lookAtWeight, 0, ref xVelocity1, 0.3f);
    }        
    
    
    

    

    

    
    	// During an action the aim point is lifted to local y 10, otherwise it goes back to 0,
    	// which changes where the head and body look.
    	if (enAccion) {
        
        	Vector3 posicionMira = puntoMira.transform.localPosition;
        	posicionMira.y = 10f;
        	puntoMira.transform.localPosition = posicionMira;
    	}
    	else {
        
        	Vector3 posicionMira = puntoMira.transform.localPosition;
        	posicionMira.y = 0;
        	puntoMira.transform.localPosition = posicionMira;
    	}

    
    
    	
    	animPersonaje.SetFloat ("VelocidadCaida", this.rigidbody.velocity.y);

        
        // The force only pulls down by fuerzagravedad; horizontal motion is left to the velocity
        // set elsewhere.
        if (gravedad) {
            //Tiro hacia abajo a traves de la gravedad del rigidbody
            this.rigidbody.AddForce (new Vector3 (0, -fuerzagravedad, 0));            
        }

        


        //Este if controla el salto
        if (puedesSaltar == true) {//A einiciarSalto le asignamos true en EsperaSalto(), el if controlaque que no nos pasemos de la altura maxima de pulsado

            // Each physics step the button or the "Jump" input is held adds fuerzaSalto to the
            // charged height, clamped to alturaMaximaSalto. Releasing early leaves a lower ceiling
            // for the jump.
            if (PulsaEnBotonSaltar.pulsadoBotonSalto || Input.GetButton ("Jump")) {
                
                // Reaching or passing the cap snaps the charged height to exactly
                // alturaMaximaSalto, so it never stays above the cap.
                if (!(alturaMaximaDePulsado >= alturaMaximaSalto)) {
                    alturaMaximaDePulsado += fuerzaSalto;//Damos altura de salto
                }
                else {
                    alturaMaximaDePulsado = alturaMaximaSalto;
                }               
                
            }
            
               
        }
        
        // The jump stops once alturaSalto reaches the height charged by holding the button or the
        // absolute cap alturaMaximaSalto. Each SaltoEspera adds fuerzaSalto, so with fuerzaSalto
        // 0.5 and a charged height of 2 the climb ends after four increments.
        if (alturaSalto >= alturaMaximaDePulsado || alturaSalto >= alturaMaximaSalto) {//Cuando la alturaSalto alcanza la alturaMaximaDePulsado o la alturaMaximaSalto ya no puede seguir saltando.
            puedesSaltar = false;
            animator.SetBool("puedesSaltar",puedesSaltar);
        }

        if (puedesSaltar == true) {//SALTA
    
            // A new coroutine is started every physics step while puedesSaltar is true; each one
            // adds fuerzaSalto after tiempoEsperaSalto seconds, so the climb rate depends on the
            // fixed timestep and on that delay.
            StartCoroutine(SaltoEspera());//AQUI DAMOS EL SALTO
        }
        else {//Por si acaso no salta comprobamos que si puedeSaltar == false que todas estas variables tomen sus valores iniciales
            alturaSalto = 0;
            alturaMaximaDePulsado = 0;
            iniciarSalto = false;
        }
    
       
    	    


        //Este if controla que no nos podamos mover mientras saltamos
        if (alturaSalto != 0 && Jugabilidad.animPersonaje.GetBool ("salto") == sa) //Si alturaSalto es distinto de 0 significa que estoy dando un salto y por lo tanto ningún botón me vale para dar otro salto y el personaje que ya no se le aplica la gravedad (me refiero con gravedad a la gravedad que tiene que aplicarme el rigidbody del personaje para que no caiga al suelo ya que le estoy restando valores  a la coordenada "y" de la fuerza de impulso...por eso  Velocity.y
        {
        	gravedad = false;
        	noSaltes = false;
    	}
    	else {
        	gravedad = true;//le aplicamos la gravedad del rigidbody del Personaje ya que ha terminado de dar el salto
        
        	noSaltes = true;//Asigno a noSaltes true ya que no toca dar el salto
    	}
    
    	// The static tiempo has to reach tiempoEspera before noSaltes can stay true, which
    	// enforces a cooldown between jumps.
    	if (!(tiempo >= tiempoEspera)) {//Hasta que no esperes segundosEspera no me vuelvo a poder saltar
        	noSaltes = false;        
    	}
    
    
    	if (moverPersonaje == sa) {//Si puedo mover el personaje...
        

        	if (palancaJoystick.enabled == sa && !(restringuirMovimiento)) {//si me muevo con el joystick          
            
	            joystickHorizontal = Simple_Joystick1.joystick_x;
	            joystickVertical = Simple_Joystick1.joystick_y;
            
        	}
        	else { //Asigno a las variables controladoras del desplazamiento del controlador el valor 0 ya que sino lo hago me muevo infinitamente sin sentido ya que el valor de estas y variables se queda guardado y en el animator por eso me seguía moviendo.
	            joystickHorizontal = 0;
	            joystickVertical = 0;            
        	}


	        //Este if me controla la velocidadAndar del movimiento sobre el nombre de sus Animations...ya que a ese estado sea cual se la velocidad que tenga que tener le he puesto el nombre  "Salto", "Salto Corriendo", "Golpear", "Andar" y "Aterrizar"
        
        
	        if (animator.GetCurrentAnimatorStateInfo (0).nameHash == Animator.StringToHash ("Base Layer.Salto")) {//SALTAR VELOCIDAD BAJA

				velocidadAndar = 3; //run speed
            	puedoRotarPersonaje = false;
			}

        	
			if (animator.GetCurrentAnimatorStateInfo (0).nameHash == Animator.StringToHash ("Base Layer.Salto Corriendo")) {//SALTAR VELOCIDAD ALTA
	            
    	        velocidadAndar = 5;
        	    puedoRotarPersonaje = false;
	        
    	    }
        	if (animator.GetCurrentAnimatorStateInfo (0).nameHash == Animator.StringToHash ("Base Layer.Andar") || animator.GetCurrentAnimatorStateInfo (0).nameHash == Animator.StringToHash ("Base Layer.Aterrizar")) {//ANDAR
        	    velocidadAndar = 0;      
        	    puedoRotarPersonaje = true;
        	}
        

    	    // The root-motion multiplier is 2 during the "Golpear" state and 1.5 otherwise, which
    	    // changes how far root motion carries the body in OnAnimatorMove.
    	    if (animator.GetCurrentAnimatorStateInfo (0).nameHash == Animator.StringToHash ("Base Layer.Golpear")) {
        	    velocidadSuplementoAnimator = 2;//Refuerzo para conseguir que no me muevo ni hacia adelante ni hacia atrás cuando ataco
    	    }
    	    else {
    	        velocidadSuplementoAnimator = 1.5f;//Suplemento extra para que la variable de animación "Ataque" no me ponga lento cuando vengo de dar un golpe y me muevo mediante el joystick
    	    }
    

    	    //chequeo que solo me mueva si el joystick varia su valor...la intensidad creo...en este nivel.
    	    if (joystickHorizontal > 0.05f || joystickHorizontal < -0.05f || joystickVertical > 0.05f || joystickVertical < -0.05f) {//CORRER

    	        if (!(EstaRecibiendoGolpe())) {
	            
	                // While the stick is pushed, values are divided by limiteDesplazamiento, so a
	                // limit of 1.3 caps full tilt at about 0.77 and the run blend is not reached.
	                // The limit is recalculated below from restringirCorrer and only while not in
	                // an action.
	                animator.SetFloat ("Velocidad", joystickVertical / limiteDesplazamiento, agilidad, Time.deltaTime);
	                animator.SetFloat ("Direccion", joystickHorizontal / limiteDesplazamiento, agilidad, Time.deltaTime);
	                
	            }
    
    	    }
    	    else {//mientras no me mueva .. hago que el personaje este normalmente en su idle que es donde no se le ha puesto los x,y,z de velocidad en la animación de este.
	            
	            if (!(EstaRecibiendoGolpe())) {
	                animator.SetFloat ("Velocidad", joystickVertical, frenada, Time.deltaTime);
	                animator.SetFloat ("Direccion", joystickHorizontal, frenada, Time.deltaTime);	                
	            }
    	    }
	    
    
	        // x comes from the animator's smoothed direction and y from its smoothed speed, so the
	        // vector follows the damped animator parameters rather than the raw stick.
	        vectorDireccion = new Vector3 (animator.GetFloat ("Direccion"), animator.GetFloat ("Velocidad"), 0.0f);
	    
	        // The stick vector is turned into world space by the camera rotation, then realigned
	        // by the rotation that carries the camera's backward axis onto the character's up
	        // axis, so pushing the stick "up" moves away from the camera on the ground plane.
	        vectorDireccion = Camera.main.transform.rotation * vectorDireccion;//Roto las coordenadas locales del objeto primero miro las pulsaciones del boton horizontal y vertical los guardo en el vector3 posteriormente roto la posicion del objeto a donde mira la cámara y por último al vector le aplico la rotacion de la cámara y me lo guardo.
        
	        camToCharacterSpace = Quaternion.FromToRotation (-Camera.main.transform.forward, base.transform.up);
	        vectorDireccion = camToCharacterSpace * vectorDireccion;        
        

	        if (enAccion == false) {//En accion esta variable controla si estoy atacando o defendiendo
    
	            //Primero compruebo si el Sincronizador me deja correr...
	            if (sincronizarEquipo.restringirCorrer == false) {
	                limiteDesplazamiento = 1;
                
	            }
	            else if (sincronizarEquipo.restringirCorrer == sa) {//Este if me permite o no que el personaje pueda correr ya que se lo restringo sobre la variable limiteDesplazamiento
	                limiteDesplazamiento = 1.3f;
	            }    
    
	        }
        
    
    	    // During normal movement only rotation is frozen, because position comes from the
    	    // velocity set in OnAnimatorMove.
    	    this.rigidbody.constraints = (RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ);//Aqui inmovilizo las rotaciones del rigidbody; la posicion la varian la animación y la velocidad que le asigno
    



    	    if (Application.loadedLevelName == "Tuneles") {
        
            	ocultarPersonaje.active = sa;
        
        	}

        	if (joystickHorizontal == 0 && joystickVertical == 0) {
            
	            sonidoPasos.audio.Stop();            
	        }



        	//Me controla el Sonido que usa el personaje cuando le golpean
        	if (animator.GetCurrentAnimatorStateInfo (0).nameHash == Animator.StringToHash ("Locomotion.Recibir Golpe Derecho")) {

    	        sonidoVozPersonaje.audio.clip = sonidoRecibirGolpeDerecho;
	        	
	        	// Each hit sound plays once per hit state. Entering one side re-arms the other
	        	// side, and leaving both hit states re-arms both, so repeated hits on the same
	        	// side only sound again after the state has been left.
	        	if (escucharRecibirGolpeDerecho == sa) {
	            
	            	sonidoVozPersonaje.audio.Play ();
    	        
	            	escucharRecibirGolpeDerecho = false;	                    
	            	escucharRecibirGolpeIzquierdo = sa;
	        	}
	    	}
    		else if (animator.GetCurrentAnimatorStateInfo (0).nameHash == Animator.StringToHash ("Locomotion.Recibir Golpe Izquierdo")) {

    	    	sonidoVozPersonaje.audio.clip = sonidoRecibirGolpeIzquierdo;
	        	
	        	if (escucharRecibirGolpeIzquierdo == sa) {
	            
	            	sonidoVozPersonaje.audio.Play ();
    	        	
	            	escucharRecibirGolpeDerecho = sa;
	            	escucharRecibirGolpeIzquierdo = false;                    
	        	}
	    
    		}
	    	else {
	    
	    	    escucharRecibirGolpeDerecho = sa;
	    	    escucharRecibirGolpeIzquierdo = sa;

        	}    
    	}
    	else {//Bloqueos del personaje para evitar que duranete el giro de la cámara el personaje gire fake en su sitio y se mueva...
	    
	    	// With movement locked, position is frozen as well, and the animator speed and turn
	    	// parameters are zeroed and the idle flag is forced on, so the character neither
	    	// drifts nor turns on the spot while the camera moves.
	    	this.rigidbody.constraints = (RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ);
	    

        
        	animator.SetFloat ("Speed", 0);
        	animator.SetFloat ("AngularSpeed", 0);   
        	animator.SetFloat ("Direction", 0);


        	joystickHorizontal = 0;
        	joystickVertical = 0;
    
    	    animator.SetFloat ("Turn", 0);
        	animator.SetFloat ("AngularSpeed", 0);   
    	    animator.SetBool ("idlePerpetuen", sa);      
        
        
        if (Application.loadedLevelName == "Tuneles") {
            ocultarPersonaje.active = false;
        }
    }
    
    
    if (enAccion == sa) {

        // When the action layer is not in a hit state, the combo counter is reset and
        // "enCualquierGolpe" is cleared so the next attack starts a fresh combo.
        if (EstaRealizandoGolpe() == false) {//Quita contacto de todas velocidades
            
            animator.SetBool ("enCualquierGolpe", false);
            contGolpe = 0;
        }
        else {
            
            animator.SetBool ("enCualquierGolpe", sa);
        }       


    }



    if (personajeMuerto == sa) {

        // The death animation is crossfaded only once: the flag of the zombie hand that made the
        // killing blow is cleared right after, so the crossfade is not restarted every step. Layer
        // 1 weight is set to 0 so the action layer does not cover the death.
        if (golpeConManoDerechaZombie == sa) {//ME CONTROLA LA ANIMACION QUE HARÁ EL PERSONAJE DE MUERTO
            
            animator.CrossFade ("Muerte Derecha Personaje", 0.5f, 0);
            golpeConManoDerechaZombie = false;
        }
        else if (golpeConManoIzquierdaZombie == sa) {
            
            animator.CrossFade ("Muerte Izquierda Personaje", 0.5f, 0);
            golpeConManoIzquierdaZombie = false;
            
        }
        
        
        animator.SetLayerWeight (1, 0);

        
    }
    
}




public virtual IEnumerator  DisparoLanza (){
        
        animator.SetTrigger ("disparoLanza");
        

        // Waits 0.74 s for the throw animation to bring the spear into place before spawning the
        // projectile; without it the spear starts from its resting position.
        yield return new WaitForSeconds (0.74f);//Tiempo para que la pongamos al lado de la cuerda del arco antes de disparar y espero a que se ponga...ya que sino lanzo la lanza desde donde se posicionaba la lanza al empezar el juego/no s donde estaria.
        
        Rigidbody clone = null;
        clone = ((Rigidbody)((UnityEngine.Object)(Rigidbody.Instantiate (lanzaP, lanzaT.position, lanzaT.rotation))));
        // The force is a velocity change along the clone's local negative y axis, so the launch
        // speed equals fuerzaDisparo whatever the rigidbody's mass.
        clone.AddRelativeForce (new Vector3 (0, -fuerzaDisparo, 0), ForceMode.VelocityChange);

    }
    
    
    
    

    

        public virtual IEnumerator PuedeDarleUnGolpe (){
         
            yield return  new WaitForSeconds (2);
            
            contGolpe = 0;
        }

        public virtual IEnumerator  NoTeMuevas (){
        bool sa = true;
            // Only when the idle flag is set: after 1 s it is cleared so the character returns to
            // normal locomotion.
            if (animator.GetBool ("idlePerpetuen") == sa) {//miro si este llego al final de la animación este me saca del modo estático y me pone a caminar normalmente.             
                yield return new WaitForSeconds (1);                
                animator.SetBool ("idlePerpetuen", false);
            }
    }



    public virtual bool EstaEnEstadoEnGolpe() {

        // State names are built from estadoArmaSeleccionada, which carries a leading space such as
        // " Una Mano", so it must match the animator state suffix exactly or no state is
        // recognised.
        if (animator.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Preparar Golpe Derecho" + estadoArmaSeleccionada)) {
            return true;    
        }            
        else if (animator.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Preparar Golpe Superior Derecho" + estadoArmaSeleccionada)) {
            return true;    
        }
        else if (animator.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Preparar Golpe Superior" + estadoArmaSeleccionada)) {
            return true;    
        }

        return false;
    }

    
    public virtual void ActivarEncajarGolpe() {
    
        encajarGolpeDelPersonaje = true;       
    }
    
    public virtual void DesactivarEncajarGolpe() {
    
        encajarGolpeDelPersonaje = false;       
    }



    public virtual void SonidoRelizandoGolpe() {
                       
            // The cases include the leading space in the weapon state. Any other value plays no
            // sound. Each array must hold at least one clip, because Random.Range(0, 0) returns 0
            // and indexing an empty array fails.
            switch (estadoArmaSeleccionada) {
                
                case " Una Mano":
                    sonidoVozPersonaje.audio.clip = arraySonidoRealizandoGolpeUnaMano[UnityEngine.Random.Range(0, 
                                                                                                               arraySonidoRealizandoGolpeUnaMano.Length)];
                
                    sonidoVozPersonaje.audio.Play();
                break;
            
                case " Dos Manos": 
                    sonidoVozPersonaje.audio.clip = arraySonidoRealizandoGolpeDosManos[UnityEngine.Random.Range(0, 
                                                                                                                arraySonidoRealizandoGolpeDosManos.Length)];
                
                    sonidoVozPersonaje.audio.Play();
                break;
            
                case " Armas Pesadas": 
                    sonidoVozPersonaje.audio.clip = arraySonidoRealizandoGolpeArmasPesadas[UnityEngine.Random.Range(0, 
                                                                                                                    arraySonidoRealizandoGolpeArmasPesadas.Length)];
                
                    sonidoVozPersonaje.audio.Play();
                break;
            
                default:
                
                break;
        }
    
    }
    
    
    
    

    
    public static bool EstaRecibiendoGolpe() {

        if (animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Recibir Golpe Izquierdo")) {
			            	    
            return true;
	    }
	    else if (animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Locomotion.Recibir Golpe Derecho")) {
	            	    
            return true;   
	    }

        

        return false;
    }


    


    public static bool EstaRealizandoGolpe() {
	
	    if (animPersonaje.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Golpe Derecho" + 
	                                                                                       estadoArmaSeleccionada)) {	        
	        return true;
	    }
	    else if (animPersonaje.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Golpe Superior Derecho" + 
	                                                                                            estadoArmaSeleccionada)) {
	        return true;    
	    }
	    else if (animPersonaje.GetCurrentAnimatorStateInfo(1).nameHash == Animator.StringToHash("Locomotion2.Golpe Superior" + 
	                                                                                            estadoArmaSeleccionada)) {
	        return true;
	    }
	
	
	
	    return false;
        		
}




    public virtual void RotarPersonaje(Vector3 direcionMirar, GameObject @object) {
        
        if (direcionMirar != Vector3.zero) {//Control de rotacion mediante la flecha
            
            // LookRotation of the negated vector, eased by Slerp at a rate of deltaTime times
            // agilidadRotacionPersonaje, so a higher value turns faster. A zero vector is skipped
            // because LookRotation has no defined facing for it.
            rotacionPersonaje = Quaternion.LookRotation (-direcionMirar);

            @object.transform.rotation = Quaternion.Slerp (@object.transform.rotation, 
                                                          rotacionPersonaje, 
                                                          Time.deltaTime * (agilidadRotacionPersonaje));
        }        
    }
    
    
    
    
    
    
    public virtual void RigidbodyRotarAlrededor ( Vector3 punto , Vector3 ejes , float angulo  ){
    
        Quaternion rotacion = Quaternion.AngleAxis (angulo, ejes);
            // The rotation is applied in world space before the current rotation; the punto
            // argument is not used, so the rigidbody turns in place.
            this.rigidbody.MoveRotation (rotacion * rigidbody.rotation);
    }
    
    
    
    
    public virtual float DameAngulo ( Vector3 direccionGlobal  ){
        Vector3 vectorDireccionLocal = base.transform.InverseTransformDirection (direccionGlobal);

        // Atan2 of x and z gives the signed heading in the local xz plane across all four
        // quadrants, converted to degrees. For example, x 1 and z 1 gives 45, and x -1 and z 0
        // gives -90.
        return Mathf.Atan2 (vectorDireccionLocal.x, vectorDireccionLocal.z) * 57.29578f;//este Atan2 me da dos valores...los valores del arco de la curva junto con su inverso multiplicado por -1...resolviendo la ambiguedad del calculo del arco tangente..me devuelve el tangente para xoz...es decir calcula el arco en las 4 regiones del plano cartesiano para los ejes x y z y luego me lo devuelve en grados en lugar de radianes...multiplico dicho valor por los grados que tiene un radian aprox
    }    
    

    
    
    
    
	public virtual void OnAnimatorIK (int layerIndex){
		animator.SetLookAtWeight (lookAtWeight, 0.3f, 0.4f, 0.6f);
		animator.SetLookAtPosition (puntoMira.position);
	}

	public virtual void OnAnimatorMove (){

	    // The character turns toward the opposite of the camera-relative direction vector, because
	    // RotarPersonaje looks along the negated vector. The two negations together make it face
	    // the stick direction.
	    if (joystickHorizontal != 0 || joystickVertical != 0) {
            RotarPersonaje (-vectorDireccion, base.gameObject);
        }


   		//Controla el Animator recibiendo directamente el valor que se me da de la posición del Joystick
	    //Cuando se me suelta el Joystick le asigno a su vez a estos valores que se le pasa al Animator el valor por defecto... es decir 0
	    //Ultimo, controlo la velocidad con la que se me para el personaje segun la variable frenada
	    //Este if controla el movimiento con la posición del Joystick y su velocidad para moverme con el contraparámetro velocidad comiéndose la velocidad del joystick// y el otro else correspondiente es el frenado del personaje es decir cuando utilice el Joystick para reducir la posición y velocidad de este en los ejes x y z cuando deje de usarlo.
    	if (joystickHorizontal > 0.05f || joystickHorizontal < -0.05f || joystickVertical > 0.05f || joystickVertical < -0.05f) {
        
        	// tiempoEsperaSalto is 0 while the stick is moving and 0.32 s when it is idle, so a
        	// standing jump starts its rise later than a running one.
        	tiempoEsperaSalto = 0;
		
        	if (!(EstaRecibiendoGolpe())) {

        	    animator.SetFloat ("Velocidad", joystickVertical / limiteDesplazamiento, agilidad, Time.deltaTime);
	            animator.SetFloat ("Direccion", joystickHorizontal / limiteDesplazamiento, agilidad, Time.deltaTime);        
            	animator.SetFloat ("Direction", vectorDireccion.magnitude, agilidad, Time.deltaTime);                        

        	}
        	else {//Cuando recibo un golpe eliminamos la direccion de los estados base y de los layers atacantes y con ello su inclinación en la dirección del Joystick...del dolor hace que se le vaya el avión a la derecha o izquierda...
            
            	animator.SetFloat ("Direction", 0);
        	}
    
    	}
    	else {

			tiempoEsperaSalto = 0.32f;


	        if (!(EstaRecibiendoGolpe())) {
            
	            animator.SetFloat ("Velocidad", joystickVertical, frenada, Time.deltaTime);
	            animator.SetFloat ("Direccion", joystickHorizontal, frenada, Time.deltaTime);        
	            animator.SetFloat ("Direction", vectorDireccion.magnitude, frenada, Time.deltaTime);
        	}
        	else {
            
            	animator.SetFloat ("Direction", 0);
        	}
    
    	}         

        
    
    
    
		// Only outside of attacks does root motion drive the rigidbody, so the character is not
		// moved by the joystick while an action is running.
		if (enAccion == false) {//Esto me permite usar el Animator solo cuando no atacamos...
     
      // The horizontal velocity combines root-motion displacement turned into a per-second speed
      // with the joystick direction scaled by velocidadAndar. For example, with deltaPosition.x
      // 0.02, a supplement of 1.5, deltaTime 0.02, vectorDireccion.x 0.5 and velocidadAndar 3,
      // this gives 1.5 + 1.5 = 3. Vertical velocity is left to physics and the jump code.
      float velocityXSmooth = animator.deltaPosition.x * velocidadSuplementoAnimator / Time.deltaTime + vectorDireccion.x * velocidadAndar;//Esto sirve para mejorar la correción de velocidad entre el movimiento animado del delta y el movimiento sin animacion del joystick...
      Vector3 velocidad = cuerpoRigido.velocity;
      velocidad.x = velocityXSmooth;
      cuerpoRigido.velocity = velocidad;
      
      float velocityZSmooth = animator.deltaPosition.z * velocidadSuplementoAnimator / Time.deltaTime + vectorDireccion.z * velocidadAndar;
      velocidad = cuerpoRigido.velocity;
      velocidad.z = velocityZSmooth;
      cuerpoRigido.velocity = velocidad;
   


      	Quaternion deltaRotation = animator.deltaRotation;
      	// Root-motion rotation is applied on top of the rigidbody's own rotation, not in place of
      	// it.
      	cuerpoRigido.rotation = (cuerpoRigido.rotation * deltaRotation);

		  
		}
	}
	}
