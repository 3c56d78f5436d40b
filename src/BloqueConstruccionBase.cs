/*
 * A placed block takes a numeric identifier from its instance ID and appends it to its name when
 * General.estaCreandoElemento is true. It also writes its transform and its link to the block
 * beneath into PlayerPrefs under keys built from that name whenever menuPausa.guardarPartida is
 * raised. Update decides between the full write in GuardarDatosElementos and a shorter refresh of
 * the changeable fields. General collects each saved name through arrayIndentificadores and
 * GuardarIdentificadores.
 */
using System;
using UnityEngine;

[Serializable]
public class BloqueConstruccionBase : MonoBehaviour {
    public bool tieneBloquePlanta;
    public int identificador;
    public int tamanoIdentificador;
    public bool primeraVezGuardar = true;
    public GameObject bloqueConstruccionBase;
    public string nombreBasePlanta;
    public int haDestruidoElemento;
    public virtual void Awake () {
        identificador = GetInstanceID();
        // Counts the characters of the ID's decimal text, sign included: an ID of -12345 gives 6,
        // which is saved under "tamano" plus the key.
        string preConversion = ""+identificador;
        tamanoIdentificador = preConversion.Length;
    }
    public virtual void Start () {
        bool a = true;
        if (General.estaCreandoElemento == a) {
            // Stripping "(Clone)" before appending the ID makes names, and so every PlayerPrefs
            // key built from them, differ between instances: "Bloque(Clone)" with ID -4820 becomes
            // "Bloque-4820".
            name = name.Replace ("(Clone)", String.Empty);
            name = name + identificador;
        }
    }
    public virtual void GuardarDatosElementos (string indentificador) {
        // Writes into the next free slot of the shared array, whose counter is advanced only after
        // all keys are written; the array needs room for that slot.
        General.arrayIndentificadores[General.contadorIndentificadores] = indentificador;
        PlayerPrefs.SetInt ("tamano"+indentificador, tamanoIdentificador);
        PlayerPrefs.SetInt ("HaGuardadoBloqueConstruccionBase"+indentificador, 1);
        PlayerPrefs.SetFloat ("positionx"+indentificador, transform.position.x);
        PlayerPrefs.SetFloat ("positiony"+indentificador, transform.position.y);
        PlayerPrefs.SetFloat ("positionz"+indentificador, transform.position.z);
        PlayerPrefs.SetFloat ("rotationx"+indentificador, transform.eulerAngles.x);
        PlayerPrefs.SetFloat ("rotationy"+indentificador, transform.eulerAngles.y);
        PlayerPrefs.SetFloat ("rotationz"+indentificador, transform.eulerAngles.z);
        PlayerPrefs.SetString ("tieneBloquePlanta"+indentificador, ""+tieneBloquePlanta);
        PlayerPrefs.SetInt ("haDestruidoElemento"+name,haDestruidoElemento);
        // With no linked block, only the "Vacio" marker is written and any earlier
        // nombreElementoCompleto value stays as it was.
        if(bloqueConstruccionBase != null){
            PlayerPrefs.SetString ("nombreElementoDebajo"+name, ""+bloqueConstruccionBase.name);
            PlayerPrefs.SetString ("nombreElementoCompleto"+name, ""+nombreBasePlanta);
        }
        else
            PlayerPrefs.SetString ("nombreElementoDebajo"+name, "Vacio");
        
        General.contadorIndentificadores++;
    }
    /// <summary>
    /// Knocked down in the demolition mode, once nothing stands on it.
    /// </summary>
    public virtual void DestruirElementoConstruccionBase () {
        General.RetirarElementoDestruido (gameObject);
    }
    public virtual void Update () {
        // A block without a saved flag gets a full save; an already saved one only refreshes the
        // fields that can change. primeraVezGuardar limits this to one write per request.
        if(menuPausa.guardarPartida && primeraVezGuardar && PlayerPrefs.GetInt("HaGuardadoBloqueConstruccionBase"+name) == 0){
            GuardarDatosElementos(name);
            General.GuardarIdentificadores();
            primeraVezGuardar = false;
        } else if (menuPausa.guardarPartida && primeraVezGuardar && PlayerPrefs.GetInt("HaGuardadoBloqueConstruccionBase"+name) == 1){
            PlayerPrefs.SetString ("tieneBloquePlanta"+name, ""+tieneBloquePlanta);
            PlayerPrefs.SetInt("haDestruidoElemento"+name,haDestruidoElemento);
            if(bloqueConstruccionBase != null){
                PlayerPrefs.SetString ("nombreElementoDebajo"+name, ""+bloqueConstruccionBase.name);
                PlayerPrefs.SetString ("nombreElementoCompleto"+name, ""+nombreBasePlanta);
            }
            else
                PlayerPrefs.SetString ("nombreElementoDebajo"+name, "Vacio");      
            primeraVezGuardar = false;
        } else if (!menuPausa.guardarPartida)
            primeraVezGuardar = true;
    }
}
