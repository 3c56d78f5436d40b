using UnityEngine;
using System.Collections;

[System.Serializable]
public class CamaraAntiguaCopichuela : MonoBehaviour
{	
	public float distanciaCamaraActual;
	public float distanciaCamPos = 1.0f, distanciaCamara = 3.25f, distanciaCamaraNormal = 0.6f, distanciaCamaraAccion = 0.5f,
				 distanciaCamaraEnEscalera = 0.6f, distanciaCamaraAlejada = 1.8f, distanciaCamaraPuertaPrincipal = 1.6f, 
				 distanciaRectificadoMuro = 1.2f, distanciaRectificadoMuro2 = -0.1f;

	public float alturaCamara = 1.5f, alturaLookAt = -0.25f, alturaCamaraNormal = 1.5f, alturaCamaraAccion = 1.5f,
				 alturaLookAtNormal, alturaLookAtAccion, alturaCamaraAlejada = 1.5f, alturaLookAtAlejada = -0.6f, alturaCamaraPuertaPrincipal = 1.0f, alturaLookAtPuertaPrincipal = 0.2f;

	public static bool camaraCinematografica;
	public static bool camara2Ejes;
	public static bool invertirEje;
	public static bool entraReposisionarCamara;
	public static bool cambiarSonidosPublico;
	public static bool empiezaElCombate;
	public static bool perseguirPersonaje;
	public static bool enPasillo, enAlgunaHabitacion, tocaPared;
	public static Transform referenciaAndar;

	public float desplazamientoCamaraActual;
	public float desplazamientoLookAtActual;
	public float desplazamientoCamaraNormal = 0.3f;
	public float desplazamientoCamaraStart;
	public float desplazamientoCamaraAccion = 0.4f;
	public float suavidadAcercamiento = 0.2f, suavidadAcercamientoNormal = 0.2f, suavidadDistancia = 0.2f;

	public float limiteMinimoCamara = -60, limiteMaximoCamara = 60;
	public float velocidadRotacionManual = 0.5f, suavidadRotarCamaraManual = 0.1f;
	public float fuerzaDesplazamientoCamaraAccion = 0.3f;
	public int agilidadRotarSobreSiMismo = 5;
	public float suavidadRotarCamaraAccion = 0.1f;
	public float velocidadRotacionAuto;
	public float lerpCambioCam = 0.01f, tiempoAumentar;

	public LayerMask ignoreCapa;
	public LayerMask LayerSuelo;

	public GameObject jaula2;

	//Rotar Cámara
	public UnityEngine.UI.Image rotarCamara;

	public Vector3 offsetPersonaje;
	RaycastHit golpeConMuro, HitSuelo;
	
	//La variable	determina la posición relativa al personaje.
	public Transform CamPos;
	
	//La variable	establece que se mira al personaje.
	public Transform personaje;

	public Transform cinturaPersonaje;
	public Transform puntoMira;

	public GameObject rey;

	public Transform posicionPuntoRayo;
	Quaternion rotacionPuntoRayo;

	float x = 0.0f, y = 0.0f;
	Vector3 delta = Vector3.zero, lastpos = Vector3.zero;

	Quaternion rotacionCamPos;
	Vector3 posicionCamara;
	Quaternion rotacionCamara;

	float xSmooth = 0.0f, ySmooth = 0.0f;
	float xVelocity = 0.0f, yVelocity = 0.0f;
	float xVelocityAccion = 0.0f;

	float distanciaSuave;
	float xSmoothDesplazamientoCamara = 0.0f;
	float xSmoothDesplazamientoLookAt = 0.0f;
	float SmoothDesplazamientoCamara;
	float SmoothDesplazamientoLookAt;

	//Movimiento de la cámara enojado
	float xVelocityCamPosAccion = 0.0f;
	float yVelocityCamPosAccion = 0.0f;

	private Vector3 posSmooth = Vector3.zero, posVelocity = Vector3.zero;
	private Vector3 lookDir;
	
