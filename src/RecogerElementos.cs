/*
 * Represents a material lying in the world that the player can pick up, and saves its state when a
 * game is saved. In Start it gives itself a unique name by appending its instance id, and that
 * name then keys every PlayerPrefs entry it writes. Touching it with the player's element collider
 * passes it to General's intake. While the pause menu's save flag is raised, Update writes a full
 * record the first time this name is saved and registers the key with General. Later saves only
 * refresh the picked-up flag and the count. The two coroutines fade a particle system and turn a
 * falling body into a trigger.
 */
using UnityEngine;
using System.Collections;

public class RecogerElementos : MonoBehaviour {

    public bool primeraVez = true;
    public ParticleSystem particulaArma;
    public bool desaparecerParticulaArma = false;
    public GameObject elementoRecoger;
    public int identificador;
    /// <summary>
    /// Character count of the id's decimal text, including any minus sign; 48210 gives 5. It is
    /// saved under "tamano" plus the key.
    /// </summary>
    public int tamanoIdentificador;

    public GameObject hijo;
    public int esMadera;
    public bool primeraVezGuardar = true;
    /// <summary>
    /// Set to 1 once taken; it blocks further pickups and is written on every save.
    /// </summary>
    public int haRecogidoElemento;
    public string nombreMeshElementoHijo;
    public string nombreElemento;
    /// <summary>
    /// Units this item carries; a partial pickup lowers it to whatever did not fit.
    /// </summary>
    public int numeroElementosObtenidos;


    public void Start()
    {
        bool estoyEnGeneralScirpt = true;

        desaparecerParticulaArma = false;
        primeraVez = true;
        identificador = GetInstanceID();
        string StringIdentificador = string.Empty + identificador;
        tamanoIdentificador = StringIdentificador.Length;
        if (General.entraPrimeraVezMateriales == estoyEnGeneralScirpt)
        {
            // "Madera(Clone)" with id 48210 becomes "Madera48210"; later saves pass this name to
            // GuardarDatosElementos as the key.
            name = name.Replace("(Clone)", string.Empty);
            name = name + identificador;
        }
       

        nombreMeshElementoHijo = hijo.GetComponent<MeshFilter>().mesh.name;       
 
    }

    /// <summary>
    /// Stores the key at General's current counter slot and then advances the counter, so each call
    /// uses one slot; the counter must be below the array's length or the store throws.
    /// </summary>
    public void GuardarDatosElementos(string indentificador)
    {
        General.arrayIndentificadores[General.contadorIndentificadores] = indentificador;        

        PlayerPrefs.SetInt("tamano"+indentificador, tamanoIdentificador);
        PlayerPrefs.SetInt("esMadera" + indentificador, esMadera);
        PlayerPrefs.SetInt("numeroElementosMaterial" + indentificador, numeroElementosObtenidos);
        PlayerPrefs.SetString("nombreMeshMaterial" + indentificador, nombreMeshElementoHijo);
        PlayerPrefs.SetInt("HaCogidoMaterial" + name, haRecogidoElemento);
        // Marking the record as written sends later saves of this name to the short branch in
        // Update.
        PlayerPrefs.SetInt("MaterialGuardado" + name, 1);
        PlayerPrefs.SetFloat("positionx" + indentificador,transform.position.x );
        PlayerPrefs.SetFloat("positiony" + indentificador, transform.position.y);
        PlayerPrefs.SetFloat("positionz" + indentificador, transform.position.z);
        PlayerPrefs.SetFloat("rotationx" + indentificador, transform.eulerAngles.x);
        PlayerPrefs.SetFloat("rotationy" + indentificador, transform.eulerAngles.y);
        PlayerPrefs.SetFloat("rotationz" + indentificador, transform.eulerAngles.z);

        General.contadorIndentificadores++;
    }

    public IEnumerator CorrutinaDesaparecerParticulas()
    {       
    
        // Lowers alpha by 0.01 each frame until it reads 0; starting from 1 this takes about 100
        // frames.
        while (particulaArma.startColor.a != 0)
        {
            Color color = particulaArma.startColor;
            color.a -= 0.01f;
            particulaArma.startColor = color;
            
           yield return null;
        }       
        
    }

    public IEnumerator EsperarAQueChoque(float TiempoEspera)
    {
        yield return new WaitForSeconds (TiempoEspera);
        // With the body gone and the collider made a trigger, the item stops falling and touches
        // reach OnTriggerEnter as trigger events.
        Destroy(rigidbody);
        collider.isTrigger = true;
    }

	
    /// <summary>
    /// The player's element collider touching the dropped material picks it up through General's
    /// intake, as the bucket does with water (stacks up to 99); what has no room stays on the ground.
    /// Once taken it leaves the world but keeps running, so the next save writes HaCogidoMaterial.
    /// </summary>
    public void OnTriggerEnter(Collider colisionador)
    {
        if (colisionador.gameObject.name != "Collider Elemento" || haRecogidoElemento == 1) return;
        if (!sincronizarEquipo.BolsaLlena() && General.DimeSiSePuedeCogerONo(nombreElemento, numeroElementosObtenidos))
            General.CogerElementoCrafteado(nombreElemento);
        else if (sincronizarEquipo.BolsaLlena() && !General.DimeSiEstaCompletamenteLlenoEquipo(nombreElemento))
        {
            // Only the room left on this item's stacks goes in; what does not fit stays on the ground.
            numeroElementosObtenidos = General.RecogerElementosConEquipoLLeno(nombreElemento, numeroElementosObtenidos);
            // A leftover count keeps the item on the ground, and its lowered count is saved later.
            if (numeroElementosObtenidos > 0) return;
        }
        else return;
        haRecogidoElemento = 1;
        collider.enabled = false;
        // Only the children are hidden; the root stays active, so this component can still save.
        foreach (Transform parte in transform) parte.gameObject.SetActive(false);
    }

	public void Update () {

        

        // primeraVezGuardar limits each item to one write per save request even while
        // guardarPartida stays true over many frames.
        if(menuPausa.guardarPartida == true && primeraVezGuardar== true && PlayerPrefs.GetInt("MaterialGuardado"+name) == 0 )
        {
            // A first save for this name writes the whole record and then General's identifier
            // list.
            GuardarDatosElementos(name);
            General.GuardarIdentificadores();
            primeraVezGuardar = false;
        }

        else if(menuPausa.guardarPartida == true && primeraVezGuardar == true && PlayerPrefs.GetInt("MaterialGuardado" + name) == 1 )
        {
            // Position and rotation were saved already, so only the state that can change after a
            // pickup is refreshed.
            PlayerPrefs.SetInt("HaCogidoMaterial" + name, haRecogidoElemento);
            PlayerPrefs.SetInt("numeroElementosMaterial" + name, numeroElementosObtenidos);
            primeraVezGuardar = false;
        }
        else if(menuPausa.guardarPartida == false) primeraVezGuardar = true;
        
	}
}
