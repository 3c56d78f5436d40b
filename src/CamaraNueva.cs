using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

[System.Serializable]
public class CamaraNueva : MonoBehaviour {
	public Transform CamPos;
	public Transform personaje; //el personaje
	public Transform cinturaPersonaje;
	public Transform puntoMira;
	[NonSerialized]
	public static bool camaraCinematografica; //es para saber cuando estamos en la camara fija en las transicciones y animaciones sin jugabilidad
	[NonSerialized]
	public static bool camara2Ejes;
	[NonSerialized]
	public static bool invertirEje; //es para saber cuando hay que girar la camara, estamos en la camara fija en las transicciones y animaciones
	public GameObject rey;
	[NonSerialized]
	public static bool entraReposisionarCamara; //es para entrar en el reposicionamiento de la camara en empezar los niveles
	[NonSerialized]
	public static bool cambiarSonidosPublico;
	[NonSerialized]
	public static bool empiezaElCombate;
	[NonSerialized]
	public static bool perseguirPersonaje;
	[NonSerialized]
	public static bool enPasillo;
	[NonSerialized]
	public static bool enAlgunaHabitacion;
	[NonSerialized]
	public static Transform referenciaAndar;
	public float distanciaCamaraActual;
	public float distanciaCamPos = 1;
	public float distanciaCamara = 3.25f; //es para la camara con el boton andar pulsado
	public float distanciaCamaraNormal = 0.6f; //es para la distancia de la camara cuando estas caminando normal
	public float distanciaCamaraAccion = 0.5f; //es para la distancia de la camara cuando estas caminando rapido y corriendo
	public float distanciaCamaraEnEscalera = 0.6f; //es para la distancia de la camara cuando estas en escaleras
	public float distanciaCamaraAlejada = 1.8f; //es para la distancia de la camara con el boton andar pulsado
	public float distanciaCamaraPuertaPrincipal = 1.6f;
	public float distanciaRectificadoMuro = 1.2f; //distancia con la que la camara anticipa su colision con los muros y objetos
	public float distanciaRectificadoMuro2 = -0.1f; //distancia con la que la camara anticipa su colision con los muros y objetos
	public float alturaCamara = 1.5f; //es para la altura de la camara cuando se aleja
	public float alturaLookAt = -0.25f; //es para la altura de la camara cuando se aleja
	public float alturaCamaraNormal = 1.5f; //es para la altura de la camara cuando estas caminando normal
	public float alturaCamaraAccion = 1.5f; //es para la altura de la camara cuando estas caminando rapido y corriendo
	public float alturaLookAtNormal; //es para la altura de la camara cuando estas caminando normal
	public float alturaLookAtAccion; //es para la altura de la camara cuando estas caminando rapido y corriendo
	public float alturaCamaraAlejada = 1.5f; //es para la altura de la camara cuando se aleja
	public float alturaLookAtAlejada = -0.6f; //es para la altura de la camara cuando se aleja
	public float alturaCamaraPuertaPrincipal = 1; //es para la altura de la camara en la puerta principal
	public float alturaLookAtPuertaPrincipal = 0.2f; //es para la altura de la camara en la puerta principal
	public float desplazamientoCamaraActual; //es para el desplazamiento de la horizontal de la camara, util para las correciones de camara
	public float desplazamientoLookAtActual; //es para el desplazamiento de la horizontal del mira de la camara, util para las correciones de camara
	public float desplazamientoCamaraNormal = 0.3f; //es para el desplazamiento de la horizontal de la camara normal
	public float desplazamientoCamaraStart; //es para el desplazamiento de la horizontal de la camara normal cuando empezamos los niveles
	public float desplazamientoCamaraAccion = 0.4f; //es para el desplazamiento de la horizontal de la camara corriendo y andando rapido
	public float suavidadAcercamiento = 0.2f;  //es la suavidad del movimiento de la camara
	public float suavidadAcercamientoNormal = 0.2f; //es la suavidad del movimiento de la camara
	public float suavidadDistancia = 0.2f;
	public float limiteMinimoCamara = -60; //el minimo angulo de la camara
	public float limiteMaximoCamara = 60; //el maximo angulo de la camara
	public float velocidadRotacionManual = 0.5f; //la velocidad con la que gira la camara
	public float suavidadRotarCamaraManual = 0.1f; //suaviza la rotacion
	public float fuerzaDesplazamientoCamaraAccion = 0.3f; //es para cojer mejor la esquina o objeto que se esta rodeando
	public int agilidadRotarSobreSiMismo = 5;
	public LayerMask ignoreCapa;
	public LayerMask LayerSuelo;
	public float suavidadRotarCamaraAccion = 0.1f; //los grados con los que gira la camara cuado el personaje da giros de forma rapida
	public float velocidadRotacionAuto;
	public GameObject jaula2;
	public UnityEngine.UI.Image rotarCamara; //para saber cuando el usuario esta tocando la pantalla
	private float x;
	private float y;
	private Vector3 offsetPersonaje;
	private RaycastHit golpeConMuro;
	private RaycastHit HitSuelo;
	public Transform posicionPuntoRayo;
	private Quaternion rotacionPuntoRayo; //rotacion del punto que anticipa las colisiones
	[NonSerialized]
	public static bool tocaPared; //para saber cuando la camara esta cerca de los muros
	private Vector3 delta;
	private Vector3 lastpos;
	private Quaternion rotacionCamPos;
	private Vector3 posicionCamara;
	private Quaternion rotacionCamara;
	private float xSmooth; //suavidad de la camara manual
	private float ySmooth; //suavidad de la camara manual
	private float distanciaSuave;
	private float xSmoothDesplazamientoCamara; //suavidad del desplazamiento horizontal de la camara
	private float xSmoothDesplazamientoLookAt; //suavidad del desplazamiento horizontal del mira de la camara
	private float SmoothDesplazamientoCamara;
	private float SmoothDesplazamientoLookAt;
	private float xVelocityCamPosAccion; // actual velocity
	private float yVelocityCamPosAccion;
	private float xVelocity;
	private float yVelocity;
	private float xVelocityAccion;
	private Vector3 posSmooth = Vector3.zero;
	private Vector3 posVelocity = Vector3.zero;
	private Vector3 lookDir;
	private Vector3 velocityCamSmooth = Vector3.zero;
	private float distanceSmooth;
	public float lerpCambioCam= 0.01f;