	private Vector3 velocityCamSmooth = Vector3.zero;
	private float distanceSmooth;

	void  Start (){	

		// Detaching these transforms keeps them from inheriting the character's movement, so the
		// camera code sets their world position directly.
		CamPos = GameObject.Find("CamPos").GetComponent<Transform>();
		CamPos.parent = null;

		entraReposisionarCamara = true;
		camara2Ejes = true;
		invertirEje = false;
		empiezaElCombate = false;

		if(Application.loadedLevelName == "Escenario de Combate Tutorial" || Application.loadedLevelName == "Escenario de Combate Coliseo Pequeño")
			jaula2 = GameObject.Find("Puerta_Zombie_2");

		personaje = GameObject.FindWithTag("Player").GetComponent<Transform>();
		cinturaPersonaje = GameObject.Find ("Spine1").GetComponent<Transform>();
		puntoMira = GameObject.Find("Punto Mira").GetComponent<Transform>();

		posicionPuntoRayo = GameObject.Find("Posicion Punto Rayo").GetComponent<Transform>();
		posicionPuntoRayo.parent = null;

		referenciaAndar = GameObject.Find("ReferenciaAndar").GetComponent<Transform>();

		rotarCamara = GameObject.Find ("Rotar Camara").GetComponent<UnityEngine.UI.Image>();

		perseguirPersonaje = true;        

		lookDir = personaje.right;
		camaraCinematografica = false;

	}

	/// <summary>
	/// Turns off the whole follow block in LateUpdate, while the offset smoothing and stance
	/// turning still run.
	/// </summary>
	public void DesactivarPerserguirPersonaje()
	{
		perseguirPersonaje = false;
	}
	
	public IEnumerator ReposisionarCamaraFrontal()
	{
		// CamPos ends up in front of the character, moved left by the start offset, and the flag
		// clears after one second.
		offsetPersonaje = personaje.position + new Vector3 (0 , alturaCamara, 0);
		CamPos.position = offsetPersonaje + personaje.forward * distanciaCamPos - personaje.right * desplazamientoCamaraStart; //El nuevo personaje.right hace que la cámara se coloque atrás del cuerpo y no del centro de la cabeza
    	yield return new WaitForSeconds(1);
       	entraReposisionarCamara = false;
	}

	public IEnumerator ReposisionarCamaraTrasera()
	{		
		// Mirror of the frontal case: CamPos goes behind the character and to its right.
		offsetPersonaje = personaje.position + new Vector3 (0 , alturaCamara, 0);
		CamPos.position = offsetPersonaje - personaje.forward * distanciaCamPos + personaje.right * desplazamientoCamaraStart;;
    	yield return new WaitForSeconds(1);
       	entraReposisionarCamara = false;
	}

	/// <summary>
	/// Adds the frame time to tiempoAumentar until it reaches tiempoLerp, then holds it there, so
	/// the result is never above tiempoLerp. LateUpdate resets tiempoAumentar to 0 every following
	/// frame, which means the three calls in one frame return about dt, then the cap. With dt 0.016
	/// and lerpCambioCam 0.01, the calls give 0.016, 0.01 and 0.01, so the Lerp factor becomes
	/// 0.04.
	/// </summary>
	public float TiempoLerp (float tiempoLerp)
	{
		if(tiempoAumentar < tiempoLerp)
			tiempoAumentar += Time.deltaTime;
		else
			tiempoAumentar = tiempoLerp;

		return tiempoAumentar;
	}

