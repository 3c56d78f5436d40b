/*
 * A third-person follow camera that orbits a pivot transform (CamPos) around a point above the
 * character and then eases itself toward a spot behind that pivot. For about the first second, a
 * coroutine puts the pivot in front of the character in the "Tutorial Movimientos 1" scene and
 * behind it in other scenes. After that, each LateUpdate reads a drag delta from the mouse or from
 * one tracked touch. It then picks distance and height from the stairs flag, the pause-menu camera
 * mode and the animator's "MovimientoEnAccion" bool, and uses a linecast to pull the camera in
 * front of walls. The public static flags are reset in Start, and LateUpdate reads several of
 * them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class CamaraAntigua : MonoBehaviour
{    
    /// <summary>
    /// Set each frame in LateUpdate from one of the distance presets below, and used both for the
    /// wall probe and for the final camera offset behind the pivot.
    /// </summary>
    public float distanciaCamaraActual;
    /// <summary>
    /// Distance from the orbit centre to the CamPos pivot; the camera ends up roughly
    /// distanciaCamPos + distanciaCamaraActual behind the centre.
    /// </summary>
    public float distanciaCamPos = 1;

    public float distanciaCamara = 3.25f;          //Distancia entre nuestro personaje con la camara (alejando la camara)
    public float distanciaCamaraNormal = 0.6f;     //Distancia entre nuestro personaje con la camara (alejando la camara) cuando no esta muy cerca de la pared
    public float distanciaCamaraAccion = 0.5f;     //Distancia entre nuestro personaje con la camara (alejando la camara) cuando no esta pegado a la pared
    public float distanciaCamaraEnEscalera = 0.6f; //Distancia entre nuestro personaje con la camara (alejando la camara) Cuando esta usando las escaleras
    public float distanciaCamaraAlejada = 1.8f;
    public float distanciaCamaraPuertaPrincipal = 1.6f;
    public float distanciaRectificadoMuro = 1.2f;      //Distancia camara respeto muro
    public float distanciaRectificadoMuro2 = -0.1f;      //Distancia camara respeto muro

    public float alturaCamara = 1.5f;            //Altura a la que se encuentra la camara.
    public float alturaLookAt = -0.25f;
    public float alturaCamaraNormal = 1.5f;      //Altura a la que se encuentra la camara Cuando no esta muy cerca de la pared.
    public float alturaCamaraAccion = 1.5f;      //Altura a la que se encuentra la camara Cuando no esta pegado a la pared
    public float alturaLookAtNormal;
    public float alturaLookAtAccion;
    public float alturaCamaraAlejada = 1.5f;
    public float alturaLookAtAlejada = -0.6f;    
    public float alturaCamaraPuertaPrincipal = 1;
    public float alturaLookAtPuertaPrincipal = 0.2f;

    public float desplazamientoCamaraActual;
    public float desplazamientoLookAtActual;

    public float desplazamientoCamaraNormal = 0.3f;
    public float desplazamientoCamaraStart;
    public float desplazamientoCamaraAccion = 0.4f;

    public float suavidadAcercamiento = 0.2f;    //Suavidad de aceraxmiento de la camara a su posicion
    public float suavidadAcercamientoNormal = 0.2f;
    public float suavidadDistancia = 0.2f;

    float xSmoothDesplazamientoCamara;
    float xSmoothDesplazamientoLookAt;
    float SmoothDesplazamientoCamara;
    float SmoothDesplazamientoLookAt;

    public float limiteMinimoCamara = -60;       //Limite minimo que la camara puede bajar con las distancias
    public float limiteMaximoCamara = 60;       //Limite maximo que la camara puede subir con las distancias

    public float velocidadRotacionManual = 0.5f; //Velocidad de rotacion mediante los toques.
    public float suavidadRotarCamaraManual = 0.1f;  //La suavidad de rotacion al rotar la camara

    public float fuerzaDesplazamientoCamaraAccion = 0.3f;
    public int agilidadRotarSobreSiMismo = 5;
    public float suavidadRotarCamaraAccion = 0.1f;

    public LayerMask ignoreCapa;

    public GameObject jaula2;

    public UnityEngine.UI.Image rotarCamara;

    /// <summary>
    /// Per-frame drag amounts, copied from delta and fed into the smoothed rotation.
    /// </summary>
    float x, y;

    /// <summary>
    /// Orbit centre: the character position raised by alturaCamara, recomputed before every use.
    /// </summary>
    Vector3 offsetPersonaje;
    RaycastHit golpeConMuro;
    public Transform posicionPuntoRayo;
    Quaternion rotacionPuntoRayo;
    Vector3 delta = Vector3.zero;

    Vector3 lastpos = Vector3.zero;
    Quaternion rotacionCamPos;
    Vector3 posicionCamara;
    Quaternion rotacionCamara;

    float xSmooth, ySmooth;
    float distanciaSuave;

    float xVelocityCamPosAccion, yVelocityCamPosAccion;
    float xVelocity, yVelocity;    
    float xVelocityAccion;

    Vector3 posSmooth = Vector3.zero;
    Vector3 posVelocity = Vector3.zero;
    Vector3 lookDir;
    Vector3 velocityCamSmooth = Vector3.zero;

    float distanceSmooth;

    public Transform CamPos;
    public Transform personaje;
    public Transform cinturaPersonaje;
    public Transform puntoMira;
    public GameObject rey;

    /// <summary>
    /// Static, so they are shared by every instance and are not stored in the scene; Start resets
    /// most of them each time a camera starts.
    /// </summary>
    [System.NonSerialized]
    public static bool camaraCinematografica;
    [System.NonSerialized]
    public static bool camara2Ejes;
    [System.NonSerialized]
    public static bool invertirEje;
    [System.NonSerialized]
    public static bool entraReposisionarCamara;
    [System.NonSerialized]
    public static bool cambiarSonidosPublico;
    [System.NonSerialized]
    public static bool empiezaElCombate;
    [System.NonSerialized]
    public static bool perseguirPersonaje;
    [System.NonSerialized]
    public static bool enPasillo;
    [System.NonSerialized]
    public static bool enAlgunaHabitacion;
    [System.NonSerialized]
    public static bool tocaPared;
    [System.NonSerialized]
    public static Transform referenciaAndar;    

    public float lerpCambioCam = 0.01f;

    public void Start() 
    {
         // The pivot and the ray probe are detached from their parents so that the world positions
         // written each frame are not moved by a parent transform.
         CamPos = GameObject.Find("CamPos").GetComponent<Transform>();
         CamPos.parent = null;        

         entraReposisionarCamara = true;
         camara2Ejes = true;
         invertirEje = false;

         empiezaElCombate = false;      

         // In other scenes jaula2 keeps whatever value was assigned in the Inspector.
         if (Application.loadedLevelName == "Escenario de Combate Tutorial" || Application.loadedLevelName == "Escenario de Combate Coliseo Pequeño")
             jaula2 = GameObject.Find("Puerta_Zombie_2");

        personaje = GameObject.FindWithTag ("Player").GetComponent<Transform> ();
        cinturaPersonaje = GameObject.Find("Spine1").GetComponent<Transform> ();
        puntoMira = GameObject.Find("Punto Mira").GetComponent<Transform> ();

        posicionPuntoRayo = GameObject.Find("Posicion Punto Rayo").GetComponent<Transform> ();
        posicionPuntoRayo.parent = null;

        referenciaAndar = GameObject.Find("ReferenciaAndar").GetComponent<Transform> ();

        rotarCamara = GameObject.Find("Rotar Camara").GetComponent<Image>();

        perseguirPersonaje = true;        
        lookDir = personaje.right;
        camaraCinematografica = false;
    }

    /// <summary>
    /// Stops the whole follow block in LateUpdate; the animator update at the end of LateUpdate
    /// still runs, using the last delta.
    /// </summary>
    public void DesactivarPerserguirPersonaje()
    {
        perseguirPersonaje = false;
    }

    public IEnumerator ReposisionarCamaraFrontal()
    {
        // Front placement puts the pivot distanciaCamPos ahead of the orbit centre and shifts it
        // left by desplazamientoCamaraStart, while the rear variant mirrors both directions.
        offsetPersonaje = personaje.position + new Vector3(0, alturaCamara, 0);
        CamPos.position = offsetPersonaje + personaje.forward * distanciaCamPos - personaje.right * desplazamientoCamaraStart;

        /*En la escena tutorial el personaje esta de cara a la camara, lo que hace contrario a lo habitual, por que eso la camara se
        ha de movet mas colocada a un lado que a otro.*/
        yield return new WaitForSeconds(1);
        // Until this runs, LateUpdate starts another coroutine on every frame, so the start
        // placement is applied again during that one-second wait.
        entraReposisionarCamara = false;                   
    }

    public IEnumerator ReposisionarCamaraTrasera()
    {
        offsetPersonaje = personaje.position + new Vector3(0, alturaCamara, 0);
        CamPos.position = offsetPersonaje - personaje.forward * distanciaCamPos + personaje.right * desplazamientoCamaraStart;
        yield return new WaitForSeconds(1);
        entraReposisionarCamara = false;
    }

    public void LateUpdate()
    {               
        if (Application.loadedLevelName == "Tutorial Movimientos 1") 
        {
                if (entraReposisionarCamara)
                    StartCoroutine(ReposisionarCamaraFrontal());
        } 
        else
        {
            if (entraReposisionarCamara)
                StartCoroutine(ReposisionarCamaraTrasera());
        }

        if (perseguirPersonaje == true)
        {
            // Rotation input is taken only while both button flags are set; otherwise delta is
            // zeroed so the smoothed rotation settles.
            if (botonRotarCamara.camaraMoviendose == true && botonRotarCamara.tocoBotonRotarCamara == true)
            {
                // Mouse delta is the movement since last frame, because lastpos is refreshed every
                // frame below.
                if (botonRotarCamara.haTocadoConRaton)
                    delta = Input.mousePosition - lastpos;
                else
                {
                    for (int i = 0; i < Input.touches.Length; i++)
                    {
                        // Only the touch whose fingerId matches the one stored by the button is
                        // used; if none matches, delta keeps its previous value.
                        if (botonRotarCamara.IdDedo == Input.touches[i].fingerId)
                        delta = Input.touches[i].deltaPosition;
                    }
                }

            } else {
                delta = new Vector3(0,0,0);
            }

            x = delta.x;
            y = delta.y;

            lastpos = Input.mousePosition;            

            // Stairs override the pause-menu camera mode; with contCamara values other than 0 or 1
            // the previous distance and heights are kept.
            if (Jugabilidad.estaEnEscaleras)
            {
                distanciaCamaraActual = distanciaCamaraEnEscalera;
                alturaCamara = alturaCamaraNormal;
                alturaLookAt = alturaLookAtNormal;

            } else {

                if (menuPausa.contCamara == 0)
                {               
                    if (Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == true)
                    {
                        distanciaCamaraActual = distanciaCamaraAccion;

                        alturaCamara = alturaCamaraAccion;
                        alturaLookAt = alturaLookAtAccion;
                    } 
                    else 
                    {
                        distanciaCamaraActual = distanciaCamaraNormal;                    

                        alturaCamara = alturaCamaraNormal;
                        alturaLookAt = alturaLookAtNormal;
                    }       

                } else if (menuPausa.contCamara == 1) {

                    if(Jugabilidad.animPersonaje.GetBool ("MovimientoEnAccion") == false)
                    {
                        distanciaCamaraActual = distanciaCamaraAlejada;
                        alturaCamara = alturaCamaraAlejada;
                        alturaLookAt = alturaLookAtAlejada;
                    } else {
                        distanciaCamaraActual = distanciaCamaraAccion;
                        alturaCamara = alturaCamaraAccion;
                        alturaLookAt = alturaLookAtNormal;
                    }
                }
            }

            offsetPersonaje = personaje.position + new Vector3(0, alturaCamara, 0);
            // The probe point sits as far back as the final camera will, distanciaCamPos +
            // distanciaCamaraActual behind the centre (1 + 0.6 = 1.6 with the normal defaults), so
            // the linecast covers the camera's whole path.
            posicionPuntoRayo.position = offsetPersonaje - CamPos.forward * distanciaCamPos - CamPos.forward * distanciaCamaraActual + CamPos.right * SmoothDesplazamientoCamara;

            // Turning the probe to face the centre makes its forward point from the probe toward
            // the character, which the wall correction relies on.
            rotacionPuntoRayo = Quaternion.LookRotation(offsetPersonaje - posicionPuntoRayo.position);
            posicionPuntoRayo.rotation = rotacionPuntoRayo;

            // Direction from the pivot as it was last frame to the new centre; the trailing
            // placement below reuses it.
            lookDir = offsetPersonaje - CamPos.position;
            lookDir.Normalize();            

            Debug.DrawLine(offsetPersonaje, CamPos.position, Color.green);
            Debug.DrawLine(offsetPersonaje, posicionPuntoRayo.position, Color.red);

            // Only colliders on layers included in ignoreCapa can stop the line; a hit keeps
            // golpeConMuro for the wall placement.
            if (Physics.Linecast (offsetPersonaje, posicionPuntoRayo.position, out golpeConMuro, (int) ignoreCapa)) 
                tocaPared = true;
            else
                tocaPared = false;

            float smooth = 0;
            lookDir.y = Mathf.Clamp(lookDir.y, limiteMinimoCamara, limiteMaximoCamara);
            smooth = lookDir.y;

            // ClampAngle limits the pivot pitch to the configured range; for example, a pitch of
            // 300 becomes -60 and stays 300, but 200 lies outside both ends and snaps to 60.
            CamPos.transform.eulerAngles = new Vector3(ClampAngle(CamPos.transform.eulerAngles.x, limiteMinimoCamara, limiteMaximoCamara), CamPos.transform.eulerAngles.y, CamPos.transform.eulerAngles.z);
            this.transform.eulerAngles = new Vector3(ClampAngle(this.transform.eulerAngles.x, -limiteMinimoCamara, limiteMaximoCamara), this.transform.eulerAngles.y, this.transform.eulerAngles.z);

            if (Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion") == false)
            {
                // Manual orbit: the pivot is first set straight back from the centre along its own
                // forward, then rotated around the centre by the smoothed drag, yaw about world up
                // and, with two axes, pitch about its own right.
                if (botonRotarCamara.rotandoCamara == true)
                {
                    suavidadAcercamiento = suavidadAcercamientoNormal;

                    CamPos.position = offsetPersonaje - CamPos.forward * distanciaCamPos;

                    if (camara2Ejes == true)
                    {
                        xSmooth = Mathf.SmoothDamp(xSmooth, x, ref xVelocity, suavidadRotarCamaraManual);
                        if(invertirEje == false)
                            ySmooth = Mathf.SmoothDamp(ySmooth, y, ref yVelocity, suavidadRotarCamaraManual);
                        else
                            ySmooth = Mathf.SmoothDamp(ySmooth, -y, ref yVelocity, suavidadRotarCamaraManual);

                        CamPos.RotateAround(offsetPersonaje, Vector3.up, xSmooth * velocidadRotacionManual);
                        CamPos.RotateAround(offsetPersonaje, CamPos.right, ySmooth * velocidadRotacionManual);
                    } else {
                        xSmooth = Mathf.SmoothDamp(xSmooth, x, ref xVelocity, suavidadRotarCamaraManual);

                        CamPos.RotateAround(offsetPersonaje, Vector3.up, xSmooth * velocidadRotacionManual);
                    }      

                } else {

                    // Without manual rotation the pivot trails the character: it stays
                    // distanciaCamPos from the centre along the previous bearing, so it follows as
                    // the character moves away.
                    suavidadAcercamiento = suavidadAcercamientoNormal;

                    CamPos.position = offsetPersonaje - new Vector3(lookDir.x, smooth, lookDir.z) * distanciaCamPos;                                                 
                }
            }
            else
            {
                suavidadAcercamiento = suavidadAcercamientoNormal;

                // While in action the pivot pitch is forced to -10 degrees and only horizontal
                // drag turns it.
                int angleCamPosX = -10;
                CamPos.eulerAngles = new Vector3(angleCamPosX, CamPos.eulerAngles.y, CamPos.eulerAngles.z);

                CamPos.position = offsetPersonaje - CamPos.forward * distanciaCamPos;
                xSmooth = Mathf.SmoothDamp(xSmooth, x, ref xVelocity, suavidadRotarCamaraManual);
                CamPos.RotateAround(offsetPersonaje, Vector3.up, xSmooth * velocidadRotacionManual);
            }

            // Re-aims the pivot at the centre after every placement, so its forward and right are
            // valid for the camera offset below.
            rotacionCamPos = Quaternion.LookRotation(offsetPersonaje - CamPos.position);            
            CamPos.rotation = rotacionCamPos;

            if (tocaPared == true)
            {
                // With distanciaRectificadoMuro2 at -0.1, this moves the camera 0.1 units from the
                // hit point toward the character, because the probe forward points at the centre.
                posicionCamara = golpeConMuro.point - posicionPuntoRayo.forward * distanciaRectificadoMuro2;
                desplazamientoCamaraActual = desplazamientoCamaraNormal;
            }
            else
            {
                if (Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion") == true)
                {
                    desplazamientoCamaraActual = desplazamientoCamaraAccion;
                    desplazamientoLookAtActual = desplazamientoCamaraAccion;
                }
                else
                {                
                    desplazamientoCamaraActual = desplazamientoCamaraNormal;
                    desplazamientoLookAtActual = desplazamientoCamaraNormal;
                }

                // Back along the pivot forward and out to its right, giving the over-the-shoulder
                // offset; for example, 0.6 back and 0.3 right with the normal defaults.
                posicionCamara = CamPos.position - CamPos.forward * distanciaCamaraActual + CamPos.right * desplazamientoCamaraActual;
            }

            // Position is eased with suavidadAcercamiento as the smooth time, while the rotation
            // below is set directly each frame.
            this.transform.position = Vector3.SmoothDamp(this.transform.position, posicionCamara, ref velocityCamSmooth, suavidadAcercamiento);  

            // Aims at the centre raised by alturaLookAt and shifted right by the look-at offset,
            // so the character sits off the screen centre.
            rotacionCamara = Quaternion.LookRotation((offsetPersonaje + CamPos.up * alturaLookAt + CamPos.right * desplazamientoLookAtActual) - this.transform.position);

            this.transform.rotation = rotacionCamara;
        }

            
        //Movimiento de la cámara cuando el personaje se queda andar o correr sobre el misma lugar durante un tiempo
        SmoothDesplazamientoLookAt = Mathf.SmoothDamp(SmoothDesplazamientoLookAt, desplazamientoLookAtActual, ref xSmoothDesplazamientoLookAt, 0.3f);

        if (Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion") == true)
        {
                // Moves the normal offset 1% (lerpCambioCam) of the way toward 0.3 each frame;
                // from 0 it becomes 0.003 on the next frame.
                desplazamientoCamaraNormal = Mathf.Lerp(desplazamientoCamaraNormal, 0.3f, lerpCambioCam);

                // Drag is blended into the animator float with a 5 s damp time
                // (agilidadRotarSobreSiMismo) while dragging and 0.7 s when the drag stops.
                if (delta.x != 0)
                    Jugabilidad.animPersonaje.SetFloat("GirarseSobreSiMismo", delta.x, agilidadRotarSobreSiMismo, Time.deltaTime);
                else
                    Jugabilidad.animPersonaje.SetFloat("GirarseSobreSiMismo", delta.x, 0.7f, Time.deltaTime);
            
        } else {

                // The rate toward 0 scales with the animator's "Direction" value, so with
                // Direction at 0 the offset does not change.
                desplazamientoCamaraNormal = Mathf.Lerp(desplazamientoCamaraNormal, 0, Jugabilidad.animPersonaje.GetFloat("Direction") * lerpCambioCam);
                desplazamientoLookAtActual = SmoothDesplazamientoLookAt;
        }
    }

    /// <summary>
    /// Values below 90 or above 270 are moved into -180..180 before clamping, so ranges that cross
    /// 0 work: 350 with -60..60 becomes -10 and comes back as 350. Angles from 90 to 270 are
    /// clamped as they are, so 200 becomes 60.
    /// </summary>
    public float ClampAngle(float angle, float min, float max)
    {
        if (angle < 90 || angle > 270)
        {       // if angle in the critic region...
            if (angle > 180) angle -= 360;  // convert all angles to -180..+180
            if (max > 180) max -= 360;
            if (min > 180) min -= 360;
        }
        angle = Mathf.Clamp(angle, min, max);
        // Gives the result back in Unity's 0..360 form; for example, -60 becomes 300.
        if (angle < 0) angle += 360;  // if angle negative, convert to 0..360
        return angle;
    }
}