	public virtual void Start () { //Para asignar los diferentes scripts
		CamPos = (Transform)GameObject.Find("CamPos").GetComponent (typeof(Transform));
		// CamPos and the probe point are taken out of their parents so they do not move with the
		// character, since this script places them each frame.
		CamPos.parent = null;

		entraReposisionarCamara = true;
		camara2Ejes = true;
		invertirEje = false;
		empiezaElCombate = false; //inicialidamos esta variable para hacer saber cuando ha llegado el momento de empezar los combates

		if (Application.loadedLevelName == "Escenario de Combate Tutorial" || Application.loadedLevelName == "Escenario de Combate Coliseo Pequeño")
			jaula2 = GameObject.Find ("Puerta_Zombie_2");

		personaje = (Transform)GameObject.FindWithTag ("Player").GetComponent (typeof(Transform));//Asigna al personaje
		cinturaPersonaje = (Transform)GameObject.Find ("Spine1").GetComponent (typeof(Transform));//Asigna  a la cintura del personaje
		puntoMira = (Transform)GameObject.Find ("Punto Mira").GetComponent (typeof(Transform));//Asigna el punto de mira

		posicionPuntoRayo = (Transform)GameObject.Find ("Posicion Punto Rayo").GetComponent(typeof(Transform));

		// Detached so the probe point keeps the world position set in LateUpdate.
		posicionPuntoRayo.parent = null;

		referenciaAndar = (Transform)GameObject.Find ("ReferenciaAndar").GetComponent (typeof(Transform));
			rotarCamara = (UnityEngine.UI.Image)GameObject.Find("Rotar Camara").GetComponent(typeof(UnityEngine.UI.Image));

		perseguirPersonaje = true;
		lookDir = personaje.right;

		camaraCinematografica = false;
	}

	public void DesactivarPerserguirPersonaje() {
		perseguirPersonaje = false;
	}

	/// <summary>
	/// This places CamPos in front of the character, facing back, shifted left by
	/// desplazamientoCamaraStart. The flag is cleared after one second so the regular follow takes
	/// over.
	/// </summary>
	public IEnumerator  ReposisionarCamaraFrontal() {
		offsetPersonaje = personaje.position + new Vector3 (0, alturaCamara, 0); 
		CamPos.position = offsetPersonaje + personaje.forward * distanciaCamPos - personaje.right * desplazamientoCamaraStart;
		yield return new WaitForSeconds (1);
		entraReposisionarCamara = false;
	}

