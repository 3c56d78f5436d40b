/*
 * Spawns the player character when the scene loads, at a saved or scene-set pose. Awake checks
 * PlayerPrefs for a saved game; if there is one, it first moves the spawn transform to the stored
 * position and Euler angles. In both cases it then reads the stored character index and
 * instantiates that character at the spawn transform. Start finds shared interface objects by name
 * for other scripts to use and resets sincronizarEquipo's counter.
 */
using UnityEngine;

public class ScriptCarga : MonoBehaviour {


    public int personajeSeleccinado;
    /// <summary>
    /// Becomes 1 once a character is spawned; any other index leaves it at its previous value.
    /// </summary>
    public int instanciateIsTrue;
    public Transform posicionPersonaje;
    public Vector3 rotacionPersonaje = new Vector3(0, 0, 0);
    public GameObject dikemba;

    public static GameObject cortina;
    public static GameObject canvasInterfazPersonaje;
    public static GameObject sonidoAmbiente;

    public int juegoIniciado;
    public int cargarPartida;

    public void InstaciarPersonaje()
    {

        // Only index 0 has a case, so any other stored index spawns nothing.
        switch (personajeSeleccinado)
        {
            case 0:

                Instantiate(dikemba, posicionPersonaje.position, posicionPersonaje.rotation);

                instanciateIsTrue = 1;
                
                break;


        }

         // Written even when nothing was spawned.
         PlayerPrefs.SetInt("instanciateIsTrue", instanciateIsTrue);

    }

   


    public void Awake()
    {



       
            // A missing key reads 0, so a fresh install takes the else branch and spawns at the
            // transform placed in the scene.
            if (PlayerPrefs.GetInt("HaGuardoPartida") == 1)
            {

                //cargar posicion personaje

                Vector3 posicion = posicionPersonaje.transform.position;
                // Each axis is assigned separately, reading the position back between steps;
                // missing keys read 0.
                posicion.x = PlayerPrefs.GetFloat("posicionXPersonaje");
                posicionPersonaje.transform.position = posicion;
                posicion = posicionPersonaje.transform.position;
                posicion.y = PlayerPrefs.GetFloat("posicionYPersonaje");
                posicionPersonaje.transform.position = posicion;
                posicion = posicionPersonaje.transform.position;
                posicion.z = PlayerPrefs.GetFloat("posicionZPersonaje");
                posicionPersonaje.transform.position = posicion;

                Vector3 rotacion = posicionPersonaje.transform.eulerAngles;
                rotacion.x = PlayerPrefs.GetFloat("rotacionXPersonaje");
                posicionPersonaje.transform.eulerAngles = rotacion;
                rotacion = posicionPersonaje.transform.eulerAngles;
                rotacion.y = PlayerPrefs.GetFloat("rotacionYPersonaje");
                posicionPersonaje.transform.eulerAngles = rotacion;
                rotacion = posicionPersonaje.transform.eulerAngles;
                rotacion.z = PlayerPrefs.GetFloat("rotacionZPersonaje");
                posicionPersonaje.transform.eulerAngles = rotacion;

                // The index is read after the pose is restored, so the spawn uses the loaded
                // position and rotation.
                personajeSeleccinado = PlayerPrefs.GetInt("indicePersonaje");               
                InstaciarPersonaje();
            }

            else
            {
                personajeSeleccinado = PlayerPrefs.GetInt("indicePersonaje");
                 InstaciarPersonaje();
                    
            }
            
                
            
       
        
    }

  


  
	public void Start () {
        


        // GameObject.Find returns null when no active object has this exact name; these statics
        // are shared by every instance.
        canvasInterfazPersonaje = GameObject.Find("Canvas Interfaz de Personaje");        
        sonidoAmbiente = GameObject.Find("Sonido Ambiente");
        sincronizarEquipo.cont = 0;
              
	}

	public void Update () {
        
	}
}
