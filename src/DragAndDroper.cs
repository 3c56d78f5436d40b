/*
 * Lets the player drag item icons between equipment slots and chest slots, merge stacks of
 * countable items, send an item to a delete menu, and then update the item in hand and the action
 * buttons. HaTocadoEnObjetoDrag picks mouse or touch input. OnBeginDrag copies the source slot's
 * state into static fields here and in sincronizarEquipo. OnDrag moves the icon. OnDrop, on the
 * target slot, chooses between delete, move into an empty slot and stack merge. OnEndDrag puts the
 * icon back and turns raycasts on again. Moves swap sprites and copy per-slot array entries rather
 * than moving objects, and drag state lives in static fields, so one drag is tracked at a time.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

/// <summary>
/// The same component acts as the dragged source (OnBeginDrag, OnDrag, OnEndDrag) and as the drop
/// target (OnDrop). The two instances share one drag only through the static fields below and the
/// static state of sincronizarEquipo and Baules.
/// </summary>
[Serializable]
public class DragAndDroper : global::UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The slot object being dragged, or null when no drag is recorded. OnEndDrag does nothing
    /// while it is null and sets it back to null once it has reparented the object, so a second
    /// OnEndDrag call has no effect.
    /// </summary>
    [NonSerialized]
    public static GameObject intemDrag;

    /// <summary>
    /// The sprite the source slot showed when the drag began. OnDrop writes it into the target
    /// image and RenderizarArmaDrop reads its name to choose what goes in hand, so it has to stay
    /// unchanged until both have run.
    /// </summary>
    [NonSerialized]
    public static Sprite imagenDrag;

    /// <summary>
    /// The Image of the source slot. OnDrop changes its sprite to finish a move, a delete or a
    /// merge, so after a drop it can show the empty bag sprite instead of imagenDrag.
    /// </summary>
    [NonSerialized]
    public static UnityEngine.UI.Image elementoUIImagen;

    /// <summary>
    /// Frame sprite given to the equipment slot that becomes selected when a selected item is
    /// dropped on a new slot.
    /// </summary>
    [SerializeField]
    public Sprite textutaSlotSeleccionado;

    /// <summary>
    /// Frame sprite given back to the previously selected equipment slot when the selection moves
    /// away or is removed.
    /// </summary>
    [SerializeField]
    public Sprite textutaSlotSinSeleccionado;

    /// <summary>
    /// Position of the slot at drag start. OnEndDrag snaps the object back here whatever the drop
    /// did, because drops change sprites and counts, not object positions.
    /// </summary>
    private Vector3 posicionInicial;

    private Transform padreInicial;

    /// <summary>
    /// Fetched at both ends of the drag. blocksRaycasts is off while dragging so the pointer
    /// reaches the slot under the icon, and that slot then gets OnDrop.
    /// </summary>
    private CanvasGroup canvasGroup;

    private bool noPuedeRaton;

    private bool seleccionado;

    /// <summary>
    /// Image of the drop target, stored by ContieneTextura, ContieneTexturaEliminarElemento and
    /// PuedeCambiarRecolectable. The swap at the end of OnDrop's move branch writes into whichever
    /// image the last of these calls stored.
    /// </summary>
    private UnityEngine.UI.Image imagen;

    /// <summary>
    /// The target's sprite as it was before the drop. After a move into an empty slot it is given
    /// to the source, so the source ends up with the empty bag sprite.
    /// </summary>
    private Sprite imagenInt;

    /// <summary>
    /// Target count plus dragged count in a stack merge, for example 70 + 45 = 115.
    /// </summary>
    private int sumaContRecolectable;

    /// <summary>
    /// Largest count one slot keeps when stacks merge.
    /// </summary>
    private int limiteContRecolectable;

    /// <summary>
    /// True when the last merge on this target went over the cap. It decides whether the source
    /// keeps its sprite or becomes the empty bag.
    /// </summary>
    private bool estaPorEncimaDelLimite;

    /// <summary>
    /// fingerId of the touch that started the drag. Because it is static, every slot follows the
    /// same finger. It keeps its old value on frames where no touch began.
    /// </summary>
    [NonSerialized]
    public static int IdDedo;

    /// <summary>
    /// True when the press came from the mouse with no fingers on screen. OnDrag then follows the
    /// mouse pointer instead of a finger.
    /// </summary>
    [NonSerialized]
    public static bool haTocadoConRaton;

    /// <summary>
    /// Set by OnDrag once the tracked finger is seen, and cleared by OnEndDrag. While it is false,
    /// finger movement does not move the icon.
    /// </summary>
    [NonSerialized]
    public static bool elementoMoviendose;

    public DragAndDroper()
    {
        // The stack cap is 99. The merge branch of OnDrop compares each sum with it using a strict
        // greater-than, so a sum of exactly 99 still merges fully into the target.
        limiteContRecolectable = 99;
    }

    /// <summary>
    /// Chooses the input that drives the next drag, and has to run before OnDrag, which reads
    /// haTocadoConRaton and IdDedo. A mouse press counts only when no touches exist, so a touch
    /// that Unity also reports as a simulated mouse click takes the finger path.
    /// </summary>
    public virtual void HaTocadoEnObjetoDrag()
    {
        // Mouse mode also needs the press to have begun on this very frame. A call on a later
        // frame of the same press falls through to the touch path and turns mouse mode off.
        if (global::UnityEngine.Input.touchCount == 0 && global::UnityEngine.Input.GetMouseButtonDown(0))
        {
            haTocadoConRaton = true;
            return;
        }
        // On the touch path mouse mode is cleared first, so a mouse flag left from an earlier
        // press cannot steer a finger drag.
        haTocadoConRaton = false;
        int num = 0;
        Touch[] array = global::UnityEngine.Input.touches;
        int i;
        // If several fingers began this frame, the loop keeps the fingerId of the last one in the
        // touches array. If none began, IdDedo keeps the finger from an earlier press.
        for (i = array.Length; num < i; num++)
        {
            if (array[num].phase == TouchPhase.Began)
                IdDedo = array[num].fingerId;
        }
    }

    public virtual void OnBeginDrag()
    {
        // While the character's equipment animation is playing, or the delete confirmation
        // waits, no drag starts and none of the snapshot fields are refreshed. OnEndDrag checks
        // the same so the two stay paired.
        if (!Jugabilidad.equipoPersonaje.animation.isPlaying && !MenuEliminarElemento.estaEnMenuEliminarElemento)
        {
            // intemDrag is set before the empty-slot test, so OnEndDrag still runs its reset steps
            // for a drag that started on an empty slot.
            intemDrag = this.gameObject;
            elementoUIImagen = (UnityEngine.UI.Image)this.GetComponent(typeof(UnityEngine.UI.Image));
            // Stops the sincronizarEquipo timer and zeroes timer2 for the whole drag. OnEndDrag
            // and OnDrop's move branch turn activarCronometro back on when no menu is open.
            sincronizarEquipo.activarCronometro = false;
            sincronizarEquipo.timer2 = 0;
            // The test uses the Image's object name, which for a component is its GameObject's
            // name, not the sprite name. When it matches, nothing below runs, so this drag never
            // sets puedeHacerDrop to true and no start position is saved.
            if (!(((global::UnityEngine.Object)elementoUIImagen).name == "Vacio Bolsa"))
            {
                imagenDrag = elementoUIImagen.sprite;
                // Saves the slot's parent in Jugabilidad for OnEndDrag, then moves the object
                // under Jugabilidad.elementoDragAndDroper for the length of the drag.
                Jugabilidad.padreDragAndDroper = this.transform.parent;
                intemDrag.transform.SetParent(Jugabilidad.elementoDragAndDroper.transform);
                // The item type comes from the sprite name through
                // General.DimeQueTipoElementoEres. The branches here and in OnDrop compare it with
                // Arma, Recolectable, ConstruccionO, ConstruccionC and Consumible.
                sincronizarEquipo.tipoElementoDrag = General.DimeQueTipoElementoEres(((global::UnityEngine.Object)elementoUIImagen.sprite).name);
                sincronizarEquipo.tagElementoDrag = this.tag;
                // Lets OnDrop act. A completed move or merge and OnEndDrag each clear it, so at
                // most one move or merge is carried out per drag.
                sincronizarEquipo.puedeHacerDrop = true;
                if (sincronizarEquipo.tagElementoDrag == "Equipo")
                {
                    // Both the selection state and the index come from the object name. The index
                    // selects the matching entry in every per-slot equipment array read below.
                    sincronizarEquipo.objetoSeleccionado = this.DimeSiEstaSeleccionado();
                    sincronizarEquipo.posicionArrayElementoDrag = this.DamePosicionDropEquipo();
                    // nombreAlmacenDrag is captured for every type, but OnDrop writes it back only
                    // when the type is ConstruccionO.
                    sincronizarEquipo.nombreAlmacenDrag = sincronizarEquipo.nombreAlmacen[sincronizarEquipo.posicionArrayElementoDrag];
                    if (sincronizarEquipo.tipoElementoDrag == "Arma")
                    {
                        // Weapon durability is copied before the source bar is hidden. OnDrop can
                        // then give this copy to the target even after it has zeroed the source
                        // entry.
                        sincronizarEquipo.vidaElementoDrag = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.posicionArrayElementoDrag];
                        ((global::UnityEngine.Component)sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    }
                    else if (sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionO" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
                        sincronizarEquipo.contadorColectableDrag = sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag];
                }
                else if (sincronizarEquipo.tagElementoDrag == "Baul")
                {
                    // Chest slots take their index from the name after 12 characters instead of
                    // 14, and read the Baules arrays instead of sincronizarEquipo's. No selection
                    // state is recorded for a chest slot.
                    sincronizarEquipo.posicionArrayElementoDrag = this.DamePosicionDropBaul();
                    sincronizarEquipo.nombreAlmacenDrag = Baules.nombreAlmacenBaules[sincronizarEquipo.posicionArrayElementoDrag];
                    if (sincronizarEquipo.tipoElementoDrag == "Arma")
                    {
                        sincronizarEquipo.vidaElementoDrag = Baules.vidaElementosBaules[sincronizarEquipo.posicionArrayElementoDrag];
                        ((global::UnityEngine.Component)Baules.vidaMenuArmasBaules[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                        MonoBehaviour.print((object)RuntimeServices.op_Addition("sincronizarEquipo.vidaElementoDrag(Baul)=", (object)sincronizarEquipo.vidaElementoDrag));
                    }
                    else if (sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionO" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
                        sincronizarEquipo.contadorColectableDrag = Baules.contadoresObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag];
                }
                // The start position and the raycast change are set only when a real item was
                // snapshotted.
                posicionInicial = this.transform.position;
                padreInicial = this.transform.parent;
                canvasGroup = (CanvasGroup)this.GetComponent(typeof(CanvasGroup));
                // With raycasts off, the drop event goes to the slot under the pointer and not to
                // this moving icon.
                canvasGroup.blocksRaycasts = false;
            }
        }
    }

    /// <summary>
    /// Undoes the drag setup after any drop result. OnDrop needs puedeHacerDrop and the snapshots,
    /// and this method clears puedeHacerDrop, so OnDrop has to run first. Nothing happens while the
    /// equipment animation plays or when no drag is recorded.
    /// </summary>
    public virtual void OnEndDrag()
    {
        if (!Jugabilidad.equipoPersonaje.animation.isPlaying && intemDrag != null)
        {
            elementoMoviendose = false;
            // Puts the object under Jugabilidad.padreDragAndDroper, which OnBeginDrag sets only
            // for non-empty slots, then clears intemDrag.
            intemDrag.transform.SetParent(((global::UnityEngine.Component)Jugabilidad.padreDragAndDroper).transform);
            intemDrag = null;
            canvasGroup = (CanvasGroup)this.GetComponent(typeof(CanvasGroup));
            canvasGroup.blocksRaycasts = true;
            sincronizarEquipo.puedeHacerDrop = false;
            // The timer resumes only when neither the chest menu nor the general menu is open.
            // This is the same condition OnDrop's move branch uses.
            if (!Baules.estamosEnMenuBaules && !General.estaEnMenu)
                sincronizarEquipo.activarCronometro = true;
            if (sincronizarEquipo.tagElementoDrag == "Equipo")
            {
                // The source's durability bar, hidden at drag start, is shown again at the source
                // index unless the source image now shows the sprite named Arma Principal. After a
                // move the source shows the target's old sprite, so this test reads the source's
                // current sprite and not imagenDrag.
                if (sincronizarEquipo.tipoElementoDrag == "Arma" && !(((global::UnityEngine.Object)elementoUIImagen.sprite).name == "Arma Principal"))
                    ((global::UnityEngine.Component)sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(true);
            }
            else if (sincronizarEquipo.tagElementoDrag == "Baul" && sincronizarEquipo.tipoElementoDrag == "Arma")
                ((global::UnityEngine.Component)Baules.vidaMenuArmasBaules[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(true);
            // Snapping back fits every outcome, because the drop already put the right sprite on
            // each slot.
            this.transform.position = posicionInicial;
        }
    }

    /// <summary>
    /// Moves the dragged icon on each call. With mouse input it follows Input.mousePosition. With
    /// touch input it first waits until the finger in IdDedo appears in Input.touches, then follows
    /// that finger's position.
    /// </summary>
    public virtual void OnDrag()
    {
        if (haTocadoConRaton)
            this.transform.position = global::UnityEngine.Input.mousePosition;
        else if (System.Array.Exists(global::UnityEngine.Input.touches, t => t.fingerId == IdDedo))
        {
            // The tracked finger is on screen, so the position updates below stay on until
            // OnEndDrag clears the flag.
            haTocadoConRaton = false;
            elementoMoviendose = true;
        }
        // elementoMoviendose is only set on the touch path, so a mouse drag normally stops here
        // after the mouse update.
        if (!elementoMoviendose)
            return;
        int num = 0;
        Touch[] array = global::UnityEngine.Input.touches;
        int i;
        // Only the touch whose fingerId equals IdDedo moves the icon, and other fingers are
        // ignored. If that finger has lifted, there is no match and the icon stays where it was.
        for (i = array.Length; num < i; num++)
        {
            if (IdDedo == array[num].fingerId)
                this.transform.position = array[num].position;
        }
    }

    /// <summary>
    /// Test for the move branch: returns true when the target image shows a sprite named Vacio
    /// Bolsa. It also stores the target image and its current sprite, which the move branch swaps
    /// in afterwards, so it has to run before that swap.
    /// </summary>
    public virtual bool ContieneTextura()
    {
        bool result = default(bool);
        imagen = (UnityEngine.UI.Image)this.GetComponent(typeof(UnityEngine.UI.Image));
        imagenInt = imagen.sprite;
        // Compared by sprite name, so any sprite named Vacio Bolsa counts as an empty slot.
        result = !(((global::UnityEngine.Object)imagen.sprite).name == "Vacio Bolsa") ? false : true;
        return result;
    }

    /// <summary>
    /// Test for the delete branch: returns true when the target shows the sprite named Boton
    /// Eliminar Elemento. On every call it also copies imagenDrag into
    /// sincronizarEquipo.imagenAnteriorAEliminar, even when the target is not the delete button.
    /// </summary>
    public virtual bool ContieneTexturaEliminarElemento()
    {
        bool result = default(bool);
        imagen = (UnityEngine.UI.Image)this.GetComponent(typeof(UnityEngine.UI.Image));
        // This copy is made before OnDrop blanks the source image, so the dragged sprite is still
        // kept after the source shows the empty bag.
        sincronizarEquipo.imagenAnteriorAEliminar = imagenDrag;
        MonoBehaviour.print((object)((global::UnityEngine.Object)imagen.sprite).name);
        result = !(((global::UnityEngine.Object)imagen.sprite).name == "Boton Eliminar Elemento") ? false : true;
        return result;
    }

    /// <summary>
    /// Test for the merge branch: returns true only for Recolectable, ConstruccionC and Consumible,
    /// not for Arma or ConstruccionO, and only when the target's sprite name equals the source's
    /// sprite name. Like the other tests, it refreshes imagen and imagenInt.
    /// </summary>
    public virtual bool PuedeCambiarRecolectable()
    {
        bool result = default(bool);
        imagen = (UnityEngine.UI.Image)this.GetComponent(typeof(UnityEngine.UI.Image));
        imagenInt = imagen.sprite;
        // Example: a Consumible dropped on a slot whose sprite has the same name gives true. The
        // same item dropped on an empty slot gives false, because the names differ.
        result = !(sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible") ? false : (((global::UnityEngine.Object)imagen.sprite).name == ((global::UnityEngine.Object)elementoUIImagen.sprite).name ? true : false);
        return result;
    }

    /// <summary>
    /// Updates the item in hand and the A, B and C action buttons from the dragged sprite. It acts
    /// only when this equipment slot's frame is Slot Seleccionado and the source image shows the
    /// empty bag. OnDrop leaves exactly that state after moving a selected item into an empty slot.
    /// </summary>
    public virtual void RenderizarArmaDrop()
    {
        string text = ((global::UnityEngine.Object)this.gameObject).name;
        // Same index parse as DamePosicionDropEquipo. A name shorter than 14 characters makes
        // Substring throw.
        text = text.Substring(14);
        if (((global::UnityEngine.Object)sincronizarEquipo.slotEquipo[UnityBuiltins.parseInt(text)].sprite).name == "Slot Seleccionado" && ((global::UnityEngine.Object)elementoUIImagen.sprite).name == "Vacio Bolsa")
        {
            MonoBehaviour.print((object)"que pasa oetiiii");
            if (sincronizarEquipo.tipoElementoDrag == "Arma" && !(((global::UnityEngine.Object)imagenDrag).name == "Arma Principal") && !(((global::UnityEngine.Object)imagenDrag).name == "Vacio Bolsa"))
            {
                MonoBehaviour.print((object)"Es un arma empepinaaaaaa");
                // Leaves both construction camera modes, hides the construction element and the
                // slope collider, and resets the element's material and collision flags. The
                // weapon, countable and empty-hand branches all do this same reset.
                General.estaEnCamaraConstruccionO = false;
                General.estaEnCamaraConstruccionC = false;
                Jugabilidad.elementoConstruccion.SetActive(false);
                Jugabilidad.colliderPendienteO.SetActive(false);
                Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
                General.chocaConOtroObjeto = false;
                General.estaEnPendiente = false;
                ((global::UnityEngine.Component)sincronizarEquipo.barraDuracionArmaEstatica).gameObject.SetActive(true);
                sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = imagenDrag;
                ((global::UnityEngine.Component)sincronizarEquipo.numeroElementosEstatico).gameObject.SetActive(false);
                // Renders by sprite name, so the held weapon shown is whatever renderizarArma maps
                // to that name.
                sincronizarEquipo.renderizarArma(((global::UnityEngine.Object)imagenDrag).name);
                // The buttons get new sprites only when the player is not inside a construction
                // element's collider. Inside one, they are left as they are.
                if (!General.estaDentroAlgunColiiderElementoConstruccionO)
                {
                    // Sets the button's resting image, then its highlighted, pressed and disabled
                    // sprites. SpriteState is a struct, so each change is made on a copy and
                    // assigned back. Assigning a field through the property directly would not
                    // compile.
                    Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
                    Sprite sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState = Jugabilidad.botonA.spriteState;
                    spriteState.highlightedSprite = sprite;
                    Jugabilidad.botonA.spriteState = spriteState;
                    Sprite sprite2 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
                    UnityEngine.UI.SpriteState spriteState2 = Jugabilidad.botonA.spriteState;
                    spriteState2.pressedSprite = sprite2;
                    Jugabilidad.botonA.spriteState = spriteState2;
                    Sprite sprite3 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState3 = Jugabilidad.botonA.spriteState;
                    spriteState3.disabledSprite = sprite3;
                    Jugabilidad.botonA.spriteState = spriteState3;
                    // In every branch of this method, B gets the jump sprites and is left
                    // interactable.
                    Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                    Sprite sprite4 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState4 = Jugabilidad.botonB.spriteState;
                    spriteState4.highlightedSprite = sprite4;
                    Jugabilidad.botonB.spriteState = spriteState4;
                    Sprite sprite5 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                    UnityEngine.UI.SpriteState spriteState5 = Jugabilidad.botonB.spriteState;
                    spriteState5.pressedSprite = sprite5;
                    Jugabilidad.botonB.spriteState = spriteState5;
                    Sprite sprite6 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState6 = Jugabilidad.botonB.spriteState;
                    spriteState6.disabledSprite = sprite6;
                    Jugabilidad.botonB.spriteState = spriteState6;
                    Jugabilidad.botonB.interactable = true;
                    Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                    Sprite sprite7 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState7 = Jugabilidad.botonC.spriteState;
                    spriteState7.highlightedSprite = sprite7;
                    Jugabilidad.botonC.spriteState = spriteState7;
                    Sprite sprite8 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
                    UnityEngine.UI.SpriteState spriteState8 = Jugabilidad.botonC.spriteState;
                    spriteState8.pressedSprite = sprite8;
                    Jugabilidad.botonC.spriteState = spriteState8;
                    Sprite sprite9 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState9 = Jugabilidad.botonC.spriteState;
                    spriteState9.disabledSprite = sprite9;
                    Jugabilidad.botonC.spriteState = spriteState9;
                    // With a weapon in hand, C shows the hit sprites and is enabled.
                    Jugabilidad.botonC.interactable = true;
                }
            }
            else if ((sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible") && !(((global::UnityEngine.Object)imagenDrag).name == "Arma Principal") && !(((global::UnityEngine.Object)imagenDrag).name == "Vacio Bolsa"))
            {
                // Countable items are not held, so the hand is rendered empty while the icon and
                // count go into the fixed display.
                sincronizarEquipo.renderizarArma("Vacio Bolsa");
                General.estaEnCamaraConstruccionO = false;
                General.estaEnCamaraConstruccionC = false;
                Jugabilidad.elementoConstruccion.SetActive(false);
                Jugabilidad.colliderPendienteO.SetActive(false);
                Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
                General.chocaConOtroObjeto = false;
                General.estaEnPendiente = false;
                ((global::UnityEngine.Component)sincronizarEquipo.barraDuracionArmaEstatica).gameObject.SetActive(false);
                sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = imagenDrag;
                ((global::UnityEngine.Component)sincronizarEquipo.numeroElementosEstatico).gameObject.SetActive(true);
                // The count shown is the one at armaSeleccionado. After OnDrop has moved a
                // selected item, that index is the target slot.
                sincronizarEquipo.numeroElementosEstatico.text = RuntimeServices.op_Addition(string.Empty, (object)sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.armaSeleccionado]);
                if (sincronizarEquipo.tipoElementoDrag == "ConstruccionC")
                {
                    if (!General.estaDentroAlgunColiiderElementoConstruccionO)
                    {
                        // ConstruccionC: A shows the construction sprites and B the jump sprites.
                        Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
                        Sprite sprite10 = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
                        UnityEngine.UI.SpriteState spriteState10 = Jugabilidad.botonA.spriteState;
                        spriteState10.highlightedSprite = sprite10;
                        Jugabilidad.botonA.spriteState = spriteState10;
                        Sprite sprite11 = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
                        UnityEngine.UI.SpriteState spriteState11 = Jugabilidad.botonA.spriteState;
                        spriteState11.pressedSprite = sprite11;
                        Jugabilidad.botonA.spriteState = spriteState11;
                        Sprite sprite12 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                        UnityEngine.UI.SpriteState spriteState12 = Jugabilidad.botonA.spriteState;
                        spriteState12.disabledSprite = sprite12;
                        Jugabilidad.botonA.spriteState = spriteState12;
                        Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                        Sprite sprite13 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                        UnityEngine.UI.SpriteState spriteState13 = Jugabilidad.botonB.spriteState;
                        spriteState13.highlightedSprite = sprite13;
                        Jugabilidad.botonB.spriteState = spriteState13;
                        Sprite sprite14 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                        UnityEngine.UI.SpriteState spriteState14 = Jugabilidad.botonB.spriteState;
                        spriteState14.pressedSprite = sprite14;
                        Jugabilidad.botonB.spriteState = spriteState14;
                        Sprite sprite15 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                        UnityEngine.UI.SpriteState spriteState15 = Jugabilidad.botonB.spriteState;
                        spriteState15.disabledSprite = sprite15;
                        Jugabilidad.botonB.spriteState = spriteState15;
                        Jugabilidad.botonB.interactable = true;
                        Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
                        Sprite sprite16 = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
                        UnityEngine.UI.SpriteState spriteState16 = Jugabilidad.botonC.spriteState;
                        spriteState16.highlightedSprite = sprite16;
                        Jugabilidad.botonC.spriteState = spriteState16;
                        Sprite sprite17 = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
                        UnityEngine.UI.SpriteState spriteState17 = Jugabilidad.botonC.spriteState;
                        spriteState17.pressedSprite = sprite17;
                        Jugabilidad.botonC.spriteState = spriteState17;
                        Sprite sprite18 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                        UnityEngine.UI.SpriteState spriteState18 = Jugabilidad.botonC.spriteState;
                        spriteState18.disabledSprite = sprite18;
                        Jugabilidad.botonC.spriteState = spriteState18;
                        // C shows the place sprites but starts disabled.
                        Jugabilidad.botonC.interactable = false;
                    }
                }
                else if (sincronizarEquipo.tipoElementoDrag == "Recolectable")
                {
                    if (General.estaEnCamaraConstruccionO || General.estaEnCamaraConstruccionC)
                    {
                        sincronizarEquipo.timer2 = 0;
                        sincronizarEquipo.activarCronometro = true;
                    }
                    General.estaEnCamaraConstruccionO = false;
                    General.estaEnCamaraConstruccionC = false;
                    if (!General.estaDentroAlgunColiiderElementoConstruccionO)
                    {
                        // Recolectable: A shows the camera sprites and C the hit sprites, but C is
                        // disabled while this type is in hand.
                        Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
                        Sprite sprite19 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
                        UnityEngine.UI.SpriteState spriteState19 = Jugabilidad.botonA.spriteState;
                        spriteState19.highlightedSprite = sprite19;
                        Jugabilidad.botonA.spriteState = spriteState19;
                        Sprite sprite20 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
                        UnityEngine.UI.SpriteState spriteState20 = Jugabilidad.botonA.spriteState;
                        spriteState20.pressedSprite = sprite20;
                        Jugabilidad.botonA.spriteState = spriteState20;
                        Sprite sprite21 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                        UnityEngine.UI.SpriteState spriteState21 = Jugabilidad.botonA.spriteState;
                        spriteState21.disabledSprite = sprite21;
                        Jugabilidad.botonA.spriteState = spriteState21;
                        Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                        Sprite sprite22 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                        UnityEngine.UI.SpriteState spriteState22 = Jugabilidad.botonB.spriteState;
                        spriteState22.highlightedSprite = sprite22;
                        Jugabilidad.botonB.spriteState = spriteState22;
                        Sprite sprite23 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                        UnityEngine.UI.SpriteState spriteState23 = Jugabilidad.botonB.spriteState;
                        spriteState23.pressedSprite = sprite23;
                        Jugabilidad.botonB.spriteState = spriteState23;
                        Sprite sprite24 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                        UnityEngine.UI.SpriteState spriteState24 = Jugabilidad.botonB.spriteState;
                        spriteState24.disabledSprite = sprite24;
                        Jugabilidad.botonB.spriteState = spriteState24;
                        Jugabilidad.botonB.interactable = true;
                        Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                        Sprite sprite25 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                        UnityEngine.UI.SpriteState spriteState25 = Jugabilidad.botonC.spriteState;
                        spriteState25.highlightedSprite = sprite25;
                        Jugabilidad.botonC.spriteState = spriteState25;
                        Sprite sprite26 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
                        UnityEngine.UI.SpriteState spriteState26 = Jugabilidad.botonC.spriteState;
                        spriteState26.pressedSprite = sprite26;
                        Jugabilidad.botonC.spriteState = spriteState26;
                        Sprite sprite27 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                        UnityEngine.UI.SpriteState spriteState27 = Jugabilidad.botonC.spriteState;
                        spriteState27.disabledSprite = sprite27;
                        Jugabilidad.botonC.spriteState = spriteState27;
                        Jugabilidad.botonC.interactable = false;
                        Jugabilidad.botonC.interactable = false;
                    }
                }
                else if (sincronizarEquipo.tipoElementoDrag == "Consumible")
                {
                    if (General.estaEnCamaraConstruccionO || General.estaEnCamaraConstruccionC)
                    {
                        sincronizarEquipo.timer2 = 0;
                        sincronizarEquipo.activarCronometro = true;
                    }
                    General.estaEnCamaraConstruccionO = false;
                    General.estaEnCamaraConstruccionC = false;
                    if (!General.estaDentroAlgunColiiderElementoConstruccionO)
                    {
                        // Consumible: A shows the eat sprites. As with Recolectable, C shows the
                        // hit sprites but is disabled.
                        Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
                        Sprite sprite28 = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Sin Pulsar");
                        UnityEngine.UI.SpriteState spriteState28 = Jugabilidad.botonA.spriteState;
                        spriteState28.highlightedSprite = sprite28;
                        Jugabilidad.botonA.spriteState = spriteState28;
                        Sprite sprite29 = General.DameTexturaObjetoMenusSegunNombre("Boton Comer Pulsado");
                        UnityEngine.UI.SpriteState spriteState29 = Jugabilidad.botonA.spriteState;
                        spriteState29.pressedSprite = sprite29;
                        Jugabilidad.botonA.spriteState = spriteState29;
                        Sprite sprite30 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                        UnityEngine.UI.SpriteState spriteState30 = Jugabilidad.botonA.spriteState;
                        spriteState30.disabledSprite = sprite30;
                        Jugabilidad.botonA.spriteState = spriteState30;
                        Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                        Sprite sprite31 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                        UnityEngine.UI.SpriteState spriteState31 = Jugabilidad.botonB.spriteState;
                        spriteState31.highlightedSprite = sprite31;
                        Jugabilidad.botonB.spriteState = spriteState31;
                        Sprite sprite32 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                        UnityEngine.UI.SpriteState spriteState32 = Jugabilidad.botonB.spriteState;
                        spriteState32.pressedSprite = sprite32;
                        Jugabilidad.botonB.spriteState = spriteState32;
                        Sprite sprite33 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                        UnityEngine.UI.SpriteState spriteState33 = Jugabilidad.botonB.spriteState;
                        spriteState33.disabledSprite = sprite33;
                        Jugabilidad.botonB.spriteState = spriteState33;
                        Jugabilidad.botonB.interactable = true;
                        Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                        Sprite sprite34 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                        UnityEngine.UI.SpriteState spriteState34 = Jugabilidad.botonC.spriteState;
                        spriteState34.highlightedSprite = sprite34;
                        Jugabilidad.botonC.spriteState = spriteState34;
                        Sprite sprite35 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
                        UnityEngine.UI.SpriteState spriteState35 = Jugabilidad.botonC.spriteState;
                        spriteState35.pressedSprite = sprite35;
                        Jugabilidad.botonC.spriteState = spriteState35;
                        Sprite sprite36 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                        UnityEngine.UI.SpriteState spriteState36 = Jugabilidad.botonC.spriteState;
                        spriteState36.disabledSprite = sprite36;
                        Jugabilidad.botonC.spriteState = spriteState36;
                        Jugabilidad.botonC.interactable = false;
                    }
                }
                else if (!General.estaDentroAlgunColiiderElementoConstruccionO)
                {
                    Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
                    Sprite sprite37 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState37 = Jugabilidad.botonA.spriteState;
                    spriteState37.highlightedSprite = sprite37;
                    Jugabilidad.botonA.spriteState = spriteState37;
                    Sprite sprite38 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
                    UnityEngine.UI.SpriteState spriteState38 = Jugabilidad.botonA.spriteState;
                    spriteState38.pressedSprite = sprite38;
                    Jugabilidad.botonA.spriteState = spriteState38;
                    Sprite sprite39 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState39 = Jugabilidad.botonA.spriteState;
                    spriteState39.disabledSprite = sprite39;
                    Jugabilidad.botonA.spriteState = spriteState39;
                    Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                    Sprite sprite40 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState40 = Jugabilidad.botonB.spriteState;
                    spriteState40.highlightedSprite = sprite40;
                    Jugabilidad.botonB.spriteState = spriteState40;
                    Sprite sprite41 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                    UnityEngine.UI.SpriteState spriteState41 = Jugabilidad.botonB.spriteState;
                    spriteState41.pressedSprite = sprite41;
                    Jugabilidad.botonB.spriteState = spriteState41;
                    Sprite sprite42 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState42 = Jugabilidad.botonB.spriteState;
                    spriteState42.disabledSprite = sprite42;
                    Jugabilidad.botonB.spriteState = spriteState42;
                    Jugabilidad.botonB.interactable = true;
                    Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                    Sprite sprite43 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState43 = Jugabilidad.botonC.spriteState;
                    spriteState43.highlightedSprite = sprite43;
                    Jugabilidad.botonC.spriteState = spriteState43;
                    Sprite sprite44 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
                    UnityEngine.UI.SpriteState spriteState44 = Jugabilidad.botonC.spriteState;
                    spriteState44.pressedSprite = sprite44;
                    Jugabilidad.botonC.spriteState = spriteState44;
                    Sprite sprite45 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState45 = Jugabilidad.botonC.spriteState;
                    spriteState45.disabledSprite = sprite45;
                    Jugabilidad.botonC.spriteState = spriteState45;
                    Jugabilidad.botonC.interactable = true;
                }
            }
            else if (sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
            {
                // ConstruccionO empties the hand and hides both the bar and the count. Unlike the
                // other branches, it leaves the construction camera flags, the construction
                // element and its collision flags as they are.
                sincronizarEquipo.renderizarArma("Vacio Bolsa");
                ((global::UnityEngine.Component)sincronizarEquipo.barraDuracionArmaEstatica).gameObject.SetActive(false);
                sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = imagenDrag;
                ((global::UnityEngine.Component)sincronizarEquipo.numeroElementosEstatico).gameObject.SetActive(false);
                if (!General.estaDentroAlgunColiiderElementoConstruccionO)
                {
                    // Same buttons as ConstruccionC: construction on A, jump on B, and place on C,
                    // disabled.
                    Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
                    Sprite sprite46 = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState46 = Jugabilidad.botonA.spriteState;
                    spriteState46.highlightedSprite = sprite46;
                    Jugabilidad.botonA.spriteState = spriteState46;
                    Sprite sprite47 = General.DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
                    UnityEngine.UI.SpriteState spriteState47 = Jugabilidad.botonA.spriteState;
                    spriteState47.pressedSprite = sprite47;
                    Jugabilidad.botonA.spriteState = spriteState47;
                    Sprite sprite48 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState48 = Jugabilidad.botonA.spriteState;
                    spriteState48.disabledSprite = sprite48;
                    Jugabilidad.botonA.spriteState = spriteState48;
                    Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                    Sprite sprite49 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState49 = Jugabilidad.botonB.spriteState;
                    spriteState49.highlightedSprite = sprite49;
                    Jugabilidad.botonB.spriteState = spriteState49;
                    Sprite sprite50 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                    UnityEngine.UI.SpriteState spriteState50 = Jugabilidad.botonB.spriteState;
                    spriteState50.pressedSprite = sprite50;
                    Jugabilidad.botonB.spriteState = spriteState50;
                    Sprite sprite51 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState51 = Jugabilidad.botonB.spriteState;
                    spriteState51.disabledSprite = sprite51;
                    Jugabilidad.botonB.spriteState = spriteState51;
                    Jugabilidad.botonB.interactable = true;
                    Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
                    Sprite sprite52 = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState52 = Jugabilidad.botonC.spriteState;
                    spriteState52.highlightedSprite = sprite52;
                    Jugabilidad.botonC.spriteState = spriteState52;
                    Sprite sprite53 = General.DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
                    UnityEngine.UI.SpriteState spriteState53 = Jugabilidad.botonC.spriteState;
                    spriteState53.pressedSprite = sprite53;
                    Jugabilidad.botonC.spriteState = spriteState53;
                    Sprite sprite54 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState54 = Jugabilidad.botonC.spriteState;
                    spriteState54.disabledSprite = sprite54;
                    Jugabilidad.botonC.spriteState = spriteState54;
                    Jugabilidad.botonC.interactable = false;
                }
            }
            else if (((global::UnityEngine.Object)imagenDrag).name == "Vacio Bolsa" || ((global::UnityEngine.Object)imagenDrag).name == "Arma Principal")
            {
                // Empty bag or Arma Principal: same reset as the weapon branch, but both the
                // durability bar and the count are hidden.
                General.estaEnCamaraConstruccionO = false;
                General.estaEnCamaraConstruccionC = false;
                Jugabilidad.elementoConstruccion.SetActive(false);
                Jugabilidad.colliderPendienteO.SetActive(false);
                Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
                General.chocaConOtroObjeto = false;
                General.estaEnPendiente = false;
                ((global::UnityEngine.Component)sincronizarEquipo.barraDuracionArmaEstatica).gameObject.SetActive(false);
                sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = imagenDrag;
                ((global::UnityEngine.Component)sincronizarEquipo.numeroElementosEstatico).gameObject.SetActive(false);
                // Passes Vacio Bolsa or Arma Principal to renderizarArma unchanged.
                sincronizarEquipo.renderizarArma(((global::UnityEngine.Object)imagenDrag).name);
                if (!General.estaDentroAlgunColiiderElementoConstruccionO)
                {
                    Jugabilidad.botonA.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
                    Sprite sprite55 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState55 = Jugabilidad.botonA.spriteState;
                    spriteState55.highlightedSprite = sprite55;
                    Jugabilidad.botonA.spriteState = spriteState55;
                    Sprite sprite56 = General.DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
                    UnityEngine.UI.SpriteState spriteState56 = Jugabilidad.botonA.spriteState;
                    spriteState56.pressedSprite = sprite56;
                    Jugabilidad.botonA.spriteState = spriteState56;
                    Sprite sprite57 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState57 = Jugabilidad.botonA.spriteState;
                    spriteState57.disabledSprite = sprite57;
                    Jugabilidad.botonA.spriteState = spriteState57;
                    Jugabilidad.botonB.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                    Sprite sprite58 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState58 = Jugabilidad.botonB.spriteState;
                    spriteState58.highlightedSprite = sprite58;
                    Jugabilidad.botonB.spriteState = spriteState58;
                    Sprite sprite59 = General.DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
                    UnityEngine.UI.SpriteState spriteState59 = Jugabilidad.botonB.spriteState;
                    spriteState59.pressedSprite = sprite59;
                    Jugabilidad.botonB.spriteState = spriteState59;
                    Sprite sprite60 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState60 = Jugabilidad.botonB.spriteState;
                    spriteState60.disabledSprite = sprite60;
                    Jugabilidad.botonB.spriteState = spriteState60;
                    Jugabilidad.botonB.interactable = true;
                    Jugabilidad.botonC.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                    Sprite sprite61 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
                    UnityEngine.UI.SpriteState spriteState61 = Jugabilidad.botonC.spriteState;
                    spriteState61.highlightedSprite = sprite61;
                    Jugabilidad.botonC.spriteState = spriteState61;
                    Sprite sprite62 = General.DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
                    UnityEngine.UI.SpriteState spriteState62 = Jugabilidad.botonC.spriteState;
                    spriteState62.pressedSprite = sprite62;
                    Jugabilidad.botonC.spriteState = spriteState62;
                    Sprite sprite63 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
                    UnityEngine.UI.SpriteState spriteState63 = Jugabilidad.botonC.spriteState;
                    spriteState63.disabledSprite = sprite63;
                    Jugabilidad.botonC.spriteState = spriteState63;
                    // C shows the hit sprites. It is enabled for Arma Principal and disabled for
                    // the empty bag.
                    if (((global::UnityEngine.Object)imagenDrag).name == "Vacio Bolsa")
                        Jugabilidad.botonC.interactable = false;
                    else
                        Jugabilidad.botonC.interactable = true;
                }
            }
        }
    }

    /// <summary>
    /// Reads this slot's index from its object name by dropping the first 14 characters and parsing
    /// the rest as an integer. Returns true when that equipment slot's frame sprite is named Slot
    /// Seleccionado. For example, a 14-character prefix followed by 3 checks
    /// sincronizarEquipo.slotEquipo[3].
    /// </summary>
    public virtual bool DimeSiEstaSeleccionado()
    {
        bool result = default(bool);
        string text = ((global::UnityEngine.Object)this.gameObject).name;
        text = text.Substring(14);
        result = !(((global::UnityEngine.Object)sincronizarEquipo.slotEquipo[UnityBuiltins.parseInt(text)].sprite).name == "Slot Seleccionado") ? false : true;
        return result;
    }

    /// <summary>
    /// Same computation as DimeSiEstaSeleccionado, so the two have to be changed together if the
    /// slot naming scheme changes.
    /// </summary>
    public virtual bool DimeSiEstaSeleccionadoCuandoHaceDropEquipo()
    {
        bool result = default(bool);
        string text = ((global::UnityEngine.Object)this.gameObject).name;
        text = text.Substring(14);
        result = !(((global::UnityEngine.Object)sincronizarEquipo.slotEquipo[UnityBuiltins.parseInt(text)].sprite).name == "Slot Seleccionado") ? false : true;
        return result;
    }

    /// <summary>
    /// Equipment index of this slot: the object name with its first 14 characters removed, parsed
    /// by UnityBuiltins.parseInt. OnBeginDrag calls it on the source and OnDrop calls it on the
    /// target.
    /// </summary>
    public virtual int DamePosicionDropEquipo()
    {
        string text = default(string);
        text = ((global::UnityEngine.Object)this.gameObject).name;
        text = text.Substring(14);
        return UnityBuiltins.parseInt(text);
    }

    /// <summary>
    /// Chest index of this slot. It works like DamePosicionDropEquipo but removes 12 characters, so
    /// chest slot names have a 12-character prefix before the number.
    /// </summary>
    public virtual int DamePosicionDropBaul()
    {
        string text = default(string);
        text = ((global::UnityEngine.Object)this.gameObject).name;
        text = text.Substring(12);
        return UnityBuiltins.parseInt(text);
    }

    /// <summary>
    /// Runs on the target slot and takes the first outcome that applies: delete when the target is
    /// the delete button, move when the target is empty, merge when both show the same countable
    /// sprite. Each outcome needs puedeHacerDrop, which only a full OnBeginDrag sets.
    /// </summary>
    public virtual void OnDrop()
    {
        // flag is always true, so each comparison with it is a plain boolean test.
        bool flag = true;
        // Because of short-circuit evaluation, the delete test runs only while the delete menu is
        // closed. Its side effect, saving the dragged sprite, happens only then.
        if (!MenuEliminarElemento.estaEnMenuEliminarElemento && ContieneTexturaEliminarElemento() == flag && sincronizarEquipo.puedeHacerDrop == flag)
        {
            MonoBehaviour.print((object)"que pas con el lobo");
            // The sprite named Arma Principal is never deleted. It gets the popup in the else
            // branch instead.
            if (((global::UnityEngine.Object)elementoUIImagen.sprite).name != "Arma Principal")
            {
                MonoBehaviour.print((object)"no es arma principal");
                // The name stored for the menu is taken from the currently selected equipment slot
                // (armaSeleccionado), not from posicionArrayElementoDrag.
                MenuEliminarElemento.nombreElmentoSeleccionadoEliminar = ((global::UnityEngine.Object)sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite).name;
                // The source slot shows the empty bag as soon as a delete starts, before the tag
                // checks and before the menu opens.
                elementoUIImagen.sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
                // The target has to carry the Eliminar tag. The origin is recorded in
                // desdeDondeArratraParaEliminar as Equipo or Baul.
                if (sincronizarEquipo.tagElementoDrag == "Equipo" && this.tag == "Eliminar")
                {
                    sincronizarEquipo.desdeDondeArratraParaEliminar = "Equipo";
                    // If the dragged item was the selected one, the selected slot loses its
                    // selection frame.
                    if (sincronizarEquipo.objetoSeleccionado == flag)
                        sincronizarEquipo.slotEquipo[sincronizarEquipo.armaSeleccionado].sprite = textutaSlotSinSeleccionado;
                    // Before the menu opens, each type hides its own indicator at the source: a
                    // durability bar for Arma, a count label for the countable types.
                    // ConstruccionO has neither.
                    if (sincronizarEquipo.tipoElementoDrag == "Arma")
                    {
                        ((global::UnityEngine.Component)sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                        MenuEliminarElemento.menuEliminarElemento.SetActive(true);
                        MenuEliminarElemento.estaEnMenuEliminarElemento = true;
                        // The menu text comes from LibreriaTextos in the language at
                        // SeleccionDeIdiomas.indiceIdioma. Every delete branch uses the same key.
                        MenuEliminarElemento.textoEliminarElemento.text = LibreriaTextos.DameTextosMenuEliminarElementoIdiomas("Elemento", SeleccionDeIdiomas.indiceIdioma);
                    }
                    else if (sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
                    {
                        MonoBehaviour.print((object)"que pas recolectable");
                        ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                        MenuEliminarElemento.menuEliminarElemento.SetActive(true);
                        MenuEliminarElemento.estaEnMenuEliminarElemento = true;
                        MenuEliminarElemento.textoEliminarElemento.text = LibreriaTextos.DameTextosMenuEliminarElementoIdiomas("Elemento", SeleccionDeIdiomas.indiceIdioma);
                    }
                    else if (sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
                    {
                        MenuEliminarElemento.menuEliminarElemento.SetActive(true);
                        MenuEliminarElemento.estaEnMenuEliminarElemento = true;
                        MenuEliminarElemento.textoEliminarElemento.text = LibreriaTextos.DameTextosMenuEliminarElementoIdiomas("Elemento", SeleccionDeIdiomas.indiceIdioma);
                    }
                }
                else if (sincronizarEquipo.tagElementoDrag == "Baul" && this.tag == "Eliminar")
                {
                    // Chest origin: the same steps on Baules indicators, with no selection
                    // handling.
                    sincronizarEquipo.desdeDondeArratraParaEliminar = "Baul";
                    if (sincronizarEquipo.tipoElementoDrag == "Arma")
                    {
                        ((global::UnityEngine.Component)Baules.vidaMenuArmasBaules[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                        MenuEliminarElemento.menuEliminarElemento.SetActive(true);
                        MenuEliminarElemento.estaEnMenuEliminarElemento = true;
                        MenuEliminarElemento.textoEliminarElemento.text = LibreriaTextos.DameTextosMenuEliminarElementoIdiomas("Elemento", SeleccionDeIdiomas.indiceIdioma);
                    }
                    else if (sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
                    {
                        ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                        MenuEliminarElemento.menuEliminarElemento.SetActive(true);
                        MenuEliminarElemento.estaEnMenuEliminarElemento = true;
                        MenuEliminarElemento.textoEliminarElemento.text = LibreriaTextos.DameTextosMenuEliminarElementoIdiomas("Elemento", SeleccionDeIdiomas.indiceIdioma);
                    }
                    else if (sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
                    {
                        MenuEliminarElemento.menuEliminarElemento.SetActive(true);
                        MenuEliminarElemento.estaEnMenuEliminarElemento = true;
                        MenuEliminarElemento.textoEliminarElemento.text = LibreriaTextos.DameTextosMenuEliminarElementoIdiomas("Elemento", SeleccionDeIdiomas.indiceIdioma);
                    }
                }
            }
            else
            {
                // The popup text is set first, then Jugabilidad.MostrarVentanaEmergente starts as
                // a coroutine on this component. It therefore stops if this slot's GameObject is
                // deactivated.
                Jugabilidad.textoCuadroInformativo.text = LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No se puede Eliminar", SeleccionDeIdiomas.indiceIdioma);
                this.StartCoroutine(Jugabilidad.MostrarVentanaEmergente());
            }
        }
        else if (ContieneTextura() == flag && sincronizarEquipo.puedeHacerDrop == flag && !MenuEliminarElemento.estaEnMenuEliminarElemento)
        {
            // Move branch. With neither the chest menu nor the general menu open, both ends are
            // treated as equipment slots and the tags are not checked. Otherwise the tag pair
            // chooses which arrays are read and written.
            if (!Baules.estamosEnMenuBaules && !General.estaEnMenu)
            {
                // Restarts the timer that OnBeginDrag stopped.
                sincronizarEquipo.activarCronometro = true;
                // A selected item takes the selection with it: the old slot loses its frame, the
                // target gets the selected frame, and armaSeleccionado becomes the target index.
                if (sincronizarEquipo.objetoSeleccionado == flag)
                {
                    sincronizarEquipo.slotEquipo[sincronizarEquipo.armaSeleccionado].sprite = textutaSlotSinSeleccionado;
                    sincronizarEquipo.slotEquipo[this.DamePosicionDropEquipo()].sprite = textutaSlotSeleccionado;
                    sincronizarEquipo.armaSeleccionado = this.DamePosicionDropEquipo();
                }
                if (sincronizarEquipo.tipoElementoDrag == "Arma")
                {
                    ((global::UnityEngine.Component)sincronizarEquipo.vidaMenuArmas[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    // The source durability is zeroed before the target is written. This is
                    // harmless because the target gets vidaElementoDrag, the value captured at
                    // drag start. A value of 0 gives an empty bar. Any other value is turned into
                    // a fill amount by DameVidaActualArmaSeleccionada from the weapon's Duracion
                    // attribute.
                    sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag].fillAmount = (float)0;
                    sincronizarEquipo.vidaElementosEquipo[this.DamePosicionDropEquipo()] = sincronizarEquipo.vidaElementoDrag;
                    if (sincronizarEquipo.vidaElementoDrag == 0)
                        sincronizarEquipo.vidaMenuArmas[this.DamePosicionDropEquipo()].fillAmount = (float)0;
                    else
                        sincronizarEquipo.vidaMenuArmas[this.DamePosicionDropEquipo()].fillAmount = sincronizarEquipo.DameVidaActualArmaSeleccionada(atributosArmas.DameAtributosArma(((global::UnityEngine.Object)elementoUIImagen.sprite).name, "Duracion"), 1, sincronizarEquipo.vidaElementoDrag);
                }
                else if (sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
                {
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    // For countables the label follows the item. The source count goes to 0 and
                    // shows "0", and the target gets the count captured at drag start.
                    sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] = sincronizarEquipo.contadorColectableDrag;
                    sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()].text = RuntimeServices.op_Addition(string.Empty, (object)sincronizarEquipo.contadorColectableDrag);
                }
                else if (sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
                {
                    // ConstruccionO moves its storage name to the target and sets the source entry
                    // to Vacio.
                    sincronizarEquipo.nombreAlmacen[this.DamePosicionDropEquipo()] = sincronizarEquipo.nombreAlmacenDrag;
                    sincronizarEquipo.nombreAlmacen[sincronizarEquipo.posicionArrayElementoDrag] = "Vacio";
                }
            }
            else if (sincronizarEquipo.tagElementoDrag == "Equipo" && this.tag == "Equipo")
            {
                // Equipment to equipment while a menu is open: the same steps as the branch above,
                // except that the timer is not restarted.
                if (sincronizarEquipo.objetoSeleccionado == flag)
                {
                    sincronizarEquipo.slotEquipo[sincronizarEquipo.armaSeleccionado].sprite = textutaSlotSinSeleccionado;
                    sincronizarEquipo.slotEquipo[this.DamePosicionDropEquipo()].sprite = textutaSlotSeleccionado;
                    sincronizarEquipo.armaSeleccionado = this.DamePosicionDropEquipo();
                }
                if (sincronizarEquipo.tipoElementoDrag == "Arma")
                {
                    MonoBehaviour.print((object)"EsArma");
                    ((global::UnityEngine.Component)sincronizarEquipo.vidaMenuArmas[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag].fillAmount = (float)0;
                    sincronizarEquipo.vidaElementosEquipo[this.DamePosicionDropEquipo()] = sincronizarEquipo.vidaElementoDrag;
                    if (sincronizarEquipo.vidaElementoDrag == 0)
                        sincronizarEquipo.vidaMenuArmas[this.DamePosicionDropEquipo()].fillAmount = (float)0;
                    else
                    {
                        MonoBehaviour.print((object)"no es principal");
                        sincronizarEquipo.vidaMenuArmas[this.DamePosicionDropEquipo()].fillAmount = sincronizarEquipo.DameVidaActualArmaSeleccionada(atributosArmas.DameAtributosArma(((global::UnityEngine.Object)elementoUIImagen.sprite).name, "Duracion"), 1, sincronizarEquipo.vidaElementoDrag);
                    }
                }
                else if (sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
                {
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] = sincronizarEquipo.contadorColectableDrag;
                    sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()].text = RuntimeServices.op_Addition(string.Empty, (object)sincronizarEquipo.contadorColectableDrag);
                }
                else if (sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
                {
                    sincronizarEquipo.nombreAlmacen[this.DamePosicionDropEquipo()] = sincronizarEquipo.nombreAlmacenDrag;
                    sincronizarEquipo.nombreAlmacen[sincronizarEquipo.posicionArrayElementoDrag] = "Vacio";
                }
            }
            else if (sincronizarEquipo.tagElementoDrag == "Baul" && this.tag == "Baul")
            {
                // Chest to chest: the same transfers on Baules arrays, with no selection frames
                // involved.
                if (sincronizarEquipo.tipoElementoDrag == "Arma")
                {
                    MonoBehaviour.print((object)"es arma en baul");
                    ((global::UnityEngine.Component)Baules.vidaMenuArmasBaules[this.DamePosicionDropBaul()]).gameObject.SetActive(true);
                    Baules.vidaElementosBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    Baules.vidaMenuArmasBaules[sincronizarEquipo.posicionArrayElementoDrag].fillAmount = (float)0;
                    Baules.vidaElementosBaules[this.DamePosicionDropBaul()] = sincronizarEquipo.vidaElementoDrag;
                    if (sincronizarEquipo.vidaElementoDrag == 0)
                        Baules.vidaMenuArmasBaules[this.DamePosicionDropBaul()].fillAmount = (float)0;
                    else
                    {
                        MonoBehaviour.print((object)"no es principal en baul");
                        Baules.vidaMenuArmasBaules[this.DamePosicionDropBaul()].fillAmount = sincronizarEquipo.DameVidaActualArmaSeleccionada(atributosArmas.DameAtributosArma(((global::UnityEngine.Object)elementoUIImagen.sprite).name, "Duracion"), 1, sincronizarEquipo.vidaElementoDrag);
                    }
                }
                else if (sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
                {
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    Baules.contadoresObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    Baules.contadoresObjetosRecolectablesBaules[this.DamePosicionDropBaul()] = sincronizarEquipo.contadorColectableDrag;
                    Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()].text = RuntimeServices.op_Addition(string.Empty, (object)sincronizarEquipo.contadorColectableDrag);
                }
                else if (sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
                {
                    Baules.nombreAlmacenBaules[this.DamePosicionDropBaul()] = sincronizarEquipo.nombreAlmacenDrag;
                    Baules.nombreAlmacenBaules[sincronizarEquipo.posicionArrayElementoDrag] = "Vacio";
                }
            }
            else if (sincronizarEquipo.tagElementoDrag == "Baul" && this.tag == "Equipo")
            {
                // Chest to equipment: the source entries are cleared in Baules and the target
                // entries are written in sincronizarEquipo. Selection frames are left as they are.
                if (sincronizarEquipo.tipoElementoDrag == "Arma")
                {
                    ((global::UnityEngine.Component)sincronizarEquipo.vidaMenuArmas[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    Baules.vidaElementosBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    Baules.vidaMenuArmasBaules[sincronizarEquipo.posicionArrayElementoDrag].fillAmount = (float)0;
                    sincronizarEquipo.vidaElementosEquipo[this.DamePosicionDropEquipo()] = sincronizarEquipo.vidaElementoDrag;
                    if (sincronizarEquipo.vidaElementoDrag == 0)
                        sincronizarEquipo.vidaMenuArmas[this.DamePosicionDropEquipo()].fillAmount = (float)0;
                    else
                        sincronizarEquipo.vidaMenuArmas[this.DamePosicionDropEquipo()].fillAmount = sincronizarEquipo.DameVidaActualArmaSeleccionada(atributosArmas.DameAtributosArma(((global::UnityEngine.Object)elementoUIImagen.sprite).name, "Duracion"), 1, sincronizarEquipo.vidaElementoDrag);
                }
                else if (sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
                {
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    Baules.contadoresObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] = sincronizarEquipo.contadorColectableDrag;
                    sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()].text = RuntimeServices.op_Addition(string.Empty, (object)sincronizarEquipo.contadorColectableDrag);
                }
                else if (sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
                {
                    sincronizarEquipo.nombreAlmacen[this.DamePosicionDropEquipo()] = sincronizarEquipo.nombreAlmacenDrag;
                    Baules.nombreAlmacenBaules[sincronizarEquipo.posicionArrayElementoDrag] = "Vacio";
                }
            }
            else if (sincronizarEquipo.tagElementoDrag == "Equipo" && this.tag == "Baul")
            {
                // Moving the selected item into a chest empties the hand, as the bag does when a
                // slot is emptied, and turns off selection. This is the only branch where the
                // selection frame does not move to the target.
                if (sincronizarEquipo.objetoSeleccionado == flag)
                {
                    sincronizarEquipo.renderizarArma("Vacio Bolsa");
                    // Selection is switched off as the frame is removed, and armaSeleccionado
                    // keeps its old index.
                    sincronizarEquipo.puedeSeleccionarElemento = false;
                    sincronizarEquipo.slotEquipo[sincronizarEquipo.armaSeleccionado].sprite = textutaSlotSinSeleccionado;
                }
                // Equipment to chest mirrors the branch above: sincronizarEquipo entries are
                // cleared at the source, and Baules entries are written at the target.
                if (sincronizarEquipo.tipoElementoDrag == "Arma")
                {
                    ((global::UnityEngine.Component)Baules.vidaMenuArmasBaules[this.DamePosicionDropBaul()]).gameObject.SetActive(true);
                    sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag].fillAmount = (float)0;
                    Baules.vidaElementosBaules[this.DamePosicionDropBaul()] = sincronizarEquipo.vidaElementoDrag;
                    if (sincronizarEquipo.vidaElementoDrag == 0)
                        Baules.vidaMenuArmasBaules[this.DamePosicionDropBaul()].fillAmount = (float)0;
                    else
                        Baules.vidaMenuArmasBaules[this.DamePosicionDropBaul()].fillAmount = sincronizarEquipo.DameVidaActualArmaSeleccionada(atributosArmas.DameAtributosArma(((global::UnityEngine.Object)elementoUIImagen.sprite).name, "Duracion"), 1, sincronizarEquipo.vidaElementoDrag);
                }
                else if (sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible")
                {
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    Baules.contadoresObjetosRecolectablesBaules[this.DamePosicionDropBaul()] = sincronizarEquipo.contadorColectableDrag;
                    Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()].text = RuntimeServices.op_Addition(string.Empty, (object)sincronizarEquipo.contadorColectableDrag);
                }
                else if (sincronizarEquipo.tipoElementoDrag == "ConstruccionO")
                {
                    Baules.nombreAlmacenBaules[this.DamePosicionDropBaul()] = sincronizarEquipo.nombreAlmacenDrag;
                    sincronizarEquipo.nombreAlmacen[sincronizarEquipo.posicionArrayElementoDrag] = "Vacio";
                }
            }
            // The swap that completes every move: the target shows the dragged sprite, and the
            // source takes the target's old sprite, the empty bag cached by ContieneTextura. It
            // runs even when no tag pair above matched.
            imagen.sprite = imagenDrag;
            elementoUIImagen.sprite = imagenInt;
            // Blocks any further move or merge for this drag.
            sincronizarEquipo.puedeHacerDrop = false;
        }
        else if (PuedeCambiarRecolectable() == flag && sincronizarEquipo.puedeHacerDrop == flag && !MenuEliminarElemento.estaEnMenuEliminarElemento)
        {
            // Merge branch. The target gets the smaller of the sum and 99, and the source keeps
            // the rest. Example: 70 on the target plus 45 dragged gives 115, so the target shows
            // 99 and the source 16. With 30 plus 45, the sum is 75: the target shows 75, and the
            // source is zeroed and hidden.
            if (!Baules.estamosEnMenuBaules)
            {
                sumaContRecolectable = sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] + sincronizarEquipo.contadorColectableDrag;
                // Strict comparison: a sum of exactly 99 merges fully and leaves the source empty.
                if (sumaContRecolectable > limiteContRecolectable)
                {
                    estaPorEncimaDelLimite = true;
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    // The overflow stays in the source slot, whose label stays visible. Only the
                    // target's label is switched on here.
                    sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = sumaContRecolectable - limiteContRecolectable;
                    sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)(sumaContRecolectable - limiteContRecolectable));
                    sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] = limiteContRecolectable;
                    sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()].text = RuntimeServices.op_Addition(string.Empty, (object)limiteContRecolectable);
                }
                else
                {
                    estaPorEncimaDelLimite = false;
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] = sumaContRecolectable;
                    sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()].text = RuntimeServices.op_Addition(string.Empty, (object)sumaContRecolectable);
                }
            }
            else if (sincronizarEquipo.tagElementoDrag == "Equipo" && this.tag == "Equipo")
            {
                // Equipment to equipment with a menu open: the same arithmetic as the branch
                // above.
                sumaContRecolectable = sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] + sincronizarEquipo.contadorColectableDrag;
                if (sumaContRecolectable > limiteContRecolectable)
                {
                    estaPorEncimaDelLimite = true;
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = sumaContRecolectable - limiteContRecolectable;
                    sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)(sumaContRecolectable - limiteContRecolectable));
                    sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] = limiteContRecolectable;
                    sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()].text = RuntimeServices.op_Addition(string.Empty, (object)limiteContRecolectable);
                }
                else
                {
                    estaPorEncimaDelLimite = false;
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] = sumaContRecolectable;
                    sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()].text = RuntimeServices.op_Addition(string.Empty, (object)sumaContRecolectable);
                }
            }
            else if (sincronizarEquipo.tagElementoDrag == "Baul" && this.tag == "Baul")
            {
                // Chest to chest: the sum and both writes use the Baules counts.
                sumaContRecolectable = Baules.contadoresObjetosRecolectablesBaules[this.DamePosicionDropBaul()] + sincronizarEquipo.contadorColectableDrag;
                if (sumaContRecolectable > limiteContRecolectable)
                {
                    estaPorEncimaDelLimite = true;
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()]).gameObject.SetActive(true);
                    Baules.contadoresObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag] = sumaContRecolectable - limiteContRecolectable;
                    Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)(sumaContRecolectable - limiteContRecolectable));
                    Baules.contadoresObjetosRecolectablesBaules[this.DamePosicionDropBaul()] = limiteContRecolectable;
                    Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()].text = RuntimeServices.op_Addition(string.Empty, (object)limiteContRecolectable);
                }
                else
                {
                    estaPorEncimaDelLimite = false;
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    Baules.contadoresObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    Baules.contadoresObjetosRecolectablesBaules[this.DamePosicionDropBaul()] = sumaContRecolectable;
                    Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()].text = RuntimeServices.op_Addition(string.Empty, (object)sumaContRecolectable);
                }
            }
            else if (sincronizarEquipo.tagElementoDrag == "Baul" && this.tag == "Equipo")
            {
                // Chest to equipment: the target count is read from sincronizarEquipo, and any
                // overflow goes back into Baules at the source index.
                sumaContRecolectable = sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] + sincronizarEquipo.contadorColectableDrag;
                if (sumaContRecolectable > limiteContRecolectable)
                {
                    estaPorEncimaDelLimite = true;
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    Baules.contadoresObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag] = sumaContRecolectable - limiteContRecolectable;
                    Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)(sumaContRecolectable - limiteContRecolectable));
                    sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] = limiteContRecolectable;
                    sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()].text = RuntimeServices.op_Addition(string.Empty, (object)limiteContRecolectable);
                }
                else
                {
                    estaPorEncimaDelLimite = false;
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    Baules.contadoresObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    sincronizarEquipo.contadoresObjetosColectables[this.DamePosicionDropEquipo()] = sumaContRecolectable;
                    sincronizarEquipo.numeroObjetosColectables[this.DamePosicionDropEquipo()].text = RuntimeServices.op_Addition(string.Empty, (object)sumaContRecolectable);
                }
            }
            else if (sincronizarEquipo.tagElementoDrag == "Equipo" && this.tag == "Baul")
            {
                // Equipment to chest: the target count is read from Baules, and any overflow goes
                // back into sincronizarEquipo at the source index.
                sumaContRecolectable = Baules.contadoresObjetosRecolectablesBaules[this.DamePosicionDropBaul()] + sincronizarEquipo.contadorColectableDrag;
                if (sumaContRecolectable > limiteContRecolectable)
                {
                    estaPorEncimaDelLimite = true;
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()]).gameObject.SetActive(true);
                    sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = sumaContRecolectable - limiteContRecolectable;
                    sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)(sumaContRecolectable - limiteContRecolectable));
                    Baules.contadoresObjetosRecolectablesBaules[this.DamePosicionDropBaul()] = limiteContRecolectable;
                    Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()].text = RuntimeServices.op_Addition(string.Empty, (object)limiteContRecolectable);
                }
                else
                {
                    estaPorEncimaDelLimite = false;
                    ((global::UnityEngine.Component)Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()]).gameObject.SetActive(true);
                    ((global::UnityEngine.Component)sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag]).gameObject.SetActive(false);
                    sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = 0;
                    sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = RuntimeServices.op_Addition(string.Empty, (object)0);
                    Baules.contadoresObjetosRecolectablesBaules[this.DamePosicionDropBaul()] = sumaContRecolectable;
                    Baules.numeroObjetosRecolectablesBaules[this.DamePosicionDropBaul()].text = RuntimeServices.op_Addition(string.Empty, (object)sumaContRecolectable);
                }
            }
            // On overflow the source keeps the dragged sprite, otherwise it becomes the empty bag.
            // estaPorEncimaDelLimite is an instance field, so if no tag pair above matched, it
            // keeps this target's value from its previous merge.
            if (estaPorEncimaDelLimite == flag)
                elementoUIImagen.sprite = imagenDrag;
            else
                elementoUIImagen.sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
            // Blocks any further move or merge for this drag, as in the move branch.
            sincronizarEquipo.puedeHacerDrop = false;
        }
    }

    /// <summary>
    /// Start, Update and Main have empty bodies, so this component does no per-frame work.
    /// Everything runs through its public handler methods, which have no callers inside this class.
    /// </summary>
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