	void  LateUpdate (){
		//Posicionar Cámara antes de iniciar
		bool se = true;

		if(Application.loadedLevelName == "Tutorial Movimientos 1")
		{
	        // While entraReposisionarCamara stays true, which lasts one second per coroutine, a
	        // new coroutine starts every frame and each one places CamPos again.
	        if(entraReposisionarCamara)
	        	StartCoroutine(ReposisionarCamaraFrontal());
		}

		else if(entraReposisionarCamara)
        	StartCoroutine(ReposisionarCamaraTrasera());			

		if(perseguirPersonaje == true)
		{
       		////////////////////////////////////////////////////MOUSE O TOUCH

			if(botonRotarCamara.camaraMoviendose == true && botonRotarCamara.tocoBotonRotarCamara == true)
			{
				if(botonRotarCamara.haTocadoConRaton)
				{
					#region Pc
					//La variable delta almacena el comportamiento al manipular el eje X y Y.
					delta = Input.mousePosition - lastpos;  
					#endregion
				}

				else
				{
					#region Ipad/
					foreach (Touch t in Input.touches){	
						if (botonRotarCamara.IdDedo == t.fingerId)
						{	
							//La variable delta almacena el comportamiento al manipular el eje X y Y.
							delta = t.deltaPosition;
						}
					}
					#endregion
				}
			}

			else				
				delta = new Vector3(0, 0, 0);				

        	/////////////////////////////////////////////////////////////

	        x = delta.x;
	        y = delta.y;

	        // Stored every frame, including touch frames, so the next mouse delta is only the
	        // movement within one frame.
	        lastpos = Input.mousePosition;

	        if(Jugabilidad.estaEnEscaleras == true)
	        {
	        	distanciaCamara = distanciaCamaraEnEscalera;
	        	alturaCamara = alturaCamaraNormal;
	        	alturaLookAt = alturaLookAtNormal;
	        }

	        else
	        {
				// At contCamara 0 the values blend toward the stance targets. At 1 they are set
				// directly with no blend.
				if(menuPausa.contCamara == 0)
				{
					if(Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion") == se)
					{
						alturaCamara = Mathf.Lerp(alturaCamara, alturaCamaraAccion, TiempoLerp(lerpCambioCam) * 4);
						desplazamientoCamaraActual = Mathf.Lerp(desplazamientoCamaraActual, desplazamientoCamaraAccion, TiempoLerp(lerpCambioCam) * 4);
						alturaLookAt = Mathf.Lerp(alturaLookAt, alturaLookAtAccion, TiempoLerp(lerpCambioCam) * 4);

						// Combat stance turns off the automatic rotation speed, and normal stance
						// sets it to -2.
						velocidadRotacionAuto = 0;
					}

					else
					{
						alturaCamara = Mathf.Lerp(alturaCamara, alturaCamaraNormal, TiempoLerp(lerpCambioCam) * 4);
						desplazamientoCamaraActual = Mathf.Lerp(desplazamientoCamaraActual, desplazamientoCamaraNormal, TiempoLerp(lerpCambioCam) * 4);
						alturaLookAt = Mathf.Lerp(alturaLookAt, alturaLookAtNormal, TiempoLerp(lerpCambioCam) * 4);

						velocidadRotacionAuto = -2;
					}
				}

				else if(menuPausa.contCamara == 1)
				{
					if(Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion") == false)
					{			
						distanciaCamaraActual = distanciaCamaraAlejada;
						alturaCamara = alturaCamaraAlejada;
						alturaLookAt = alturaLookAtAlejada;
					}

					else
					{
						distanciaCamaraActual = distanciaCamaraAccion;
						alturaCamara = alturaCamaraAccion;
						alturaLookAt = alturaLookAtNormal;
					}
				}
			}						

			// Every follow calculation is taken from this point above the character's feet.
			offsetPersonaje = personaje.position + new Vector3(0, alturaCamara, 0);	

			//POSICIÓN PUNTO RAYO
			posicionPuntoRayo.position = offsetPersonaje - transform.forward * distanciaCamPos - 
										 transform.forward * distanciaCamaraActual + 
										 transform.right * desplazamientoCamaraActual;
			rotacionPuntoRayo = Quaternion.LookRotation(offsetPersonaje - posicionPuntoRayo.position);
			posicionPuntoRayo.rotation = rotacionPuntoRayo;

	        lookDir = offsetPersonaje - transform.position;
	        lookDir.Normalize ();
			
			Debug.DrawLine(offsetPersonaje, CamPos.position, Color.green);
			Debug.DrawLine(offsetPersonaje, posicionPuntoRayo.position, Color.red);			

	        // A hit on the line from the character to the camera sets tocaPared, and later in the
	        // frame this pulls the camera in.
	        if(Physics.Linecast (offsetPersonaje, transform.position, out golpeConMuro, ignoreCapa))
	        	tocaPared = true;

	        else
	        	tocaPared = false;

	        // The build item goes where the camera's forward ray meets the ground within 10 units.
	        if(General.estaEnCamaraConstruccionO && Physics.Raycast(transform.position, transform.forward, out HitSuelo, 10, LayerSuelo))
	        {
		        Jugabilidad.elementoConstruccion.SetActive(true);
		        Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
		        // The height difference is set to zero, so the item turns only around its vertical
		        // axis to face the camera.
		        Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation(new Vector3(transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 
		        																						  0,
		        																						  transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
	        }
	        else if(General.estaEnCamaraConstruccionO)
		        Jugabilidad.elementoConstruccion.SetActive(false);

	        var inputMain = personaje.eulerAngles.x;
	        var inputMainY = personaje.eulerAngles.y;         

	        float rotX = transform.eulerAngles.x;
	        float rotY = transform.eulerAngles.y;

	        if(Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion") == false)
	        {
	        	// Resetting here keeps TiempoLerp working from zero on the next frame, so the
	        	// stance blend moves by a small, bounded step each frame.
	        	tiempoAumentar = 0;
	        	 
	        	rotacionCamara = Quaternion.LookRotation(offsetPersonaje + transform.right * desplazamientoCamaraActual - transform.position);
		       	
		       	// Manual drag takes priority. Without it, the camera slowly follows the
		       	// character's rotation, scaled by the animator's Direction value.
		       	if(botonRotarCamara.rotandoCamara == true)
		       	{
					//La variable xSmooth almacena el suavizado en X.
		        	xSmooth = Mathf.SmoothDamp(xSmooth, x, ref xVelocity, suavidadRotarCamaraManual);
					
					//La variable ySmooth almacena el suavizado en Y.
		        	ySmooth = Mathf.SmoothDamp(ySmooth, y, ref yVelocity, suavidadRotarCamaraManual);  
	
					//La variable clampeado bloquea la posición posible de la camara independientemente del suavizado.
					float clampeado = ClampAngle(transform.eulerAngles.x - ySmooth, limiteMinimoCamara, limiteMaximoCamara);
					
					//La variable rotacion es el resultado final de la rotación de la cámara.
					Quaternion rotacion = Quaternion.Euler(clampeado, transform.eulerAngles.y + xSmooth, 0);
					
					//La variable position es el resultado final del posicionamiento de la cámara.  	
					Vector3 position = rotacion * new Vector3(0, 0, -distanciaCamPos) + offsetPersonaje;
				
					//Estas asignaciones hacen posible que la cámara persiga al personaje
					transform.rotation = rotacion;
					transform.position = position;	
		       	}

		       	else
		       	{
					rotX = Mathf.LerpAngle(rotX, inputMain, Jugabilidad.animPersonaje.GetFloat("Direction") * lerpCambioCam);
					rotY = Mathf.LerpAngle(rotY, inputMainY, Jugabilidad.animPersonaje.GetFloat("Direction") * lerpCambioCam);

					Quaternion rot = Quaternion.Euler (rotX, rotY, 0);
					transform.position = offsetPersonaje;
					transform.position = transform.position - (rot * Vector3.forward) * distanciaCamPos;
					
					transform.LookAt(offsetPersonaje);
		       	}
		        
	        }

	        else
	        {
	        	// Same reset as in the normal stance, so both stances start TiempoLerp at zero.
	        	tiempoAumentar = 0;
	        	
	        	//La variable xSmooth almacena el suavizado en X.
	        	xSmooth = Mathf.SmoothDamp(xSmooth, x, ref xVelocity, suavidadRotarCamaraManual);
				
				//La variable ySmooth almacena el suavizado en Y.
	        	ySmooth = Mathf.SmoothDamp(ySmooth, y, ref yVelocity, suavidadRotarCamaraManual);  

				//La variable clampeado bloquea la posición posible de la camara independientemente del suavizado.
				float clampeado = ClampAngle(transform.eulerAngles.x - ySmooth, limiteMinimoCamara, limiteMaximoCamara);

				//La variable rotacion es el resultado final de la rotación de la cámara.
				Quaternion rotacion = Quaternion.Euler(clampeado, transform.eulerAngles.y + xSmooth, 0);
				
				//La variable position es el resultado final del posicionamiento de la cámara.  	
				Vector3 position = rotacion * new Vector3(0, 0, -distanciaCamPos) + offsetPersonaje;
			
				//Estas asignaciones hacen posible que la cámara persiga al personaje
				transform.rotation = rotacion;
				// The side offset is added after the orbit position is set, so in combat the
				// character sits off-center in the frame.
				transform.position = position + transform.right * desplazamientoCamaraActual;	
	        }
			
			// The camera is moved closer than the wall hit. For example, a hit at 3.0 with a
			// correction of 1.2 gives a distance of 1.8, and a hit nearer than 1.2 gives 0. This
			// value is used on the next frame, because the position has already been set this frame.
			if(tocaPared)
				distanciaCamPos = Mathf.Max(0, golpeConMuro.distance - distanciaRectificadoMuro);	        

	        else if(!Physics.Raycast(offsetPersonaje, -transform.forward, out golpeConMuro, 6, ignoreCapa))
				distanciaCamPos = 6;			
		}

		// Smooths the side offset over about 0.4 seconds, even when following is turned off.
		SmoothDesplazamientoCamara = Mathf.SmoothDamp (SmoothDesplazamientoCamara, desplazamientoCamaraActual, ref xSmoothDesplazamientoCamara, 0.4f);	

		if(Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion") == se)
		{	
			// The turn-in-place value follows the drag at agilidadRotarSobreSiMismo while there is
			// horizontal input and settles back with 0.7 damping once the input stops.
			if(delta.x != 0)
				Jugabilidad.animPersonaje.SetFloat("GirarseSobreSiMismo", delta.x, agilidadRotarSobreSiMismo, Time.deltaTime);

			else
				Jugabilidad.animPersonaje.SetFloat("GirarseSobreSiMismo", delta.x, 0.7f, Time.deltaTime);			
		}
   	}
    
	/// <summary>
	/// Euler angles come in as 0..360, so angles near zero (below 90 or above 270) are shifted into
	/// a signed range before clamping and shifted back after. For example, 350 becomes -10, stays
	/// inside -60..60 and returns as 350; 300 becomes -60 and stays there. Angles between 90 and
	/// 270 are not shifted, so 100 is clamped straight to the max of 60.
	/// </summary>
	public float ClampAngle(float angle, float min, float max)
	{  
		//Asigna el valor de la rotación en -360 a 360, agarra la rotación regular y le da la vuelta graficamente para alcanzar su máximo y mínimo.
	 	if(angle < 90 || angle > 270)
		{       
		     if(angle > 180)
		     	angle -= 360;
			     
		     if(max > 180)
		     	max -= 360;
			     
		     if(min > 180)
		     	min -= 360;
		}	

		//Restringe el angulo en un grado máximo y minimo.
		angle = Mathf.Clamp(angle, min, max);
    	  
    	//Si la rotación es menor a 0 grados, se le da la vuelta en todas direcciones
		if(angle < 0)
			angle += 360;
	   
        return angle;
    }  	
}
