/*
 * Drives a third-person camera that orbits a follow target. While a build or demolish mode is
 * active, it also casts a ray from the camera to place and colour the shared placement preview, or
 * to highlight the object to be removed. Camera work is split by weapon state: FixedUpdate acts
 * only when one of four ranged-weapon animator flags is set, and LateUpdate only when none is.
 * Either pass eases the follow target toward a fixed anchor, reads drag input, computes pitch and
 * yaw, puts the camera behind the aim point, turns it toward it, pulls it in front of walls and
 * eases distance, offset, height and pitch limits toward the active mode's values. The placers run
 * only from LateUpdate and report through static flags in General and the preview object in
 * Jugabilidad.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Serializable and listed in the component menu under its own name; the public instance fields are
/// the inspector settings, while the public static fields marked NonSerialized are runtime state
/// that other classes can read or set.
/// </summary>
[System.Serializable]
[AddComponentMenu("CamaraPersonaje")]
public class CamaraPersonaje : MonoBehaviour {
	
	/// <summary>
	/// Follow target that the camera orbits and looks at; Start fills it from the object named
	/// TransformPersonaje, and each camera pass detaches it from its parent and eases it toward
	/// transformPersonajeFijo.
	/// </summary>
	public Transform personaje;
	/// <summary>
	/// Anchor that the follow target chases; its pitch and yaw are the rest angles the automatic
	/// camera returns to, and the mode branches set its local height to 0.8, to 1.2 while swimming,
	/// or to 1.5 in build-C and demolish modes.
	/// </summary>
	public Transform transformPersonajeFijo;
	/// <summary>
	/// Aim point relative to the follow target, rebuilt each focused pass as right times
	/// desplazamiento plus up times altura; it is still zero the first time ReposicionarCamara
	/// turns the camera toward the target.
	/// </summary>
	Vector3 offsetPersonaje;
	/// <summary>
	/// Stays false until a reposition coroutine has finished its half-second wait; while it is
	/// false, both camera passes only start that coroutine and skip all orbit, wall and mode logic.
	/// Start clears it.
	/// </summary>
	[System.NonSerialized]
	public static bool enfocarPersonaje;
	
	
	/// <summary>
	/// Ray masks: LayerSuelo for free build-O placement, LayerElementoConstruccion for blocks and
	/// floors, the wall, pillar and floor-ceiling masks for slot elements, LayerDestruccion for the
	/// demolish ray, and LayerPared for both the camera-to-target wall linecast and the drop probe.
	/// </summary>
	public LayerMask LayerSuelo;
	public LayerMask LayerPared;
	public LayerMask LayerElementoConstruccion;
	public LayerMask LayerParedElementoConstruccion;
	public LayerMask LayerPilarElementoConstruccion;
	public LayerMask LayerSueloElementoConstruccion;
	public LayerMask LayerDestruccion;
	
	
	/// <summary>
	/// SmoothDamp time in seconds for the follow target. The mode branches overwrite it on every
	/// focused pass: 0.05 in action, weapon and build modes, and 0.1 otherwise. The inspector value
	/// therefore only matters until the first mode branch runs.
	/// </summary>
	public float suavidadSeguimientoPersonaje = 0.2f;
	/// <summary>
	/// Speeds of the automatic return of pitch (X) and yaw (Y) toward the anchor's angles. Each is
	/// multiplied by an animator float and deltaTime to form a LerpAngle fraction. When the drop
	/// tilt applies, the precipice speed replaces both.
	/// </summary>
	public float velocidadRestablecerAnguloCamaraX = 3;
	public float velocidadRestablecerAnguloCamaraY = 3;
	public float velocidadRestablecerAnguloCamaraPrecipicio = 2;
	/// <summary>
	/// Turns on the extra downward tilt used when the probe ahead of the character finds the ground
	/// far below.
	/// </summary>
	public bool activarinclinarEnPrecipicio;
	/// <summary>
	/// Current orbit radius, eased each pass toward the distancia value of the active mode;
	/// desplazamiento and altura below are eased the same way for the side offset and the aim
	/// height.
	/// </summary>
	public float distance;
	/// <summary>
	/// Distance targets per mode: normal, action movement, the four ranged weapons and the two
	/// build modes; demolish mode reuses distanciaConstruccionC.
	/// </summary>
	public float distanciaNormal = 6;
	public float distanciaAccion = 3;
	public float distanciaArco = 3;
	public float distanciaBallesta = 3;
	public float distanciaPaloCaza = 3;
	public float distanciaCerbatana = 3;
	public float distanciaConstruccionO = 2;
	public float distanciaConstruccionC = 2;
	public float desplazamiento;
	/// <summary>
	/// Side-offset targets, grouped like the distance targets. The normal value has no initializer,
	/// so it is 0 unless set in the inspector, which centres the aim point on the follow target.
	/// </summary>
	public float desplazamientoNormal;
	public float desplazamientoAccion = 0.5f;
	public float desplazamientoArco = 0.5f;
	public float desplazamientoBallesta = 0.5f;
	public float desplazamientoPaloCaza = 0.5f;
	public float desplazamientoCerbatana = 0.5f;
	public float desplazamientoConstruccionO = 0.6f;
	public float desplazamientoConstruccionC = 0.6f;
	public float altura = 1;
	/// <summary>
	/// Aim-height targets per mode; with alturaNormal at 1.5, the camera aims 1.5 units from the
	/// follow target along the chosen up axis.
	/// </summary>
	public float alturaNormal = 1.5f;
	public float alturaAccion = 1.3f;
	public float alturaArco = 1.3f;
	public float alturaBallesta = 1.3f;
	public float alturaPaloCaza = 1.3f;
	public float alturaCerbatana = 1.3f;
	public float alturaConstruccionO = 1.3f;
	public float alturaConstruccionC = 1.3f;
	
	/// <summary>
	/// Drag deltas of the current pass scaled by fuerzaDesplazamientoCamaraAccion; x feeds the yaw
	/// and y feeds the pitch.
	/// </summary>
	float x;
	float y;
	/// <summary>
	/// Raw drag since the previous pass, from the mouse or the tracked finger; it keeps its old
	/// value when a touch pass finds no finger with the tracked id.
	/// </summary>
	Vector3 delta; 
	/// <summary>
	/// Mouse position stored at the end of every focused pass, whether or not the camera is being
	/// rotated, so a mouse delta only ever spans one pass.
	/// </summary>
	Vector3	lastpos = Vector3.zero;
	/// <summary>
	/// Smoothed drag values carried from pass to pass; xVelocity and yVelocity hold their
	/// SmoothDamp velocity state.
	/// </summary>
	float xSmooth;
	float ySmooth;
	/// <summary>
	/// SmoothDamp velocity state for easing the pitch limits, distance, side offset and height;
	/// each eased value has its own slot so the easings do not disturb one another.
	/// </summary>
	float smoothLimiteMaximoCamara;
	float smoothLimiteMinimoCamara;
	float smoothDistancia;
	float smoothDesplazamiento;
	float smoothAltura;
	float xVelocity = 0;
	float yVelocity = 0;
	[System.NonSerialized]
	public static float fuerzaDesplazamientoCamaraAccion = 1;
	[System.NonSerialized]
	public static float LimitFps = 60;
	/// <summary>
	/// SmoothDamp velocity of the follow target; FixedUpdate and LateUpdate share it, so switching
	/// between weapon and non-weapon passes keeps the motion continuous.
	/// </summary>
	private Vector3 velocityCamSmooth = Vector3.zero;
	Vector3 lookDir;
	float angleVelocityX;
	float angleVelocityY;
	Quaternion rotation3;
	Vector3 position3 = Vector3.zero;
	/// <summary>
	/// Holds ClampAngle's result before it is copied back into the pitch.
	/// </summary>
	float clampeo;
	[System.NonSerialized]
	public static RaycastHit HitSuelo;
	[System.NonSerialized]
	public static RaycastHit HitDestruccion;
	/// <summary>
	/// HitPared is the first wall on the line from follow target to camera. HitBloque is reused by
	/// every neighbour and ground probe around the preview. HitPendiente is the drop probe ahead of
	/// the character.
	/// </summary>
	RaycastHit HitPared;
	RaycastHit HitBloque;
	RaycastHit HitPendiente;
	RaycastHit HitParedSuplemento;
	[System.NonSerialized]
	public static RaycastHit HitElementoConstruccion;
	
	[System.NonSerialized]
	public static bool tocaPared = false;
	/// <summary>
	/// When true, the aim height follows the camera's own up axis, so it leans with the pitch; when
	/// false, it uses the follow target's up axis.
	/// </summary>
	public bool efectoAsomarse = true;
	/// <summary>
	/// Multiplied by deltaTime to give the SmoothDamp time of mode transitions; 3 at a 0.02 s step
	/// gives 0.06 s.
	/// </summary>
	public float SuavidadCambioEntreCamaras = 3;
	/// <summary>
	/// Multiplied by deltaTime to give the drag smoothing time; 5 at a 0.02 s step gives 0.1 s.
	/// </summary>
	public float suavidadRotarCamaraManual = 5;
	/// <summary>
	/// Current pitch limits in degrees, eased toward the active mode's pair: -40 to 80 normally,
	/// -10 to 50 in build-O mode. They start at 0 unless set in the inspector, so the pitch stays
	/// near level until the easing widens them.
	/// </summary>
	public float limiteMaximoCamara;
	public float limiteMinimoCamara;
	public float limiteMaximoCamaraNormal = 80;
	public float limiteMinimoCamaraNormal = -40;
	public float limiteMaximoCamaraConstruccionO = 50;
	public float limiteMinimoCamaraConstruccionO = -10;
	/// <summary>
	/// Degrees added to the anchor's pitch to form the automatic rest angle; at 10, the camera
	/// settles looking 10 degrees further down than the anchor.
	/// </summary>
	public float rotacionCamaraAuto = 10;
	/// <summary>
	/// Distance the camera is moved from a wall hit toward the target, so at 0.1 it sits a tenth of
	/// a unit in front of the surface instead of on it.
	/// </summary>
	public float margenPared = 0.1f;
	public float distanciaChoquePared = 0.3f;
	/// <summary>
	/// Holds the boolean result of the wall linecast as an object; it is turned back into a bool
	/// with the Boo runtime's ToBool.
	/// </summary>
	public object RayoPersonaje;
	/// <summary>
	/// Component of the block or floor the build ray hit, fetched again each time it is needed; its
	/// tieneBloquePlanta flag is read, and on a floor so is its element array.
	/// </summary>
	public BloqueConstruccionBase scriptBloqueConstruccionBase;
	public BloqueConstruccionPlanta scriptBloqueConstruccionPlanta;
	public float distanciaConstruccionPlantas;
	public float distanciaBloques;
	/// <summary>
	/// Slot index parsed from the hit element's name, used to look up its entry in the parent
	/// floor's element array.
	/// </summary>
	public int posicionElementoConstruccion;
	public GameObject objetoConstruccion;
	public GameObject objeto;
	/// <summary>
	/// Object currently shown with the demolish material; materialNormal keeps its own material and
	/// tagElementoADestruir keeps its tag, so the right component can be checked when the highlight
	/// is removed.
	/// </summary>
	public GameObject elementoADestruir;
	public Material materalElementoADestruir;
	public Material materialNormal;
	/// <summary>
	/// Two-state latch for the demolish highlight: ADestruir true means the next destroyable hit
	/// may be highlighted, and ANormal true means a highlight is waiting to be removed. Start sets
	/// them to true and false.
	/// </summary>
	public bool primeraVezEntraCambiarMaterialADestruir;
	public bool primeraVezEntraCambiarMaterialANormal;
	public string tagElementoADestruir;
	/// <summary>
	/// Components looked up by the stored tag when a highlight is removed, so their
	/// haDestruidoElemento counter can be read.
	/// </summary>
	public Cama scriptCama;
	public Hoguera scriptHoguera;
	public Horno scriptHorno;
	public Pozo scriptPozo;
	public BancoConstruccion scriptBancoConstruccion;
	public float deLosYelis;
	/// <summary>
	/// Despite its name, this is the distance along the hit normal at which a base-block preview is
	/// placed against an existing base block.
	/// </summary>
	public float rotacionBloque;
	
	
	
	/// <summary>
	/// Coroutine that puts the camera six units behind the follow target along its facing, turns it
	/// toward the aim point, waits half a second and then sets enfocarPersonaje so the passes take
	/// over. Both passes start it every time they run while the flag is false, so several copies
	/// may be waiting at once. Each copy sets the same flag, and the camera is placed behind the
	/// target again on every such pass until the first wait ends.
	/// </summary>
	public virtual IEnumerator ReposicionarCamara ()
	{
		
		// Example: a target at (0,0,0) facing +z puts the camera at (0,0,-6).
		transform.position = personaje.position - personaje.forward * 6;
		
		transform.LookAt (personaje.position + offsetPersonaje);
		
		yield return new WaitForSeconds (0.5f);
		enfocarPersonaje = true;
	}
	
	
	/// <summary>
	/// Aims the camera's forward ray at LayerSuelo and moves the free-standing build preview to
	/// where it lands, but only when the selected item classifies as ConstruccionO. Hits closer
	/// than 10 units mark the spot as in range. Farther hits still move the preview but paint it
	/// red and set estafueraDistancia. When the ray hits nothing, the preview and all flags keep
	/// their previous state.
	/// </summary>
	public virtual void  ConstruirElementosConstruccionO (){
		
		
		// The ray follows the camera's forward axis for up to 1000 units; the hit is stored in the
		// static HitSuelo.
		if (Physics.Raycast (transform.position, transform.TransformDirection (Vector3.forward * 100), out HitSuelo, 1000, LayerSuelo)) {
			
			// Range limit of 10 units for build-O, half the 20 used by the build-C and demolish
			// rays.
			if (HitSuelo.distance < 10) {
				if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO") {
					Jugabilidad.elementoConstruccion.SetActive (true);
					// Green only when neither the collision flag nor the slope flag is raised;
					// otherwise the material stays whatever the code that raised those flags
					// painted.
					if (!General.chocaConOtroObjeto && !General.estaEnPendiente)
						Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						
					General.estafueraDistancia = false;
					Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
					// LookRotation of the horizontal vector from preview to camera, with y zeroed,
					// so the preview faces the viewer without tilting. For example, camera at
					// (0,2,-5) and preview at (0,0,5) give (0,0,-10), so the preview faces -z.
					Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
				}
				
			
			} else {
				// Beyond 10 units, the preview still follows the hit but turns red and is flagged
				// out of range; the slope flag is cleared so only the range problem is reported.
				if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionO") {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.estafueraDistancia = true;
					General.estaEnPendiente = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
					Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
				}
			}
			
		}
			
		
	}
		
	/// <summary>
	/// Places the preview for base blocks, scaffolds and floors. A camera ray on
	/// LayerElementoConstruccion picks a target within 20 units, and the item kind decides whether
	/// the preview snaps to the hit block's transform or floats at the hit point facing the camera.
	/// A second stage for wooden, stone and scaffold blocks then probes sideways from the preview
	/// to snap it beside a matching neighbour, and probes down to see whether it rests on a block
	/// or on sand. That stage runs even when the first ray misses, starting from wherever the
	/// preview already is.
	/// </summary>
	public virtual void ElementosConstruccionBasePlanta()
	{
		if (Physics.Raycast (transform.position, transform.TransformDirection (Vector3.forward * 100), out HitSuelo, 1000 , LayerElementoConstruccion)) {
			// Within 20 units; farther hits go to the red out-of-range branch at the end, and a
			// miss skips this stage entirely.
			if (HitSuelo.distance < 20) {
				// Only items of kind ConstruccionC are placed here; other kinds within range
				// change nothing.
				if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
				// Wooden base block selected: it snaps only onto wooden base blocks.
				if (General.DimeSiEsBloqueConstruccionMadera (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
						
						objeto = HitSuelo.collider.gameObject;
						
						// Snapping target: the preview is put rotacionBloque units from the hit
						// block's centre along the hit face normal and copies the block's
						// rotation, so it lines up against that face.
						if (HitSuelo.collider.tag == "Bloque de Construccion Base de Madera") {
							
						scriptBloqueConstruccionBase = (BloqueConstruccionBase)objeto.gameObject.GetComponent (typeof(BloqueConstruccionBase));
						
							// A block that already carries a floor refuses more: the preview is
							// red and chocaConOtroObjeto is set, but it still snaps so the player
							// sees where it would go.
							if (scriptBloqueConstruccionBase.tieneBloquePlanta == true) {
								General.noPuedeChocarPlanta = true;
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							Jugabilidad.elementoConstruccion.SetActive (true);
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position + HitSuelo.normal * rotacionBloque;
							Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
						} else {
							// Free block: green unless the character is in the way;
							// chocaConOtroObjeto is cleared because snapping replaces any earlier
							// overlap.
							General.noPuedeChocar = true;
							
							if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.chocaConOtroObjeto = false;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.SetActive (true);
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position + HitSuelo.normal * rotacionBloque;
							Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
						}
						}else{
							// Any other hit on the layer: free placement at the hit point, facing
							// the camera, and green only if no collision flag is up. SetActive is
							// not called here, so the preview keeps its current active state.
							General.noPuedeChocar = false;
							if(!General.chocaConOtroObjeto && !General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						
						}
							
				} else if (General.DimeSiEsBloqueConstruccionPiedra (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
						objeto = HitSuelo.collider.gameObject;
						
						if (HitSuelo.collider.tag == "Bloque de Construccion Base de Piedra") {
							
						scriptBloqueConstruccionBase = (BloqueConstruccionBase)objeto.gameObject.GetComponent (typeof(BloqueConstruccionBase));
						
							if (scriptBloqueConstruccionBase.tieneBloquePlanta == true) {
								General.noPuedeChocarPlanta = true;
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							Jugabilidad.elementoConstruccion.SetActive (true);
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position + HitSuelo.normal * rotacionBloque;
							Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
						} else {
							General.noPuedeChocar = true;
							
							if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.chocaConOtroObjeto = false;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.SetActive (true);
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position + HitSuelo.normal * rotacionBloque;
							Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
						}
						}else{
							General.noPuedeChocar = false;
							if(!General.chocaConOtroObjeto && !General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						}
			
					} else if (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Andamio") {
						
						// Scaffold selected: this item is recognised by its exact sprite name
						// rather than by a General classifier.
						objeto = HitSuelo.collider.gameObject;
						
						if (HitSuelo.collider.tag == "Bloque de Construccion Andamio") {
							
						scriptBloqueConstruccionBase = (BloqueConstruccionBase)objeto.gameObject.GetComponent (typeof(BloqueConstruccionBase));
						
						if (scriptBloqueConstruccionBase.tieneBloquePlanta == true) {
								General.noPuedeChocarPlanta = true;
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							Jugabilidad.elementoConstruccion.SetActive (true);
							// On another scaffold, it goes 5.6 units along the hit normal from
							// that scaffold's centre; for example, a top face with normal (0,1,0)
							// over a scaffold at y 0 puts it at y 5.6.
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position + HitSuelo.normal * 5.6f;
							Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
							} else {
							General.noPuedeChocar = true;
							if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.chocaConOtroObjeto = false;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.SetActive (true);
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position + HitSuelo.normal * 5.6f;
							Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
						} 
					} else if (HitSuelo.collider.tag == "Bloque de Construccion Base de Madera" || HitSuelo.collider.tag == "Bloque de Construccion Base de Piedra") {
							if (HitSuelo.normal.y == 0) {
							General.noPuedeChocar = true;
							if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.chocaConOtroObjeto = false;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.SetActive (true);
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position + HitSuelo.normal * 4;
							Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
						} else {
							General.noPuedeChocar = false;
							if(!General.chocaConOtroObjeto && !General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						}
							
					} else {
							// Any other hit: free placement at the hit point, facing the camera.
							General.noPuedeChocar = false;
							if(!General.chocaConOtroObjeto && !General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						
						}
					} else if (General.DimeSiEsBloqueConstruccionPlantaMadera (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
						
						// Wooden floor selected: it can sit on a wooden base block or on another
						// wooden floor.
						objeto = HitSuelo.collider.gameObject;
						
						if (HitSuelo.collider.tag == "Bloque de Construccion Base de Madera") {
							scriptBloqueConstruccionBase = (BloqueConstruccionBase)objeto.gameObject.GetComponent (typeof(BloqueConstruccionBase));
							
							if (scriptBloqueConstruccionBase.tieneBloquePlanta == true) {									
									General.noPuedeChocarPlanta = true;	
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoPlantaEstatico;
									General.chocaConOtroObjeto = true;	
								Jugabilidad.elementoConstruccion.SetActive (true);
								// Subtracting (0,-1.8,0) adds 1.8 to y, so over a base block at y
								// 0 the floor preview sits at y 1.8, keeping the block's x, z and
								// rotation.
								Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position - new Vector3 (0, -1.8f, 0);
								Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
							} else {
									// Free base block: green unless chocaConOtroObjeto is still
									// set from before. Then every placement flag is cleared,
									// including chocaConPersonaje and estaEnAire, so the floor
									// counts as placeable.
									General.noPuedeChocarPlanta = true;
								if(!General.chocaConOtroObjeto)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdePlantaEstatico;
								General.chocaConOtroObjeto = false;
									General.estafueraDistancia = false;	
									General.chocaConPersonaje = false;
									General.estaEnAire = false;
								General.noPuedeChocar = false;
								Jugabilidad.elementoConstruccion.SetActive (true);
								Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position - new Vector3 (0, -1.8f, 0);
									
								Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
							}
						} else if (HitSuelo.collider.tag == "Bloque de Construccion Planta de Madera") {
							
							// On an existing wooden floor, the component to read is
							// BloqueConstruccionPlanta, and the preview stacks 2.8 units above it;
							// a floor at y 1.8 gives y 4.6.
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)objeto.gameObject.GetComponent (typeof(BloqueConstruccionPlanta));
							
									if (scriptBloqueConstruccionPlanta.tieneBloquePlanta == true) {	
									General.noPuedeChocarPlanta = true;								
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoPlantaEstatico;
									General.chocaConOtroObjeto = true;	
								Jugabilidad.elementoConstruccion.SetActive (true);
								Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position - new Vector3 (0, -2.8f, 0);
								Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
									} else {
									General.noPuedeChocarPlanta = true;
									if(!General.chocaConOtroObjeto)
											Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdePlantaEstatico;
										
									General.estafueraDistancia = false;	
									General.chocaConPersonaje = false;
									General.chocaConOtroObjeto = false;
									General.estaEnAire = false;
									General.noPuedeChocar = false;
									
								Jugabilidad.elementoConstruccion.SetActive (true);
								Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position - new Vector3 (0, -2.8f, 0);
								Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
									}
								
							} else {
								// Any other target is invalid for a floor: red floor material and
								// chocaConOtroObjeto set, with the preview at the hit point facing
								// the camera.
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoPlantaEstatico;
								General.chocaConOtroObjeto = true;	
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						}
					} else if (General.DimeSiEsBloqueConstruccionPlantaPiedra (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
						
						
						// Stone floor selected: the same rules, matching stone base blocks and
						// stone floors.
						objeto = HitSuelo.collider.gameObject;
						
						if (HitSuelo.collider.tag == "Bloque de Construccion Base de Piedra") {
							
						scriptBloqueConstruccionBase = (BloqueConstruccionBase)objeto.gameObject.GetComponent (typeof(BloqueConstruccionBase));
						
							if (scriptBloqueConstruccionBase.tieneBloquePlanta == true) {									
								General.noPuedeChocarPlanta = true;	
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoPlantaEstatico;
									General.chocaConOtroObjeto = true;	
								Jugabilidad.elementoConstruccion.SetActive (true);
								Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position - new Vector3 (0, -1.8f, 0);
								Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
							} else {
									General.noPuedeChocarPlanta = true;
								if(!General.chocaConOtroObjeto)
											Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdePlantaEstatico;
									General.estafueraDistancia = false;	
									General.chocaConPersonaje = false;
									General.chocaConOtroObjeto = false;
									General.estaEnAire = false;
									General.noPuedeChocar = false;
								Jugabilidad.elementoConstruccion.SetActive (true);
								Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position - new Vector3 (0, -1.8f, 0);
								Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
								
									
							}
						} else if (HitSuelo.collider.tag == "Bloque de Construccion Planta de Piedra") {
							
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)objeto.gameObject.GetComponent (typeof(BloqueConstruccionPlanta));
							
							if (scriptBloqueConstruccionPlanta.tieneBloquePlanta == true) {
								General.noPuedeChocarPlanta = true;									
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoPlantaEstatico;
									General.chocaConOtroObjeto = true;	
								Jugabilidad.elementoConstruccion.SetActive (true);
								Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position - new Vector3 (0, -2.8f, 0);
								Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
							} else {
								General.noPuedeChocarPlanta = true;
								if(!General.chocaConOtroObjeto)
											Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdePlantaEstatico;
									General.estafueraDistancia = false;	
									General.chocaConPersonaje = false;
									General.chocaConOtroObjeto = false;
									General.estaEnAire = false;
									General.noPuedeChocar = false;
								Jugabilidad.elementoConstruccion.SetActive (true);
								Jugabilidad.elementoConstruccion.transform.position = HitSuelo.transform.position - new Vector3 (0, -2.8f, 0);
								Jugabilidad.elementoConstruccion.transform.rotation = HitSuelo.transform.rotation;
								
							}
						} else {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoPlantaEstatico;
								General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						}
					}
					}
					
				} else if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
					// Out of range with a C item: floors get the red floor material and everything
					// else the plain red one; the preview is shown at the hit point and flagged
					// out of range.
					if (General.DimeSiEsBloqueConstruccionPlantaMadera (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true || General.DimeSiEsBloqueConstruccionPlantaPiedra (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
						Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoPlantaEstatico;
					} else {
						Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					}
					General.estafueraDistancia = true;
					General.estaEnPendiente = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitSuelo.point;
					Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
				}
			}
		
		// Second stage for wooden base blocks. Four probes of 6 units start half a unit above the
		// preview and run along its local right, left, forward and back axes. Each probe that
		// meets a wooden base block moves the preview four units out from that block along the hit
		// normal and copies its rotation. They run in that order, and each starts from where the
		// previous one left the preview, so a later match wins.
		if (General.DimeSiEsBloqueConstruccionMadera (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
				
				if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.right * 6), out HitBloque, 6)) {
				
					if (HitBloque.collider.tag == "Bloque de Construccion Base de Madera") {
						
						General.noPuedeChocar = true;
						if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						General.chocaConOtroObjeto = false;
						General.estafueraDistancia = false;
						Jugabilidad.elementoConstruccion.SetActive (true);
						// Example: a neighbour centred at (10,0,0), hit on the face with normal
						// (-1,0,0), moves the preview to (6,0,0).
						Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
						Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
					}
				}
					if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.left * 6), out HitBloque, 6)) {
						
						if (HitBloque.collider.tag == "Bloque de Construccion Base de Madera") {
							General.noPuedeChocar = true;
							if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.chocaConOtroObjeto = false;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.SetActive (true);
							Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
							Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
						}
					}
					if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.forward * 6), out HitBloque, 6)) {
						if (HitBloque.collider.tag == "Bloque de Construccion Base de Madera") {
							
							General.noPuedeChocar = true;
							if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.chocaConOtroObjeto = false;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.SetActive (true);
							Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
							Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
						}
					}
					if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.back * 6), out HitBloque, 6)) {
						
						if (HitBloque.collider.tag == "Bloque de Construccion Base de Madera") {
							General.noPuedeChocar = true;
							if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.chocaConOtroObjeto = false;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.SetActive (true);
							Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
							Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
						}
					}
					
					// Ground probe of 2.1 units straight down from half a unit above the preview,
					// so it reaches 1.6 below the preview's origin. Resting on a wooden base block
					// turns on puedeChequearTienePlanta, and resting on sand turns it off. In both
					// cases estaEnAire is cleared and the preview turns green if no collision flag
					// is up. A hit on anything else changes nothing.
					if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.down * 2.1f), out HitBloque, 2.1f)) {
						// Requires estafueraDistancia to be false, so an out-of-range preview is
						// not turned green here.
						if ((HitBloque.collider.tag == "Bloque de Construccion Base de Madera" || HitBloque.collider.tag == "Suelo Arena") && General.estafueraDistancia == false) {
							
							if(HitBloque.collider.tag == "Bloque de Construccion Base de Madera")
								General.puedeChequearTienePlanta = true;
							else
								General.puedeChequearTienePlanta = false;
							
							if(!General.chocaConPersonaje && !General.chocaConOtroObjeto)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							General.estaEnAire = false;
						
						}
			
					} else {
						// Nothing below within reach: the preview turns red and estaEnAire is set,
						// overriding any green from the first stage.
						Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
						General.estaEnAire = true;
					
					}
			
			

			// Scene-view lines showing the five probes, with the same origins and lengths as the
			// casts above.
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.right * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.left * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.forward * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.back * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.down * 2.1f), Color.white);
			
			
		} else if (General.DimeSiEsBloqueConstruccionPiedra (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
			
			// Stone base blocks: the same four neighbour probes and ground probe, matching stone
			// base blocks.
			if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.right * 6), out HitBloque, 6)) {
				
				if (HitBloque.collider.tag == "Bloque de Construccion Base de Piedra") {
					General.noPuedeChocar = true;
					if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
					General.chocaConOtroObjeto = false;
					General.estafueraDistancia = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
					Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
				}
			}
				
			if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.left * 6), out HitBloque, 6)) {
					
					if (HitBloque.collider.tag == "Bloque de Construccion Base de Piedra") {
						General.noPuedeChocar = true;
						if(!General.chocaConPersonaje)
									Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						General.chocaConOtroObjeto = false;
						General.estafueraDistancia = false;
						Jugabilidad.elementoConstruccion.SetActive (true);
						Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
						Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
					}
				}
			if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.forward * 6), out HitBloque, 6)) {
				
				if (HitBloque.collider.tag == "Bloque de Construccion Base de Piedra") {
					General.noPuedeChocar = true;
					if(!General.chocaConPersonaje)
									Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
					General.chocaConOtroObjeto = false;
					General.estafueraDistancia = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
					Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
				}
			}
			if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.back * 6), out HitBloque, 6)) {
					
					if (HitBloque.collider.tag == "Bloque de Construccion Base de Piedra") {
						General.noPuedeChocar = true;
						if(!General.chocaConPersonaje)
									Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						General.chocaConOtroObjeto = false;
						General.estafueraDistancia = false;
						Jugabilidad.elementoConstruccion.SetActive (true);
						Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
						Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
					}
				}
			
			
			if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.down * 2.1f), out HitBloque, 2.1f)) {
					
					if ((HitBloque.collider.tag == "Bloque de Construccion Base de Piedra" || HitBloque.collider.tag == "Suelo Arena") && General.estafueraDistancia == false) {
					
					if(HitBloque.collider.tag == "Bloque de Construccion Base de Piedra")
								General.puedeChequearTienePlanta = true;
							else
								General.puedeChequearTienePlanta = false;
					
					if(!General.chocaConPersonaje && !General.chocaConOtroObjeto)
									Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
                        General.estaEnAire = false;

					}
				
				} else {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.estaEnAire = true;
				}
				
				
				

			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.right * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.left * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.forward * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.back * 6), Color.white);
			
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.down * 2.1f), Color.white);
		} else if (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Andamio") {
			
			// Scaffolds: the neighbour probes accept wooden or stone base blocks and other
			// scaffolds, while the ground probe accepts only scaffolds or sand.
			if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.right * 6), out HitBloque, 6)) {
				
				if (HitBloque.collider.tag == "Bloque de Construccion Base de Madera" || HitBloque.collider.tag == "Bloque de Construccion Base de Piedra" || HitBloque.collider.tag == "Bloque de Construccion Andamio") {
					General.noPuedeChocar = true;
					if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
					General.chocaConOtroObjeto = false;
					General.estafueraDistancia = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
					Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
				}
			}
				if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.left * 6), out HitBloque, 6)) {
					
					if (HitBloque.collider.tag == "Bloque de Construccion Base de Madera" || HitBloque.collider.tag == "Bloque de Construccion Base de Piedra" || HitBloque.collider.tag == "Bloque de Construccion Andamio") {
						General.noPuedeChocar = true;
						if(!General.chocaConPersonaje)
									Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						General.chocaConOtroObjeto = false;
						General.estafueraDistancia = false;
						Jugabilidad.elementoConstruccion.SetActive (true);
						Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
						Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
					}
			}
			if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.forward * 6), out HitBloque, 6)) {
				
				if (HitBloque.collider.tag == "Bloque de Construccion Base de Madera" || HitBloque.collider.tag == "Bloque de Construccion Base de Piedra" || HitBloque.collider.tag == "Bloque de Construccion Andamio") {
					General.noPuedeChocar = true;
					if(!General.chocaConPersonaje)
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
					General.chocaConOtroObjeto = false;
					General.estafueraDistancia = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
					Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
				}
			}
			if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.back * 6), out HitBloque, 6)) {
					
					if (HitBloque.collider.tag == "Bloque de Construccion Base de Madera" || HitBloque.collider.tag == "Bloque de Construccion Base de Piedra" || HitBloque.collider.tag == "Bloque de Construccion Andamio") {
						General.noPuedeChocar = true;
						if(!General.chocaConPersonaje)
									Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						General.chocaConOtroObjeto = false;
						General.estafueraDistancia = false;
						Jugabilidad.elementoConstruccion.SetActive (true);
						Jugabilidad.elementoConstruccion.transform.position = HitBloque.transform.position + HitBloque.normal * 4;
						Jugabilidad.elementoConstruccion.transform.rotation = HitBloque.transform.rotation;
					}
				}
			
			
			if (Physics.Raycast (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.down * 2.1f), out HitBloque, 2.1f)) {
					
					// Standing on a scaffold turns on puedeChequearTienePlanta; standing on sand
					// turns it off.
					if ((HitBloque.collider.tag == "Bloque de Construccion Andamio" || HitBloque.collider.tag == "Suelo Arena") && General.estafueraDistancia == false) {
						
						if(HitBloque.collider.tag == "Bloque de Construccion Andamio")
								General.puedeChequearTienePlanta = true;
							else
								General.puedeChequearTienePlanta = false;
						
						if(!General.chocaConPersonaje && !General.chocaConOtroObjeto)
									Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
                        General.estaEnAire = false;

					}
				} else {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.estaEnAire = true;
				}
				
				
				

			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.right * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.left * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.forward * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.back * 6), Color.white);
			Debug.DrawRay (Jugabilidad.elementoConstruccion.transform.position + (Vector3.up * 0.5f), Jugabilidad.elementoConstruccion.transform.TransformDirection (Vector3.down * 2.1f), Color.white);
		}
		
		
	}
		
		
		/// <summary>
		/// Places the preview for walls, pillars and floor-ceilings, which fit only into existing
		/// slots of a placed floor. The selected item decides the layer mask and which tag counts
		/// as its own material. A hit on that tag snaps the preview to the hit slot: green if the
		/// slot is free, red if it is taken. Sand and the other material are refused, anything
		/// beyond 20 units is flagged out of range, and a miss changes nothing. All six item kinds
		/// repeat this one pattern with different tags and masks.
		/// </summary>
		public virtual void  ConstruirElementosConstuccion(){
		
		if (General.DimeSiEsUnaParedMadera (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
			

			// Walls cast against LayerParedElementoConstruccion; the distance and item-type checks
			// follow.
			if (Physics.Raycast (transform.position, transform.TransformDirection (Vector3.forward * 100), out HitElementoConstruccion, 1000, LayerParedElementoConstruccion)) {
				if (HitElementoConstruccion.distance < 20) {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
				
				
						// A wooden wall cannot go on sand or in a stone wall slot, so the preview
						// is red and blocked at the hit point. This if is not chained to the next
						// one, so for these tags the final else also runs and sets the same state.
						if (HitElementoConstruccion.collider.tag == "Suelo Arena" || HitElementoConstruccion.collider.tag == "Pared de Piedra") {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));}
					
						if (HitElementoConstruccion.collider.tag == "Pared de Madera") {
					
							// The slot's parent carries the floor component whose element array
							// holds one renderer per slot.
							objetoConstruccion = HitElementoConstruccion.transform.parent.gameObject;
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)objetoConstruccion.gameObject.GetComponent (typeof(BloqueConstruccionPlanta));
					
							// The slot index is the single character at position 6 of the
							// collider's name. Names therefore need at least seven characters with
							// a digit there, or Substring or int.Parse throws; a seventh character
							// of 3 selects array entry 3.
							posicionElementoConstruccion = int.Parse (HitElementoConstruccion.collider.name.Substring (6, 1));
					
							// A slot counts as free when its renderer's material is named exactly
							// "No Name (Instance)". In that case the preview turns green,
							// noPuedeChocar is set, and the preview snaps to the slot's position
							// and rotation.
							if (scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta [posicionElementoConstruccion].renderer.material.name == "No Name (Instance)") {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								General.noPuedeChocar = true;
								General.chocaConOtroObjeto = false;
								General.estafueraDistancia = false;
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
						
							} else {
								// Taken slot: red and blocked, but still snapped so the player
								// sees which slot is meant.
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
						
								General.chocaConOtroObjeto = true;
						
								General.estafueraDistancia = false;
						
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
							}
					
					
						} else {
					
							// Any tag other than the own wall type: red and blocked at the hit
							// point, facing the camera.
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						}
					} 
				} else {
					// Past 20 units, a C item shows red at the hit point with estafueraDistancia
					// set and estaEnPendiente cleared.
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.estafueraDistancia = true;
					General.estaEnPendiente = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
					Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
					}
				}
			}
		
		} else if (General.DimeSiEsUnaParedPiedra (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
			
			
			
			// Stone walls: the same pattern, refusing sand and wooden walls and accepting stone
			// wall slots.
			if (Physics.Raycast (transform.position, transform.TransformDirection (Vector3.forward * 100), out HitElementoConstruccion, 1000, LayerParedElementoConstruccion)) {
				if (HitElementoConstruccion.distance < 20) {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
				
				
						if (HitElementoConstruccion.collider.tag == "Suelo Arena" || HitElementoConstruccion.collider.tag == "Pared de Madera") {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));}
					
						if (HitElementoConstruccion.collider.tag == "Pared de Piedra") {
					
							objetoConstruccion = HitElementoConstruccion.transform.parent.gameObject;
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)objetoConstruccion.gameObject.GetComponent (typeof(BloqueConstruccionPlanta));
					
							posicionElementoConstruccion = int.Parse (HitElementoConstruccion.collider.name.Substring (6, 1));
					
					
							if (scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta [posicionElementoConstruccion].renderer.material.name == "No Name (Instance)") {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								General.noPuedeChocar = true;
								General.chocaConOtroObjeto = false;
								General.estafueraDistancia = false;
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
						
							} else {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
						
								General.chocaConOtroObjeto = true;
						
								General.estafueraDistancia = false;
						
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
							}
					
					
						} else {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						}
				
						} 
				} else {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.estafueraDistancia = true;
					General.estaEnPendiente = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
					Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
					}
				}
			}		
				
		} else if (General.DimeSiEsUnPilarMadera (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
			
			
			
			// Wooden pillars cast against LayerPilarElementoConstruccion and fit only wooden
			// pillar slots.
			if (Physics.Raycast (transform.position, transform.TransformDirection (Vector3.forward * 100), out HitElementoConstruccion, 1000, LayerPilarElementoConstruccion)) {
				if (HitElementoConstruccion.distance < 20) {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
				
				
						if (HitElementoConstruccion.collider.tag == "Suelo Arena" || HitElementoConstruccion.collider.tag == "Pilar de Piedra") {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));}
					
						if (HitElementoConstruccion.collider.tag == "Pilar de Madera") {
					
							objetoConstruccion = HitElementoConstruccion.transform.parent.gameObject;
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)objetoConstruccion.gameObject.GetComponent (typeof(BloqueConstruccionPlanta));
					
							posicionElementoConstruccion = int.Parse (HitElementoConstruccion.collider.name.Substring (6, 1));
					
							if (scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta [posicionElementoConstruccion].renderer.material.name == "No Name (Instance)") {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								General.noPuedeChocar = true;
								General.chocaConOtroObjeto = false;
								General.estafueraDistancia = false;
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
						
							} else {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
						
								General.chocaConOtroObjeto = true;
						
								General.estafueraDistancia = false;
						
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
							}
					
					
						} else {
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						
						}
					} 
				} else {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.estafueraDistancia = true;
					General.estaEnPendiente = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
					Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
					}
				}
			}
		
		} else if (General.DimeSiEsUnPilarPiedra (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
			
			
			
			// Stone pillars: the same mask, accepting stone pillar slots only.
			if (Physics.Raycast (transform.position, transform.TransformDirection (Vector3.forward * 100), out HitElementoConstruccion, 1000, LayerPilarElementoConstruccion)) {
				if (HitElementoConstruccion.distance < 20) {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
				
				
						if (HitElementoConstruccion.collider.tag == "Suelo Arena" || HitElementoConstruccion.collider.tag == "Pilar de Madera") {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));}
					
						if (HitElementoConstruccion.collider.tag == "Pilar de Piedra") {
					
							objetoConstruccion = HitElementoConstruccion.transform.parent.gameObject;
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)objetoConstruccion.gameObject.GetComponent (typeof(BloqueConstruccionPlanta));
					
							posicionElementoConstruccion = int.Parse (HitElementoConstruccion.collider.name.Substring (6, 1));
					
					
							if (scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta [posicionElementoConstruccion].renderer.material.name == "No Name (Instance)") {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								General.noPuedeChocar = true;
								General.chocaConOtroObjeto = false;
								General.estafueraDistancia = false;
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
						
							} else {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
						
								General.chocaConOtroObjeto = true;
						
								General.estafueraDistancia = false;
						
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
							}
					
					
						} else {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						}
					} 
				} else {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.estafueraDistancia = true;
					General.estaEnPendiente = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
					Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
					}
				}
			}
		
		} else if (General.DimeSiEsUnSueloTechoMadera (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
			
			
			
			// Wooden floor-ceilings cast against LayerSueloElementoConstruccion and fit only
			// wooden floor slots.
			if (Physics.Raycast (transform.position, transform.TransformDirection (Vector3.forward * 100), out HitElementoConstruccion, 1000, LayerSueloElementoConstruccion)) {
				if (HitElementoConstruccion.distance < 20) {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
				
				
						if (HitElementoConstruccion.collider.tag == "Suelo Arena" || HitElementoConstruccion.collider.tag == "Suelo de Piedra") {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));}
					
						if (HitElementoConstruccion.collider.tag == "Suelo de Madera") {
					
							objetoConstruccion = HitElementoConstruccion.transform.parent.gameObject;
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)objetoConstruccion.gameObject.GetComponent (typeof(BloqueConstruccionPlanta));
					
							posicionElementoConstruccion = int.Parse (HitElementoConstruccion.collider.name.Substring (6, 1));
					
							if (scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta [posicionElementoConstruccion].renderer.material.name == "No Name (Instance)") {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								General.noPuedeChocar = true;
								General.chocaConOtroObjeto = false;
								General.estafueraDistancia = false;
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
						
							} else {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
						
								General.chocaConOtroObjeto = true;
						
								General.estafueraDistancia = false;
						
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
							}
					
					
						} else {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						}
					} 
				} else {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.estafueraDistancia = true;
					General.estaEnPendiente = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
					Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
					}
				}
			}
		} else if (General.DimeSiEsUnSueloTechoPiedra (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
			
			
			
			// Stone floor-ceilings: the same mask, accepting stone floor slots only.
			if (Physics.Raycast (transform.position, transform.TransformDirection (Vector3.forward * 100), out HitElementoConstruccion, 1000, LayerSueloElementoConstruccion)) {
				if (HitElementoConstruccion.distance < 20) {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
				
				
						if (HitElementoConstruccion.collider.tag == "Suelo Arena" || HitElementoConstruccion.collider.tag == "Suelo de Madera") {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));}
					
						if (HitElementoConstruccion.collider.tag == "Suelo de Piedra") {
					
							objetoConstruccion = HitElementoConstruccion.transform.parent.gameObject;
							scriptBloqueConstruccionPlanta = (BloqueConstruccionPlanta)objetoConstruccion.gameObject.GetComponent (typeof(BloqueConstruccionPlanta));
					
							posicionElementoConstruccion = int.Parse (HitElementoConstruccion.collider.name.Substring (6, 1));
					
					
							if (scriptBloqueConstruccionPlanta.arrayElementosBloqueConstruccionPlanta [posicionElementoConstruccion].renderer.material.name == "No Name (Instance)") {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								General.noPuedeChocar = true;
								General.chocaConOtroObjeto = false;
								General.estafueraDistancia = false;
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
						
							} else {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
						
								General.chocaConOtroObjeto = true;
						
								General.estafueraDistancia = false;
						
								Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.transform.position;
								Jugabilidad.elementoConstruccion.transform.rotation = HitElementoConstruccion.transform.rotation;
							}
					
					
						} else {
					
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
							General.chocaConOtroObjeto = true;
							General.estafueraDistancia = false;
							Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
							Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
						}
					} 
				} else {
					if (General.DimeQueTipoElementoEres (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC") {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.estafueraDistancia = true;
					General.estaEnPendiente = false;
					Jugabilidad.elementoConstruccion.SetActive (true);
					Jugabilidad.elementoConstruccion.transform.position = HitElementoConstruccion.point;
					Jugabilidad.elementoConstruccion.transform.rotation = Quaternion.LookRotation (new Vector3 (transform.position.x - Jugabilidad.elementoConstruccion.transform.position.x, 0, transform.position.z - Jugabilidad.elementoConstruccion.transform.position.z));
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Build-C dispatcher: when General.DimeSiNoEsElementoConstruccionBasePlanta returns true for
	/// the selected item, the block-and-floor placer runs; otherwise the wall, pillar and
	/// floor-ceiling placer runs. Only one of them runs per call.
	/// </summary>
	public virtual void  ConstruirElementosConstruccionC(){
		if (General.DimeSiNoEsElementoConstruccionBasePlanta (sincronizarEquipo.objetosEquipo [sincronizarEquipo.armaSeleccionado].sprite.name) == true) {
			ElementosConstruccionBasePlanta ();
		} else {
		ConstruirElementosConstuccion ();
		}
	}
		
	/// <summary>
	/// Highlights the demolishable object under the camera's aim and restores it later. The ray on
	/// LayerDestruccion must land within 20 units. A destroyable hit whose tag General classes as a
	/// construction-O element gets the demolish material once. A later hit on something not
	/// destroyable puts the original material back, if the object's component reports
	/// haDestruidoElemento of 0, and re-arms the latch.
	/// </summary>
	public virtual void DestruirElementos(){
		
			
		// The ray follows the camera's forward axis for up to 1000 units; only hits closer than 20
		// are acted on.
		if (Physics.Raycast (transform.position, transform.TransformDirection (Vector3.forward * 100), out HitDestruccion, 1000, LayerDestruccion)) {
			if (HitDestruccion.distance < 20) {
				
			// General decides from the tag alone whether the hit can be demolished.
			if (General.DimeSiEsElementoADestruir (HitDestruccion.collider.tag) == true) {
					print("que pas cago en to ");
				if (General.DimeSiEsElementoConstruccionOSegunTag (HitDestruccion.collider.tag) == true) {
						print("esto no puede ser");
					// The latch allows only one highlight at a time: aiming straight from one
					// destroyable object to another leaves the first highlighted and the second
					// plain until a non-destroyable hit resets the latch.
					if (primeraVezEntraCambiarMaterialADestruir == true) {
							print("ha entraddo encambiar material destuir");
						// The target, its own material and its tag are remembered so the restore branch can find
						// the right component and material later, after the ray has moved on.
						elementoADestruir = HitDestruccion.collider.gameObject;
						materialNormal = elementoADestruir.renderer.material;
						elementoADestruir.renderer.material = materalElementoADestruir;
						tagElementoADestruir = HitDestruccion.collider.tag;
						primeraVezEntraCambiarMaterialANormal = true;
						primeraVezEntraCambiarMaterialADestruir = false;
					}
				}
			} else if (primeraVezEntraCambiarMaterialANormal == true) {
				// Restore stage, reached only when the ray hits a non-destroyable object within
				// range; a miss or a far hit keeps the highlight. The stored tag picks which
				// component type to fetch.
				if (General.DimeSiEsElementoConstruccionOSegunTag (tagElementoADestruir) == true) {
					
					if (tagElementoADestruir == "Cama") {
						// Each of the five tags maps to its own component type; a stored tag
						// outside these five leaves the highlight in place while the latch still
						// resets below.
						scriptCama = (Cama)elementoADestruir.gameObject.GetComponent (typeof(Cama));
						// The material is restored only while haDestruidoElemento is 0; otherwise
						// the highlight and the reference stay, yet the latch below is still
						// re-armed.
						if (scriptCama.haDestruidoElemento == 0) {
							elementoADestruir.renderer.material = materialNormal;
							elementoADestruir = null;
						}
					} else if (tagElementoADestruir == "Hoguera") {
						scriptHoguera = (Hoguera)elementoADestruir.gameObject.GetComponent (typeof(Hoguera));
						if (scriptHoguera.haDestruidoElemento == 0) {
							elementoADestruir.renderer.material = materialNormal;
							elementoADestruir = null;
						}
					} else if (tagElementoADestruir == "Horno") {
						scriptHorno = (Horno)elementoADestruir.gameObject.GetComponent (typeof(Horno));
						if (scriptHorno.haDestruidoElemento == 0) {
							elementoADestruir.renderer.material = materialNormal;
							elementoADestruir = null;
						}
					} else if (tagElementoADestruir == "Pozo") {
						scriptPozo = (Pozo)elementoADestruir.gameObject.GetComponent (typeof(Pozo));
						if (scriptPozo.haDestruidoElemento == 0) {
							elementoADestruir.renderer.material = materialNormal;
							elementoADestruir = null;
						}
					} else if (tagElementoADestruir == "BancoConstruccion") {
						scriptBancoConstruccion = (BancoConstruccion)elementoADestruir.gameObject.GetComponent (typeof(BancoConstruccion));
						if (scriptBancoConstruccion.haDestruidoElemento == 0) {
							elementoADestruir.renderer.material = materialNormal;
							elementoADestruir = null;
						}
					}
				
				}
					
				// Re-arms the latch whether or not the material was restored, so the next
				// destroyable hit is highlighted again and elementoADestruir is overwritten.
				primeraVezEntraCambiarMaterialANormal = false;
				primeraVezEntraCambiarMaterialADestruir = true;
				
			}
			}
		}
	}
	
		
	/// <summary>
	/// Finds the follow target and the anchor by object name, so both objects must exist when this
	/// runs, otherwise GetComponent is called on a null result. It then arms the demolish latch and
	/// clears enfocarPersonaje, so the first camera pass starts the reposition coroutine.
	/// </summary>
	public virtual void  Start (){
		personaje = (Transform) GameObject.Find ("TransformPersonaje").GetComponent (typeof(Transform));
		transformPersonajeFijo = (Transform) GameObject.Find ("TransformPersonajeFijo").GetComponent (typeof(Transform));
		primeraVezEntraCambiarMaterialADestruir = true;
		primeraVezEntraCambiarMaterialANormal = false;
		enfocarPersonaje = false;
		
	}
		
	/// <summary>
	/// Camera pass used while the animator has enArco, enPaloCaza, enBallesta or enCerbatana set;
	/// LateUpdate handles the opposite case, so in any animator state only one of them acts. Unlike
	/// LateUpdate, it does not run the build or demolish placers, and it also excludes the weapon
	/// cameras from the automatic angle return. It adds the four weapon modes, which also turn the
	/// character to the main camera's yaw.
	/// </summary>
	public virtual void  FixedUpdate (){
		if (Jugabilidad.animPersonaje.GetBool ("enArco") == true || Jugabilidad.animPersonaje.GetBool ("enPaloCaza") == true || Jugabilidad.animPersonaje.GetBool ("enBallesta") == true || Jugabilidad.animPersonaje.GetBool ("enCerbatana") == true) {
			// Detaching the follow target stops it from inheriting its parent's motion, so its
			// position comes only from the SmoothDamp below.
			personaje.parent = null;
			
			// Eases the follow target toward the anchor with smooth time
			// suavidadSeguimientoPersonaje, which the mode branches lower to 0.05 for tighter
			// tracking.
			personaje.position = Vector3.SmoothDamp (personaje.position, transformPersonajeFijo.position, ref velocityCamSmooth, suavidadSeguimientoPersonaje);
			
			if (!personaje) {
				return;
			}
			
			// Until focusing is done, only the reposition coroutine is started and all orbit work
			// waits.
			if (enfocarPersonaje == false) {
				StartCoroutine (ReposicionarCamara ());
			} else {
				
				// get values from mouse input
				if (botonRotarCamara.camaraMoviendose == true && botonRotarCamara.tocoBotonRotarCamara == true) {
					// Mouse input: the difference from the position stored at the end of the
					// previous pass.
					if (botonRotarCamara.haTocadoConRaton == true) {
						delta = Input.mousePosition - lastpos;
					} else {
						// Touch input: only the finger whose id botonRotarCamara tracks
						// contributes; if that finger is absent, delta keeps its last value.
						foreach (Touch touch in Input.touches) {
							if (botonRotarCamara.IdDedo == touch.fingerId) {
								delta = touch.deltaPosition;
							}
						}
					}
				} else {
					// Without an active drag the delta is zero, so the smoothed drag eases back
					// toward no rotation.
					delta = new Vector3 (0, 0, 0);
				}
				
				
				x = delta.x * fuerzaDesplazamientoCamaraAccion;
				y = delta.y * fuerzaDesplazamientoCamaraAccion;
				
				lastpos = Input.mousePosition;
				
				// Example with efectoAsomarse, desplazamiento 0.5 and altura 1.3: the aim point
				// lies 0.5 units along the camera's right and 1.3 along its up axis from the
				// follow target.
				if (efectoAsomarse == true) {
					offsetPersonaje = transform.right * desplazamiento + transform.up * altura;
				} else {
					offsetPersonaje = transform.right * desplazamiento + personaje.up * altura;	
				}
				
				// The anchor's pitch and yaw are the rest angles, and the camera's current pitch
				// and yaw are the starting point; no angle is kept between passes except in the
				// transforms themselves.
				float YAngle = transformPersonajeFijo.eulerAngles.x;
				float XAngle = transformPersonajeFijo.eulerAngles.y;
				float YAngle2 = transform.eulerAngles.x;
				float XAngle2 = transform.eulerAngles.y;
				
				
				
				Quaternion rotation = new Quaternion ();
				
				// orbit/mouselook
				if (botonRotarCamara.rotandoCamara == true) {
					// Drag values are smoothed rather than applied directly: xSmooth and ySmooth
					// chase x and y with a smooth time of suavidadRotarCamaraManual times
					// deltaTime.
					xSmooth = Mathf.SmoothDamp (xSmooth, x, ref xVelocity, suavidadRotarCamaraManual * Time.deltaTime);
					ySmooth = Mathf.SmoothDamp (ySmooth, y, ref yVelocity, suavidadRotarCamaraManual * Time.deltaTime);
					
					// Dragging up lowers the pitch and dragging right raises the yaw; for example,
					// a ySmooth of 4 turns a pitch of 20 into 16.
					YAngle2 -= ySmooth;
					XAngle2 += xSmooth;
	
					
					
					// apply rotation
				
					clampeo = ClampAngle (YAngle2, limiteMinimoCamara, limiteMaximoCamara);
					YAngle2 = clampeo;
				
					// The camera sits distance units behind the aim point along this rotation.
					// Pitch 10, yaw 0 and distance 6 give a forward axis of (0,-0.17,0.98), which
					// puts the camera 1.04 above and 5.91 behind the aim point.
					rotation = Quaternion.Euler (YAngle2, XAngle2, 0);
					
					// position camera
					transform.position = personaje.position + offsetPersonaje - rotation * Vector3.forward * distance;
				} else {
					// set target orientation and restore default
					if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == false && General.estaEnCamaraConstruccionO == false && General.estaEnCamaraConstruccionC == false && General.estaEnCamaraDestruccion == false && General.estaEnCamaraArco == false && General.estaEnCamaraPaloCaza == false && General.estaEnCamaraBallesta == false && General.estaEnCamaraCerbatana == false) {
						// The automatic return runs only outside action movement, build, demolish
						// and weapon cameras; otherwise the angles stay as the camera's transform
						// has them and are only clamped.
						if (activarinclinarEnPrecipicio == true) {
							// si se quiere activar la inclinacion de camara en Precipicio
							
							if (HitPendiente.distance > 2) {
								
						// Near a drop (probe distance above 2, meaning ground more than about 1
						// unit below foot level ahead), the pitch target is the player's pitch
						// plus 50 degrees, so the camera tilts down to show the edge.
						YAngle2 = Mathf.LerpAngle(YAngle2, YAngle + 50, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraPrecipicio * Time.deltaTime);
						// HitPendiente is written by the probe at the end of the previous pass, so
						// the tilt decision lags the character by one pass.
						XAngle2 = Mathf.LerpAngle(XAngle2, XAngle, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraPrecipicio * Time.deltaTime);
	
							} else {
					
						// The LerpAngle fraction is the animator float Direction times the speed
						// times deltaTime. With Direction 0 the camera does not move; with 1,
						// speed 3 and a 0.02 s step, it covers 6 percent of the way each pass
						// toward the anchor pitch plus rotacionCamaraAuto.
						YAngle2 = Mathf.LerpAngle(YAngle2, YAngle + rotacionCamaraAuto, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraX * Time.deltaTime);
						XAngle2 = Mathf.LerpAngle(XAngle2, XAngle, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraY * Time.deltaTime);
							}
						} else {
					
						YAngle2 = Mathf.LerpAngle(YAngle2, YAngle + rotacionCamaraAuto, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraX * Time.deltaTime);
						// The yaw here reads the animator float Direccion and uses it twice, so
						// the fraction is Direccion squared times the speed times deltaTime; at
						// 0.5, speed 3 and 0.02 s, that is 0.015.
						XAngle2 = Mathf.LerpAngle(XAngle2, XAngle, Jugabilidad.animPersonaje.GetFloat("Direccion") * (Jugabilidad.animPersonaje.GetFloat("Direccion") * velocidadRestablecerAnguloCamaraY* Time.deltaTime));
						}
					}
					
					// The pitch is clamped in both branches; the yaw is never limited.
					clampeo = ClampAngle (YAngle2, limiteMinimoCamara, limiteMaximoCamara);
					YAngle2 = clampeo;
					
					rotation = Quaternion.Euler (YAngle2, XAngle2, 0);
					
					// position camera
					transform.position = personaje.position + offsetPersonaje - rotation * Vector3.forward * distance;
				}
				
	
				Quaternion rotation2 = new Quaternion ();
				
				// look at the player
				rotation2 = Quaternion.LookRotation ((personaje.position + offsetPersonaje) - transform.position);
				
				// Turning toward the aim point before the wall test points the camera's forward
				// axis at the target, which the wall correction below depends on.
				transform.rotation = rotation2;
				
				// Linecast from the follow target to the camera against LayerPared; a hit means a
				// wall would hide the target.
				RayoPersonaje = Physics.Linecast (personaje.position, transform.position, out HitPared, LayerPared);
				
				
				
				// Drop probe: it starts 5 units ahead of and 1 unit above the follow target and
				// looks straight down for up to 50 units, so a distance over 2 means the ground
				// there is more than 1 unit below the target's level.
				Physics.Raycast (personaje.position + personaje.forward * 5 + personaje.TransformDirection (Vector3.up), personaje.TransformDirection (Vector3.down * 50), out HitPendiente, 50, LayerPared);
				
				
				Debug.DrawLine (personaje.position, transform.position, Color.red);
				
				// Converts the stored linecast result back to a bool to set the shared tocaPared
				// flag on every pass.
				if (Boo.Lang.Runtime.RuntimeServices.ToBool (RayoPersonaje) == true) {
					tocaPared = true;
				} else {
					tocaPared = false;
					
				}
				
				if (tocaPared == true) {
					// Moves the camera margenPared along its forward axis from the hit point, that
					// is toward the target; a hit at (0,1,-3) with forward (0,0,1) and a margin of
					// 0.1 puts the camera at (0,1,-2.9).
					transform.position = HitPared.point + transform.TransformDirection (Vector3.forward * margenPared);
				}
				
				// Mode easing: action movement is checked first, then each weapon camera, then the
				// default, and the first match wins. Each branch eases distance, side offset and
				// height with SmoothDamp, sets the anchor height and the follow smoothing, and all
				// except action movement also ease the pitch limits to the normal pair.
				if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == true && General.estaEnCamaraConstruccionO == false && !Jugabilidad.animPersonaje.GetBool ("enArco") && !Jugabilidad.animPersonaje.GetBool ("enPaloCaza") && !Jugabilidad.animPersonaje.GetBool ("enBallesta") && !Jugabilidad.animPersonaje.GetBool ("enCerbatana")) {
					
					if (Jugabilidad.estaNadando) {
						transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 1.2f, transformPersonajeFijo.transform.localPosition.z);
					} else {
						transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 0.8f, transformPersonajeFijo.transform.localPosition.z);
					}
					// Action movement leaves the pitch limits at whatever they last eased to.
					suavidadSeguimientoPersonaje = 0.05f;
					distance = Mathf.SmoothDamp (distance, distanciaAccion, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
				desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoAccion, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
				altura = Mathf.SmoothDamp (altura, alturaAccion, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
			
			} else if (General.estaEnCamaraArco == true) {
				transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 0.8f, transformPersonajeFijo.transform.localPosition.z);
				// Bow camera: the character's yaw is set to the main camera's yaw on every pass,
				// keeping its pitch and roll, so it faces where the camera looks; the other three
				// weapon modes do the same.
				Jugabilidad.personaje.transform.eulerAngles = new Vector3 (Jugabilidad.personaje.transform.eulerAngles.x, Camera.main.transform.eulerAngles.y, Jugabilidad.personaje.transform.eulerAngles.z);
				suavidadSeguimientoPersonaje = 0.05f;
				limiteMinimoCamara = Mathf.SmoothDamp (limiteMinimoCamara, limiteMinimoCamaraNormal, ref smoothLimiteMinimoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
				limiteMaximoCamara = Mathf.SmoothDamp (limiteMaximoCamara, limiteMaximoCamaraNormal, ref smoothLimiteMaximoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
				
				distance = Mathf.SmoothDamp (distance, distanciaArco, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
				desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoArco, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
				altura = Mathf.SmoothDamp (altura, alturaArco, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
				
			} else if (General.estaEnCamaraBallesta == true) {
					transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 0.8f, transformPersonajeFijo.transform.localPosition.z);
					Jugabilidad.personaje.transform.eulerAngles = new Vector3 (Jugabilidad.personaje.transform.eulerAngles.x, Camera.main.transform.eulerAngles.y, Jugabilidad.personaje.transform.eulerAngles.z);
					suavidadSeguimientoPersonaje = 0.05f;
					limiteMinimoCamara = Mathf.SmoothDamp (limiteMinimoCamara, limiteMinimoCamaraNormal, ref smoothLimiteMinimoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					limiteMaximoCamara = Mathf.SmoothDamp (limiteMaximoCamara, limiteMaximoCamaraNormal, ref smoothLimiteMaximoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					
					distance = Mathf.SmoothDamp (distance, distanciaBallesta, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
					desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoBallesta, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
					altura = Mathf.SmoothDamp (altura, alturaBallesta, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
					
			} else if (General.estaEnCamaraPaloCaza == true) {
					transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 0.8f, transformPersonajeFijo.transform.localPosition.z);
					Jugabilidad.personaje.transform.eulerAngles = new Vector3 (Jugabilidad.personaje.transform.eulerAngles.x, Camera.main.transform.eulerAngles.y, Jugabilidad.personaje.transform.eulerAngles.z);
					suavidadSeguimientoPersonaje = 0.05f;
					limiteMinimoCamara = Mathf.SmoothDamp (limiteMinimoCamara, limiteMinimoCamaraNormal, ref smoothLimiteMinimoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					limiteMaximoCamara = Mathf.SmoothDamp (limiteMaximoCamara, limiteMaximoCamaraNormal, ref smoothLimiteMaximoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					
					distance = Mathf.SmoothDamp (distance, distanciaPaloCaza, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
					desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoPaloCaza, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
					altura = Mathf.SmoothDamp (altura, alturaPaloCaza, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
					
			} else if (General.estaEnCamaraCerbatana == true) {
					transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 0.8f, transformPersonajeFijo.transform.localPosition.z);
					Jugabilidad.personaje.transform.eulerAngles = new Vector3 (Jugabilidad.personaje.transform.eulerAngles.x, Camera.main.transform.eulerAngles.y, Jugabilidad.personaje.transform.eulerAngles.z);
					suavidadSeguimientoPersonaje = 0.05f;
					limiteMinimoCamara = Mathf.SmoothDamp (limiteMinimoCamara, limiteMinimoCamaraNormal, ref smoothLimiteMinimoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					limiteMaximoCamara = Mathf.SmoothDamp (limiteMaximoCamara, limiteMaximoCamaraNormal, ref smoothLimiteMaximoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					
					distance = Mathf.SmoothDamp (distance, distanciaCerbatana, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
					desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoCerbatana, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
					altura = Mathf.SmoothDamp (altura, alturaCerbatana, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
					
			} else {
					// Default mode: anchor at 1.2 while swimming, otherwise 0.8, a slower follow
					// of 0.1, the normal limits, and the normal distance, offset and height.
					if (Jugabilidad.estaNadando) {
						transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 1.2f, transformPersonajeFijo.transform.localPosition.z);
					} else {
						transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 0.8f, transformPersonajeFijo.transform.localPosition.z);
					}
					suavidadSeguimientoPersonaje = 0.1f;
					limiteMinimoCamara = Mathf.SmoothDamp (limiteMinimoCamara, limiteMinimoCamaraNormal, ref smoothLimiteMinimoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					limiteMaximoCamara = Mathf.SmoothDamp (limiteMaximoCamara, limiteMaximoCamaraNormal, ref smoothLimiteMaximoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					
					distance = Mathf.SmoothDamp (distance, distanciaNormal, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
					desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoNormal, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
					altura = Mathf.SmoothDamp (altura, alturaNormal, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
				
			}
			
		}
	}
	}
	
	/// <summary>
	/// Camera pass used when no weapon animator flag is set. After reading input and rebuilding the
	/// aim offset, it runs the placer or demolish method of the active mode. It then computes the
	/// angles, places the camera, corrects for walls and eases the mode values as FixedUpdate does,
	/// but with build-O, build-C and demolish modes instead of weapon modes. The placers run before
	/// the camera is moved, so they cast from the pose left by the previous pass.
	/// </summary>
	public virtual void  LateUpdate (){
		if (Jugabilidad.animPersonaje.GetBool ("enArco") == false && Jugabilidad.animPersonaje.GetBool ("enPaloCaza") == false && Jugabilidad.animPersonaje.GetBool ("enBallesta") == false && Jugabilidad.animPersonaje.GetBool ("enCerbatana") == false) {
			personaje.parent = null;
			
			personaje.position = Vector3.SmoothDamp (personaje.position, transformPersonajeFijo.position, ref velocityCamSmooth, suavidadSeguimientoPersonaje);
			
			if (!personaje) {
				return;
			}
			
			if (enfocarPersonaje == false) {
				StartCoroutine (ReposicionarCamara ());
			} else {
				
				// get values from mouse input
				if (botonRotarCamara.camaraMoviendose == true && botonRotarCamara.tocoBotonRotarCamara == true) {
					if (botonRotarCamara.haTocadoConRaton == true) {
						delta = Input.mousePosition - lastpos;
					} else {
						foreach (Touch touch in Input.touches) {
							if (botonRotarCamara.IdDedo == touch.fingerId) {
								delta = touch.deltaPosition;
							}
						}
					}
				} else {
					delta = new Vector3 (0, 0, 0);
				}
				
				
				x = delta.x * fuerzaDesplazamientoCamaraAccion;
				y = delta.y * fuerzaDesplazamientoCamaraAccion;
				
				lastpos = Input.mousePosition;
				
				if (efectoAsomarse == true) {
					offsetPersonaje = transform.right * desplazamiento + transform.up * altura;
				} else {
					offsetPersonaje = transform.right * desplazamiento + personaje.up * altura;	
				}
				
				// Only one of these runs per pass; build-O takes precedence over build-C, and
				// build-C over demolish, when several flags are set.
				if (General.estaEnCamaraConstruccionO == true) {
					ConstruirElementosConstruccionO ();
				} else if (General.estaEnCamaraConstruccionC == true) {
					ConstruirElementosConstruccionC ();
				} else if (General.estaEnCamaraDestruccion == true) {
					DestruirElementos ();
				}
				
				// These rest and current angles are read before this pass moves the camera, so the
				// current angles are those left by the previous pass.
				float YAngle = transformPersonajeFijo.eulerAngles.x;
				float XAngle = transformPersonajeFijo.eulerAngles.y;
				float YAngle2 = transform.eulerAngles.x;
				float XAngle2 = transform.eulerAngles.y;
				
				
				
				Quaternion rotation = new Quaternion ();
				
				// orbit/mouselook
				if (botonRotarCamara.rotandoCamara == true) {
					// Manual orbit with the smoothed drag; the clamp and placement that follow
					// match FixedUpdate's manual branch.
					xSmooth = Mathf.SmoothDamp (xSmooth, x, ref xVelocity, suavidadRotarCamaraManual * Time.deltaTime);
					ySmooth = Mathf.SmoothDamp (ySmooth, y, ref yVelocity, suavidadRotarCamaraManual * Time.deltaTime);
					
					YAngle2 -= ySmooth;
					XAngle2 += xSmooth;
	
					
					
					// apply rotation
				
					clampeo = ClampAngle (YAngle2, limiteMinimoCamara, limiteMaximoCamara);
					YAngle2 = clampeo;
				
					rotation = Quaternion.Euler (YAngle2, XAngle2, 0);
					
					// position camera
					transform.position = personaje.position + offsetPersonaje - rotation * Vector3.forward * distance;
				} else {
					// set target orientation and restore default
					if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == false && General.estaEnCamaraConstruccionO == false && General.estaEnCamaraConstruccionC == false && General.estaEnCamaraDestruccion == false) {
						// This condition leaves out the four weapon camera flags that
						// FixedUpdate's version checks.
						if (activarinclinarEnPrecipicio == true) {
							// si se quiere activar la inclinacion de camara en Precipicio
							
							if (HitPendiente.distance > 2) {
							
						// Drop tilt: the pitch target is the anchor's pitch plus 50 degrees, so an
						// anchor pitch of 0 gives 50, which the clamp keeps below the normal upper
						// limit of 80.
						YAngle2 = Mathf.LerpAngle(YAngle2, YAngle + 50, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraPrecipicio * Time.deltaTime);
						XAngle2 = Mathf.LerpAngle(XAngle2, XAngle, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraPrecipicio * Time.deltaTime);
						
								
							} else {
					
						YAngle2 = Mathf.LerpAngle(YAngle2, YAngle + rotacionCamaraAuto, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraX * Time.deltaTime);
						XAngle2 = Mathf.LerpAngle(XAngle2, XAngle, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraY * Time.deltaTime);
							}
						} else {
					
						YAngle2 = Mathf.LerpAngle(YAngle2, YAngle + rotacionCamaraAuto, Jugabilidad.animPersonaje.GetFloat("Direction") * velocidadRestablecerAnguloCamaraX * Time.deltaTime);
						XAngle2 = Mathf.LerpAngle(XAngle2, XAngle, Jugabilidad.animPersonaje.GetFloat("Direccion") * (Jugabilidad.animPersonaje.GetFloat("Direccion") * velocidadRestablecerAnguloCamaraY* Time.deltaTime));
							
						}
					}
					
					
					// Example of the clamp with normal limits: a pitch of 300 is read as -60,
					// raised to -40, and returned as 320.
					clampeo = ClampAngle (YAngle2, limiteMinimoCamara, limiteMaximoCamara);
					YAngle2 = clampeo;
					
					
					rotation = Quaternion.Euler (YAngle2, XAngle2, 0);
					
					// position camera
					transform.position = personaje.position + offsetPersonaje - rotation * Vector3.forward * distance;
				}
				
	
				Quaternion rotation2 = new Quaternion ();
				
				// look at the player
				rotation2 = Quaternion.LookRotation ((personaje.position + offsetPersonaje) - transform.position);
				
				transform.rotation = rotation2;
				
				// Same wall test as FixedUpdate: a linecast from the follow target to the camera,
				// after which the camera is pulled to margenPared in front of any hit.
				RayoPersonaje = Physics.Linecast (personaje.position, transform.position, out HitPared, LayerPared);
				
				
				
				Physics.Raycast (personaje.position + personaje.forward * 5 + personaje.TransformDirection (Vector3.up), personaje.TransformDirection (Vector3.down * 50), out HitPendiente, 50, LayerPared);
				
				
				Debug.DrawLine (personaje.position, transform.position, Color.red);
				
				if (Boo.Lang.Runtime.RuntimeServices.ToBool (RayoPersonaje) == true) {
					tocaPared = true;
				} else {
					tocaPared = false;
					
				}
				
				if (tocaPared == true) {
					transform.position = HitPared.point + transform.TransformDirection (Vector3.forward * margenPared);
				}
				
				// Action movement wins unless build-O is active; build-O eases to its own tighter
				// limits of -10 to 50 and a distance of 2.
				if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == true && General.estaEnCamaraConstruccionO == false) {
					
					if (Jugabilidad.estaNadando) {
							transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 1.2f, transformPersonajeFijo.transform.localPosition.z);
						} else {
							transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 0.8f, transformPersonajeFijo.transform.localPosition.z);
						}
					suavidadSeguimientoPersonaje = 0.05f;
					distance = Mathf.SmoothDamp (distance, distanciaAccion, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
				desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoAccion, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
				altura = Mathf.SmoothDamp (altura, alturaAccion, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
				
			} else if (General.estaEnCamaraConstruccionO == true) {
					transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 0.8f, transformPersonajeFijo.transform.localPosition.z);
					suavidadSeguimientoPersonaje = 0.05f;
					limiteMinimoCamara = Mathf.SmoothDamp (limiteMinimoCamara, limiteMinimoCamaraConstruccionO, ref smoothLimiteMinimoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					limiteMaximoCamara = Mathf.SmoothDamp (limiteMaximoCamara, limiteMaximoCamaraConstruccionO, ref smoothLimiteMaximoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					distance = Mathf.SmoothDamp (distance, distanciaConstruccionO, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
					desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoConstruccionO, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
					altura = Mathf.SmoothDamp (altura, alturaConstruccionO, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
				
			} else if (General.estaEnCamaraConstruccionC == true) {
					
					// Build-C and demolish both raise the anchor to 1.5 and use the build-C
					// distance, offset and height with the normal limits.
					transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 1.5f, transformPersonajeFijo.transform.localPosition.z);
					suavidadSeguimientoPersonaje = 0.05f;
					limiteMinimoCamara = Mathf.SmoothDamp (limiteMinimoCamara, limiteMinimoCamaraNormal, ref smoothLimiteMinimoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					limiteMaximoCamara = Mathf.SmoothDamp (limiteMaximoCamara, limiteMaximoCamaraNormal, ref smoothLimiteMaximoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					
					distance = Mathf.SmoothDamp (distance, distanciaConstruccionC, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
					desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoConstruccionC, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
					altura = Mathf.SmoothDamp (altura, alturaConstruccionC, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
					
			} else if (General.estaEnCamaraDestruccion == true) {
					transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 1.5f, transformPersonajeFijo.transform.localPosition.z);
					suavidadSeguimientoPersonaje = 0.05f;
					limiteMinimoCamara = Mathf.SmoothDamp (limiteMinimoCamara, limiteMinimoCamaraNormal, ref smoothLimiteMinimoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					limiteMaximoCamara = Mathf.SmoothDamp (limiteMaximoCamara, limiteMaximoCamaraNormal, ref smoothLimiteMaximoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					
					distance = Mathf.SmoothDamp (distance, distanciaConstruccionC, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
					desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoConstruccionC, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
					altura = Mathf.SmoothDamp (altura, alturaConstruccionC, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
				
			} else {
					if (Jugabilidad.estaNadando) {
						transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 1.2f, transformPersonajeFijo.transform.localPosition.z);
					} else {
						transformPersonajeFijo.transform.localPosition = new Vector3 (transformPersonajeFijo.transform.localPosition.x, 0.8f, transformPersonajeFijo.transform.localPosition.z);
					}
					suavidadSeguimientoPersonaje = 0.1f;
					limiteMinimoCamara = Mathf.SmoothDamp (limiteMinimoCamara, limiteMinimoCamaraNormal, ref smoothLimiteMinimoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					limiteMaximoCamara = Mathf.SmoothDamp (limiteMaximoCamara, limiteMaximoCamaraNormal, ref smoothLimiteMaximoCamara, SuavidadCambioEntreCamaras * Time.deltaTime);
					
					distance = Mathf.SmoothDamp (distance, distanciaNormal, ref smoothDistancia, SuavidadCambioEntreCamaras * Time.deltaTime);
					desplazamiento = Mathf.SmoothDamp (desplazamiento, desplazamientoNormal, ref smoothDesplazamiento, SuavidadCambioEntreCamaras * Time.deltaTime);
					altura = Mathf.SmoothDamp (altura, alturaNormal, ref smoothAltura, SuavidadCambioEntreCamaras * Time.deltaTime);
				
			}
			
		}
	}
	}
	
	/// <summary>
	/// Clamps a Euler pitch given in 0 to 360 form against limits that may be negative. When the
	/// angle lies below 90 or above 270, the angle and any limit above 180 are shifted down by 360,
	/// so the comparison happens in the -180 to 180 range, and a negative result is shifted back
	/// afterwards. For example, with limits -40 to 80, 350 becomes -10, passes, and returns 350,
	/// while 300 becomes -60, is raised to -40, and returns 320. An angle from 90 to 270 is clamped
	/// without conversion, so 100 returns 80.
	/// </summary>
	public virtual float ClampAngle (float angle, float min, float max){
		if (angle < 90 || angle > 270) {
			if (angle > 180)
				angle -= 360;
			if (max > 180)
				max -= 360;
			if (min > 180)
				min -= 360;
		}
		
		
		angle = Mathf.Clamp (angle, min, max);
		
		if (angle < 0)
			angle += 360;
		
		return angle;
		
		
	}
	
	/// <summary>
	/// Brings an angle back by one turn if it lies below -360 or above 360, then clamps it; for
	/// example, 370 with limits 0 to 90 becomes 10. An angle beyond 720 is shifted only once.
	/// </summary>
	public virtual float ClampAngle2 (float angle, float min, float max){
		if (angle < -360)
			angle += 360;
		if (angle > 360)
			angle -= 360;
		return Mathf.Clamp (angle, min, max);
	}
	
	public virtual void  Main (){}
}