	/// <summary>
	/// This places CamPos behind the character, shifted right by desplazamientoCamaraStart.
	/// </summary>
	public IEnumerator  ReposisionarCamaraTrasera() {
		offsetPersonaje = personaje.position + new Vector3 (0, alturaCamara, 0); 
		CamPos.position = offsetPersonaje - personaje.forward * distanciaCamPos + personaje.right * desplazamientoCamaraStart;
		yield return new WaitForSeconds (1);
		entraReposisionarCamara = false;
	}

	public virtual void LateUpdate ()  {
		bool verdadero = true;

		// While entraReposisionarCamara stays true a new coroutine starts every frame. Each one
		// places CamPos the same way, and the flag only clears one second after the first of them
		// started.
		if (Application.loadedLevelName == "Tutorial Movimientos 1") {
			if (entraReposisionarCamara) 
				StartCoroutine (ReposisionarCamaraFrontal ());
		} else
			if (entraReposisionarCamara) 
				StartCoroutine (ReposisionarCamaraTrasera ());

		if (perseguirPersonaje == verdadero) {

			float dy;
			Quaternion distanceRotation;
			Vector3 lookAt;

			if (botonRotarCamara.camaraMoviendose == verdadero && botonRotarCamara.tocoBotonRotarCamara == verdadero) {
				if (botonRotarCamara.haTocadoConRaton) { //dice que el raton toca el boton
					delta = Input.mousePosition - lastpos;
				} else {
					for (int i = 0; i < Input.touches.Length; i++) { //cojemos el touch necesario
						if ( botonRotarCamara.IdDedo  == Input.touches [i].fingerId) { //si el fingerId es el mismo que el de nuestro dedo
							delta = Input.touches [i].deltaPosition; //Delta= nos dice hasta donde se ha movido el dedo
						}
					}
				}
			} else {
				// With no drag the delta is zero, so the orbit, the smoothing target and the turn
				// animation all settle.
				delta = new Vector3 (0, 0, 0); //si no estamos haciendo fuerza con el dedo delta = 0
			}

			x =  delta.x ; //medimos cuando hemos girado horizontalmente el dedo
			y = delta.y ;
				
			// This is saved after delta is read, so the next frame's mouse delta is the pixel
			// movement since this frame.
			lastpos = Input.mousePosition;

			if (Jugabilidad.estaEnEscaleras) { //si estamos en escaleras, establecemos posiciones de camaras para escaleras
				distanciaCamPos = distanciaCamaraEnEscalera;
				alturaCamara = alturaCamaraNormal;
				alturaLookAt = alturaLookAtNormal;
			}
			else {
				// contCamara 0 and contCamara 1 both change distanciaCamPos, which adds to
				// distanciaCamaraActual for the probe distance.
				if (menuPausa.contCamara == 0) { //si la camara esta en el contCamaraPpal
					if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == verdadero) { //si el personaje se esta moviendo rapido
						distanciaCamPos = distanciaCamaraAccion;
						alturaCamara = alturaCamaraAccion;
						alturaLookAt = alturaLookAtAccion;
					} else { //si el personaje anda normal
						distanciaCamPos = distanciaCamaraNormal;
						alturaCamara = alturaCamaraNormal;
						alturaLookAt = alturaLookAtNormal;
					}
				} else if (menuPausa.contCamara == 1) { //si la camara esta alejada
					if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == false) { //SI EL PERSONAJE NO SE ESTA MOVIENDO RAPIDO
						distanciaCamPos = distanciaCamaraAlejada;
						alturaCamara = alturaCamaraAlejada;
						alturaLookAt = alturaLookAtAlejada;
					} else { //SI SE ESTA MOVIENDO RAPIDO
						distanciaCamPos = distanciaCamaraAccion;
						alturaCamara = alturaCamaraAccion;
						alturaLookAt = alturaLookAtNormal;
					}
				}
			}	

