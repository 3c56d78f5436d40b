/*
 * Moves and aims a third-person follow camera once per frame in LateUpdate. It reads drag input
 * from the static flags on botonRotarCamara, either as mouse movement since last frame or as the
 * matching finger's touch delta, and turns it into yaw and pitch. The camera is placed `distance`
 * units behind a look point beside and above the player, then turned to face that point. Without
 * manual rotation it eases back toward the player's own angles, weighted by the animator's
 * Direction value. A ray from the look point toward the camera pulls the camera in front of walls
 * and publishes tocaPared; last, distance, side shift and height are smoothed toward action or
 * normal values for the next frame.
 */
using System;
using Boo.Lang;

[System.Serializable]
[UnityEngine.AddComponentMenu("Camera-Control/Smooth Follow")]
public class SuperCamaraNueva : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Orbit target; Start overwrites any Inspector value with the Transform of the object tagged
	/// Player.
	/// </summary>
	public UnityEngine.Transform personaje;
	/// <summary>
	/// Rebuilt every frame from desplazamiento and altura; the camera orbits and looks at
	/// personaje.position plus this offset.
	/// </summary>
	private UnityEngine.Vector3 offsetPersonaje;
	public UnityEngine.LayerMask LayerSuelo;
	public UnityEngine.LayerMask LayerPared;
	public float velocidadRestablecerAnguloCamara = 3.0f;
	/// <summary>
	/// Current orbit radius, smoothed each frame toward distanciaNormal or distanciaAccion, so a
	/// mode change takes effect over several frames.
	/// </summary>
	public float distance;
	public int distanciaNormal = 6;
	public int distanciaAccion = 2;
	public float desplazamiento;
	public float desplazamientoNormal;
	public float desplazamientoAccion = 0.6f;
	public float altura = 1.0f;
	public float alturaNormal = 1.5f;
	public float alturaAccion = 1.3f;
	private float x;
	private float y;
	private UnityEngine.Vector3 delta;
	/// <summary>
	/// Mouse position from the previous frame, updated every LateUpdate even when not dragging, so
	/// a new mouse drag starts from a small delta instead of a jump.
	/// </summary>
	private UnityEngine.Vector3 lastpos = UnityEngine.Vector3.zero;
	/// <summary>
	/// Damped drag values added to yaw and pitch each frame while rotating; they decay toward zero
	/// once the drag stops.
	/// </summary>
	private float xSmooth;
	private float ySmooth;
	/// <summary>
	/// SmoothDamp velocities for distance, desplazamiento and altura; they must persist between
	/// frames for the damping to work.
	/// </summary>
	private float smoothDistancia;
	private float smoothDesplazamiento;
	private float smoothAltura;
	private float xVelocity = 0.0f;
	private float yVelocity = 0.0f;
	private UnityEngine.Vector3 velocityCamSmooth = UnityEngine.Vector3.zero;
	private float angleVelocityX = 0.0f;
	private float angleVelocityY = 0.0f;
	private UnityEngine.Quaternion rotation3;
	private UnityEngine.Vector3 position3;
	private float clampeo = 0.0f;
	private UnityEngine.RaycastHit HitSuelo;
	private UnityEngine.RaycastHit HitPared;
	private UnityEngine.RaycastHit HitParedSuplemento;
	[System.NonSerialized]
	public static bool tocaPared = false;
	/// <summary>
	/// Chooses whether the height offset follows the camera's up axis or the character's up axis.
	/// </summary>
	public bool efectoAsomarse = true;
	public float SuavidadCambioEntreCamaras = 3;
	public float fuerzaDesplazamientoCamaraAccion = 1;
	public float suavidadRotarCamaraManual = 5;
	/// <summary>
	/// Pitch limits in degrees handed to ClampAngle, which maps them into a signed range so the
	/// negative minimum works.
	/// </summary>
	public float limiteMaximoCamara = 70;
	public float limiteMinimoCamara = -40;
	/// <summary>
	/// Degrees of pitch added to the character's own pitch as the target of the automatic return.
	/// </summary>
	public float rotacionCamaraAuto = 20;
	/// <summary>
	/// Gap kept between the camera and a wall hit point.
	/// </summary>
	public float margenPared = 0.1f;
	public float distanciaChoquePared = 0.3f;
	/// <summary>
	/// Written to Application.targetFrameRate every frame, truncated to an int.
	/// </summary>
	public float LimitFps = 60;
	
	public object RayoPersonaje;
	
	public virtual void Start()
	{
		this.personaje = ((UnityEngine.Transform)(UnityEngine.GameObject.FindWithTag("Player").GetComponent(typeof(UnityEngine.Transform))));
	}
	
	public virtual void LateUpdate()
	{
		
		bool verdadero = true;
		
		// Unity's bool conversion of an Object is false for null and for destroyed objects, so the
		// camera stops updating once the player is gone.
		if (!((bool)(UnityEngine.Object)this.personaje))
		{
			return;
		}
		
		UnityEngine.Application.targetFrameRate = (int) this.LimitFps;
		
		//DETECTAR EL MOVIMIENTO
		if (botonRotarCamara.camaraMoviendose == verdadero && botonRotarCamara.tocoBotonRotarCamara == verdadero)
		{
			// Mouse path: delta is the change since the previous frame, using lastpos stored
			// below.
			if (botonRotarCamara.haTocadoConRaton)
			{
				delta = UnityEngine.Input.mousePosition - this.lastpos;
			}
			else
			{
				// Touch path: only the finger whose fingerId equals botonRotarCamara.IdDedo
				// counts; if none matches, delta keeps its previous value.
				int i = 0;
				UnityEngine.Touch[] toques = UnityEngine.Input.touches;
				for (int total = ((System.Array)toques).Length; i < total; i++)
				{
					if (botonRotarCamara.IdDedo == toques[i].fingerId)
					{
						delta = (UnityEngine.Vector3) toques[i].deltaPosition;
					}
				}
			}
		}
		else
		{
			// Zero delta when not dragging makes x and y zero, so xSmooth and ySmooth damp back to
			// rest.
			delta = new UnityEngine.Vector3(0, 0, 0);
		}
		
		// Example: a 10-pixel drag to the right with strength 1 gives x = 10, which after
		// smoothing adds up to 10 degrees of yaw per frame.
		x = delta.x * this.fuerzaDesplazamientoCamaraAccion;
		y = delta.y * this.fuerzaDesplazamientoCamaraAccion;
		this.lastpos = UnityEngine.Input.mousePosition;
		
		if (this.efectoAsomarse)
		{
			offsetPersonaje = this.transform.right * this.desplazamiento + this.transform.up * this.altura;
		}
		else
		{
			offsetPersonaje = this.transform.right * this.desplazamiento + this.personaje.up * this.altura;
		}
		
		//calcula distancia suelo con el personaje
		if (General.estaEnCamaraConstruccionO)
		{
			// Build mode: a ray from the camera along local (2,0,100), almost straight ahead, up
			// to 100 units against LayerSuelo.
			if (UnityEngine.Physics.Raycast(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(2, 0, 100)), out this.HitSuelo, 100, (int) this.LayerSuelo))
			{
				// The marker is shown only for ground hits closer than 10 units; the look
				// direction has zero Y so it stays upright and only turns to face the camera.
				if (!(this.HitSuelo.distance >= 10))
				{
					Jugabilidad.elementoConstruccion.SetActive(true);
					Jugabilidad.elementoConstruccion.transform.position = this.HitSuelo.point;
					Jugabilidad.elementoConstruccion.transform.rotation = UnityEngine.Quaternion.LookRotation(new UnityEngine.Vector3(this.transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, this.transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
				}
				else
				{
					Jugabilidad.elementoConstruccion.SetActive(false);
					if (General.estaEnPendiente)
					{
						Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						General.estaEnPendiente = false;
					}
				}				
			}
			else
			{
				Jugabilidad.elementoConstruccion.SetActive(false);
			}
		}
		
		//GESTIONAR MOVIMIENTO CÁMARA
		float anguloInicialX = this.personaje.eulerAngles.x;
		float anguloInicialY = this.personaje.eulerAngles.y;
		
		float anguloFinalX = this.transform.eulerAngles.x;
		float anguloFinalY = this.transform.eulerAngles.y;
		
		UnityEngine.Quaternion rotacion = default(UnityEngine.Quaternion);
		
		if (botonRotarCamara.rotandoCamara == verdadero)
		{
			
			// Smoothing time is suavidadRotarCamaraManual times deltaTime; at 60 fps with 5 that
			// is about 0.083 seconds.
			xSmooth = UnityEngine.Mathf.SmoothDamp(xSmooth, x, ref xVelocity, this.suavidadRotarCamaraManual * UnityEngine.Time.deltaTime);
			ySmooth = UnityEngine.Mathf.SmoothDamp(ySmooth, y, ref yVelocity, this.suavidadRotarCamaraManual * UnityEngine.Time.deltaTime);
			
			// Upward drag lowers pitch and rightward drag raises yaw.
			anguloFinalX -= ySmooth;
			anguloFinalY += xSmooth;
			
			clampeo = this.ClampAngle(anguloFinalX, this.limiteMinimoCamara, this.limiteMaximoCamara);
			
			anguloFinalX = clampeo;
			
			rotacion = UnityEngine.Quaternion.Euler(anguloFinalX, anguloFinalY, 0f);
			
			this.transform.position = this.personaje.position + offsetPersonaje - (rotacion * UnityEngine.Vector3.forward * this.distance);
			
		}
		else
		{
			//mirar si se está dando golpe o no
			if (!Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion"))
			{
				// LerpAngle takes the short way round 360. With Direction 1, speed 3 and 60 fps, t
				// = 0.05, so pitch closes 5% of the gap each frame; yaw uses Direction times
				// deltaTime alone, and Direction 0 stops both. During MovimientoEnAccion the
				// angles are left as they are.
				anguloFinalX = UnityEngine.Mathf.LerpAngle(anguloFinalX, anguloInicialX + this.rotacionCamaraAuto, Jugabilidad.animPersonaje.GetFloat("Direction") * this.velocidadRestablecerAnguloCamara * UnityEngine.Time.deltaTime);
				anguloFinalY = UnityEngine.Mathf.LerpAngle(anguloFinalY, anguloInicialY, Jugabilidad.animPersonaje.GetFloat("Direction") * UnityEngine.Time.deltaTime);
			}
			
			rotacion = UnityEngine.Quaternion.Euler(anguloFinalX, anguloFinalY, 0f);
			this.transform.position = this.personaje.position + offsetPersonaje - (rotacion * UnityEngine.Vector3.forward * this.distance);
		}
				
		UnityEngine.Quaternion rotacion2 = default(UnityEngine.Quaternion);
		// Because the camera lies on the line back from the look point along rotacion, this faces
		// the look point; it is set before the wall ray, which is cast in the camera's local
		// frame.
		rotacion2 = UnityEngine.Quaternion.LookRotation((this.personaje.position + offsetPersonaje) - this.transform.position);
		this.transform.rotation = rotacion2;
		
		//CHOQUE CON LA PARED
		this.RayoPersonaje = UnityEngine.Physics.Raycast(this.personaje.position + offsetPersonaje, this.transform.TransformDirection(new UnityEngine.Vector3(0, 0, -this.distance)), out this.HitPared, this.distance, (int) LayerPared);
		
		// Short probes of length distanciaChoquePared up, down, back, right and left from the
		// camera, each writing HitParedSuplemento.
		bool LayerStop1 = UnityEngine.Physics.Raycast(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(0, this.distanciaChoquePared, 0)), out this.HitParedSuplemento, this.distanciaChoquePared, LayerPared);
		bool LayerStop2 = UnityEngine.Physics.Raycast(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(0, -this.distanciaChoquePared, 0)), out this.HitParedSuplemento, this.distanciaChoquePared, LayerPared);
		bool LayerStop3 = UnityEngine.Physics.Raycast(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(0, 0, -1)), out this.HitParedSuplemento, this.distanciaChoquePared, LayerPared);
		bool LayerStop4 = UnityEngine.Physics.Raycast(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(this.distanciaChoquePared, 0, 0)), out this.HitParedSuplemento, this.distanciaChoquePared, LayerPared);
		bool LayerStop5 = UnityEngine.Physics.Raycast(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(-this.distanciaChoquePared, 0, 0)), out this.HitParedSuplemento, this.distanciaChoquePared, LayerPared);
		
		// Debug rays show only in the editor's Scene view; this blue one is drawn 6 units long
		// whatever `distance` is.
		UnityEngine.Debug.DrawRay(this.personaje.position + offsetPersonaje, this.transform.TransformDirection(new UnityEngine.Vector3(0, 0, -6)), UnityEngine.Color.blue);
		
		UnityEngine.Debug.DrawRay(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(0, this.distanciaChoquePared, 0)), UnityEngine.Color.yellow);
		UnityEngine.Debug.DrawRay(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(0, -this.distanciaChoquePared, 0)), UnityEngine.Color.yellow);
		UnityEngine.Debug.DrawRay(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(0, 0, -this.distanciaChoquePared)), UnityEngine.Color.yellow);
		UnityEngine.Debug.DrawRay(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(this.distanciaChoquePared, 0, 0)), UnityEngine.Color.yellow);
		UnityEngine.Debug.DrawRay(this.transform.position, this.transform.TransformDirection(new UnityEngine.Vector3(-this.distanciaChoquePared, 0, 0)), UnityEngine.Color.yellow);
		
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(this.RayoPersonaje))
		{
			tocaPared = true;
		}
		else
		{
			tocaPared = false;
		}
		
		if (tocaPared)
		{
			
			// Example: a wall hit 4 units from the look point with margenPared 0.1 puts the camera
			// 3.9 units back along the same direction; a hit nearer than the margin gives a
			// negative distance and places the camera past the look point.
			float distanciaEntreCameraTranform = UnityEngine.Vector3.Distance(this.personaje.position + offsetPersonaje,this.HitPared.point);
			
			float distanciaDesdeChoque = distanciaEntreCameraTranform - this.margenPared;
				
			this.transform.position = this.personaje.position + offsetPersonaje - (rotacion * UnityEngine.Vector3.forward * distanciaDesdeChoque);
				
		}
		
		// Action and build modes smooth toward the close values, otherwise toward the normal ones;
		// the new values take effect in the next frame's offset and position.
		if (Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion") == verdadero) {
			this.distance = UnityEngine.Mathf.SmoothDamp(this.distance, this.distanciaAccion, ref this.smoothDistancia, this.SuavidadCambioEntreCamaras * UnityEngine.Time.deltaTime);
			this.desplazamiento = UnityEngine.Mathf.SmoothDamp(this.desplazamiento, this.desplazamientoAccion, ref this.smoothDesplazamiento, this.SuavidadCambioEntreCamaras * UnityEngine.Time.deltaTime);
			this.altura = UnityEngine.Mathf.SmoothDamp(this.altura, this.alturaAccion, ref this.smoothAltura, this.SuavidadCambioEntreCamaras * UnityEngine.Time.deltaTime);
		}
		else if (General.estaEnCamaraConstruccionO)
		{
			this.distance = UnityEngine.Mathf.SmoothDamp(this.distance, this.distanciaAccion, ref this.smoothDistancia, this.SuavidadCambioEntreCamaras * UnityEngine.Time.deltaTime);
			this.desplazamiento = UnityEngine.Mathf.SmoothDamp(this.desplazamiento, this.desplazamientoAccion, ref this.smoothDesplazamiento, this.SuavidadCambioEntreCamaras * UnityEngine.Time.deltaTime);
			this.altura = UnityEngine.Mathf.SmoothDamp(this.altura, this.alturaAccion, ref this.smoothAltura, this.SuavidadCambioEntreCamaras * UnityEngine.Time.deltaTime);
		}
		else {
			this.distance = UnityEngine.Mathf.SmoothDamp(this.distance, this.distanciaNormal, ref this.smoothDistancia, this.SuavidadCambioEntreCamaras * UnityEngine.Time.deltaTime);
			this.desplazamiento = UnityEngine.Mathf.SmoothDamp(this.desplazamiento, this.desplazamientoNormal, ref this.smoothDesplazamiento, this.SuavidadCambioEntreCamaras * UnityEngine.Time.deltaTime);
			this.altura = UnityEngine.Mathf.SmoothDamp(this.altura, this.alturaNormal, ref this.smoothAltura, this.SuavidadCambioEntreCamaras * UnityEngine.Time.deltaTime);
		}
	}
	
	/// <summary>
	/// Euler angles come in as 0 to 360. Within 90 degrees of zero, values above 180 become
	/// negative, the limits too, before clamping, and negatives are wrapped back. Example: 300
	/// becomes -60, clamps to -40 and returns 320; 120 skips the conversion and clamps straight to
	/// 70.
	/// </summary>
	public virtual float ClampAngle(float angle, float min, float max)
	{
		if (angle < 90 || angle > 270)
		{
			if (angle > 180)
			{
				angle -= 360;
			}
			if (max > 180)
			{
				max -= 360;
			}
			if (min > 180)
			{
				min -= 360;
			}
		}
		angle = UnityEngine.Mathf.Clamp(angle, min, max);
		if (angle < 0)
		{
			angle += 360;
		}
		return angle;
	}
	
	/// <summary>
	/// Wraps once by 360 when beyond plus or minus 360, then clamps; 370 becomes 10 before
	/// clamping.
	/// </summary>
	public virtual float ClampAngle2(float angle, float min, float max)
	{
		if (angle < -360)
		{
			angle += 360;
		}
		if (angle > 360)
		{
			angle -= 360;
		}
		return UnityEngine.Mathf.Clamp(angle, min, max);
	}
	
	public virtual void Main()
	{
	}
}