			offsetPersonaje = personaje.position + new Vector3 (0, alturaCamara, 0); 
			// The probe point sits distanciaCamPos + distanciaCamaraActual behind the target along
			// CamPos.forward, shifted sideways by the current offset. It marks the farthest place
			// the camera may reach.
			posicionPuntoRayo.position = offsetPersonaje - CamPos.forward * distanciaCamPos - CamPos.forward * distanciaCamaraActual + CamPos.right * desplazamientoCamaraActual;//movemos la posicion del punto rayo
			rotacionPuntoRayo = Quaternion.LookRotation (offsetPersonaje - posicionPuntoRayo.position);//hacemos su rotacion
			posicionPuntoRayo.rotation = rotacionPuntoRayo; //assignamos el giro

			// velocidadRotacionAuto adds CamPos.forward to the direction toward the target. This
			// bends the follow direction toward where the camera already faces, and at 0 it points
			// straight at the target.
			lookDir.x = offsetPersonaje.x - CamPos.position.x + CamPos.forward.x * velocidadRotacionAuto;
			lookDir.y = offsetPersonaje.y - CamPos.position.y + CamPos.forward.y * velocidadRotacionAuto;
			lookDir.z = offsetPersonaje.z - CamPos.position.z + CamPos.forward.z * velocidadRotacionAuto;

			lookDir.Normalize();

			// In build mode the piece is dropped where the camera's forward ray hits the ground
			// within 10 units. It is turned only around the vertical, toward the camera.
			if(General.estaEnCamaraConstruccionO && Physics.Raycast(transform.position, transform.forward, out HitSuelo, 10f, LayerSuelo)) {
				Jugabilidad.elementoConstruccion.SetActive(true);
				Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
				Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation(new Vector3(transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
			} else if (General.estaEnCamaraConstruccionO) {
				Jugabilidad.elementoConstruccion.SetActive(false);
			}

			Debug.DrawLine(offsetPersonaje, CamPos.position, Color.green);//dibujamos las posiciones de la camara
			Debug.DrawLine(offsetPersonaje, posicionPuntoRayo.position, Color.red);//dibujamos las posiciones de la camara

			// The line runs from the target to the probe, so anything between the character and
			// the camera in the ignoreCapa mask counts as a wall.
			if (Physics.Linecast (offsetPersonaje, posicionPuntoRayo.position, out golpeConMuro, ignoreCapa)) {//si el rayo golpea con alguna pared, suelo o objeto
				tocaPared = true;

			} else {
				tocaPared = false;
			}
			dy=0f;
			// Dragging up lowers the pitch. The pitch is clamped so the orbit never passes over or
			// under the character.
			dy = ClampAngle (CamPos.transform.eulerAngles.x - y, limiteMinimoCamara, limiteMaximoCamara); //ponemos el minimo y el maxio del cambio de giro

			// This limits how steeply the follow camera can look down (-0.8) or up (0.5). It runs
			// after normalizing, so the vector is no longer unit length.
			lookDir.y = Mathf.Clamp(lookDir.y, -0.8f, 0.5f);

			if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == false) { //si estamos andando normal
					if (botonRotarCamara.rotandoCamara == verdadero) {

						// Manual orbit adds the horizontal drag straight to the yaw and uses the
						// clamped pitch, then sets the camera at distanciaCamPos behind the
						// target.
						distanceRotation = Quaternion.Euler (dy, (CamPos.transform.eulerAngles.y + x), 0);//es como la camara gira alrededor del personaje
						lookAt = distanceRotation * new Vector3 (0f, 0f, -distanciaCamPos) + offsetPersonaje;
	
						CamPos.transform.rotation = distanceRotation;
						CamPos.transform.position = lookAt;
	
					} else {
						// Without manual rotation the camera trails the target along lookDir at
						// distanciaCamPos.
						CamPos.position = offsetPersonaje - lookDir * distanciaCamPos;

					}

				} else { //que entren aqui si vamos rapido
					// While moving fast the pitch is fixed at -10 degrees before the position is
					// taken from forward, so only the yaw changes when orbiting.
					int ejeY = -10;
					Vector3 e = CamPos.eulerAngles;
				
					e.x = ejeY; //hace que la camara mire hacia abajo para que el giro no tenga tantos errores
					CamPos.eulerAngles = e;

					CamPos.position = offsetPersonaje - CamPos.forward * distanciaCamPos; //el mira de la camara sube

					// The horizontal drag is smoothed before use, so a quick swipe turns the
					// camera over about suavidadRotarCamaraManual seconds.
					xSmooth = Mathf.SmoothDamp(xSmooth, x, ref xVelocity, suavidadRotarCamaraManual);

					CamPos.RotateAround(offsetPersonaje, Vector3.up, xSmooth * velocidadRotacionManual); //y gira la camara de forma rapida
				}



			// Every branch above only places CamPos. Here it is always turned to face the target
			// so the next frame's forward and right are correct.
			rotacionCamPos = Quaternion.LookRotation (offsetPersonaje - CamPos.position); //rotacion de la camara hacia al personaje
			CamPos.rotation = rotacionCamPos;

			if (tocaPared) { //entra aqui cuando la camara está cerca de un obstaculo y le corrige la posicion
				// The camera goes to the hit distance plus distanciaRectificadoMuro2 along the
				// probe direction. With the default of -0.1 a hit at 2.0 gives 1.9, in front of the wall.
				posicionCamara = offsetPersonaje - posicionPuntoRayo.forward * (golpeConMuro.distance + distanciaRectificadoMuro2);
				desplazamientoCamaraActual = desplazamientoCamaraNormal ;
			} else {
					if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == true) {
						desplazamientoCamaraActual = desplazamientoCamaraAccion ;
						desplazamientoLookAtActual = desplazamientoCamaraAccion ;
					} else {
						desplazamientoCamaraActual = desplazamientoCamaraNormal ;
						desplazamientoLookAtActual = desplazamientoCamaraNormal ;
					}
					// With no wall hit, the camera is pushed sideways from CamPos for the
					// over-the-shoulder view.
					posicionCamara = CamPos.position + CamPos.right * desplazamientoCamaraActual;
			}
				
			// The visible camera follows posicionCamara with smoothing while CamPos moves
			// instantly. This spreads wall corrections and offset changes over time.
			transform.position = Vector3.SmoothDamp (transform.position, posicionCamara, ref velocityCamSmooth, suavidadAcercamiento);
			// The look point is raised by alturaLookAt and shifted by the same side offset as the
			// position, so the character stays off-center.
			rotacionCamara = Quaternion.LookRotation (offsetPersonaje + CamPos.up * alturaLookAt + CamPos.right * desplazamientoCamaraActual - transform.position); //la rotacion de la camara respecti a el personaje
			transform.rotation = rotacionCamara;

		}
		SmoothDesplazamientoCamara = Mathf.SmoothDamp (SmoothDesplazamientoCamara, desplazamientoCamaraActual, ref xSmoothDesplazamientoCamara, 0.4f);

			
		// The turn parameter follows the drag with damping agilidadRotarSobreSiMismo while
		// dragging and 0.7 once the drag stops.
		if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == true) {
			if (delta.x != 0) {
				Jugabilidad.animPersonaje.SetFloat("GirarseSobreSiMismo", delta.x, agilidadRotarSobreSiMismo, Time.deltaTime);
			} else
				Jugabilidad.animPersonaje.SetFloat("GirarseSobreSiMismo", delta.x, 0.7f, Time.deltaTime);
		} else {
			// Outside fast movement the side offset is reset every frame, so any offset set
			// earlier in the frame only lasts while the character moves fast.
			desplazamientoCamaraActual = desplazamientoCamaraNormal; //esto corrige el corrimiento de camara cuando acabamos la animacion de rodillazo muy rapida
		}
	}

	/// <summary>
	/// Clamps a pitch given as Unity euler degrees (0..360). For example 350 with limits -60..60
	/// becomes -10, stays inside the limits and comes back as 350. 120 lies between 90 and 270, so
	/// it is not converted and is clamped down to 60.
	/// </summary>
	public virtual float ClampAngle (float angle,float min,float max) {//esto soluciona los valores de angulo.
		// Only angles near 0 or 360 are shifted into -180..180, so that 350 and 10 are compared as
		// -10 and 10 rather than as far-apart numbers.
		if (angle < 90 || angle > 270){       // if angle in the critic region...
			if (angle > 180) angle -= 360;  // convert all angles to -180..+180
			if (max > 180) max -= 360;
			if (min > 180) min -= 360;
		}    	

		angle = Mathf.Clamp(angle, min, max); //aqui es donde lo limita

		// The result goes back into the 0..360 range that eulerAngles uses.
		if (angle < 0) angle += 360;

		return angle;
	}

	public virtual void Main () {
	}

}
