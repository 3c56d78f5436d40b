/*
 * These tests drive the inventory through the `Isla` helper, then read the static state on
 * `sincronizarEquipo`, `Jugabilidad` and `MenuEliminarElemento`. Each test wakes the island with
 * `Despertar` and runs a few engine frames before it touches the bag. Slots are filled directly
 * with `PonerEnBolsa`, and the tests then act through equipment calls, drag events, trigger
 * messages or `Guardar`. `Bolsa`, `Hueco` and `EnMano` read the twelve slots, a slot's drag
 * component and the right hand. Saved state is checked through `PlayerPrefs`, or by building a
 * second island after `Engine.Reset`.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The equipment bar, slots, wear, drag and drop, discarding, water and picking up materials.</summary>
public class InventarioTests : Prueba
{
    /// <summary>
    /// xUnit builds a new class instance for each Fact, so every test gets its own island from the
    /// constructor.
    /// </summary>
    readonly Isla isla;

    public InventarioTests() { isla = new Isla(); }

    /// <summary>
    /// Returns the sprite name of every slot in order; "Vacio Bolsa" marks an empty one, and a new
    /// game gives twelve entries.
    /// </summary>
    static string[] Bolsa() { return sincronizarEquipo.objetosEquipo.Select(o => o.sprite.name).ToArray(); }
    /// <summary>
    /// Finds the slot object named "Objeto Equipo " plus the index; `First` throws when no such
    /// slot exists.
    /// </summary>
    DragAndDroper Hueco(int i) { return isla.objetos.First(o => o.name == "Objeto Equipo " + i).GetComponent<DragAndDroper>(); }
    /// <summary>
    /// Returns the first child of the right hand, or null when the hand is empty, as the test of a
    /// spent tool relies on.
    /// </summary>
    static GameObject EnMano() { return Jugabilidad.manoDerecha.transform.Cast<Transform>().Select(t => t.gameObject).FirstOrDefault(); }

    [Fact]
    public void UnaPartidaNuevaLlevaElArmaPrincipalYUnaGuardadaRecuperaLaBolsa()
    {
        isla.Despertar();
        Engine.Frames(2);
        // A new game holds the main weapon in slot 0 followed by eleven empty slots, with slot 0
        // framed as selected.
        Assert.Equal(new[] { "Arma Principal" }.Concat(Enumerable.Repeat("Vacio Bolsa", 11)), Bolsa());
        Assert.Equal("Slot Seleccionado", sincronizarEquipo.slotEquipo[0].sprite.name);
        Assert.Equal("Arma Principal(Clone)", EnMano().name);

        Isla.PonerEnBolsa(2, "Madera", 40);
        Isla.PonerEnBolsa(3, "Hacha de Piedra", 0, 50);
        isla.Guardar();

        // After the reset a second island is woken, so the checks below can only pass if slots 2
        // and 3 come back with count 40 and wear 50.
        Engine.Reset();
        new Isla().Despertar();
        Engine.Frames(3);
        Assert.Equal(new[] { "Arma Principal", "Vacio Bolsa", "Madera", "Hacha de Piedra" }, Bolsa().Take(4));
        Assert.Equal(40, sincronizarEquipo.contadoresObjetosColectables[2]);
        Assert.Equal("40", sincronizarEquipo.numeroObjetosColectables[2].text);
        Assert.Equal(50, sincronizarEquipo.vidaElementosEquipo[3]);
    }

    [Fact]
    public void ElegirElHuecoDelHachaLaEnmarcaMuestraSuDuracionYLaPoneEnLaManoYLaBallestaConSuVirote()
    {
        // Adds the bolt prefab to the weapon list so that choosing the crossbow later has a bolt
        // to put in the right hand.
        isla.equipo.armas = isla.equipo.armas.Append(Engine.Prefab("Flecha Ballesta")).ToArray();
        isla.Despertar();
        Engine.Frames(2);
        Isla.PonerEnBolsa(3, "Hacha de Piedra", 0, 30);
        isla.equipo.PulsaEnArma3();
        Engine.Frame();
        Assert.Equal(3, sincronizarEquipo.armaSeleccionado);
        Assert.Equal("Slot Seleccionado", sincronizarEquipo.slotEquipo[3].sprite.name);
        Assert.Equal("Slot Equipo", sincronizarEquipo.slotEquipo[0].sprite.name);
        // With precision 3 the bar's fill for an axe at wear 30 must round to 0.660.
        Assert.Equal(0.66f, sincronizarEquipo.barraDuracionArmaEstatica.fillAmount, 3);
        Assert.Equal("Hacha de Piedra(Clone)", EnMano().name);
        Assert.True(Jugabilidad.botonC.interactable);

        // Slot 5 is empty, so choosing it must leave button C disabled again.
        isla.equipo.PulsaEnArma5();
        Engine.Frame();
        Assert.False(Jugabilidad.botonC.interactable);

        Isla.PonerEnBolsa(4, "Ballesta", 0, 50);
        isla.equipo.PulsaEnArma4();
        Engine.Frame();
        Assert.Empty(Engine.Errors);
        // The crossbow goes to the left hand and its bolt to the right, with no engine errors
        // logged.
        Assert.Equal("Ballesta(Clone)", Jugabilidad.manoIzquierda.transform.GetChild(0).name);
        Assert.Equal("Flecha Ballesta(Clone)", EnMano().name);
    }

    [Fact]
    public void TrasDesplegarElEquipoArrastrarMaderaConRatonODedoSobreMaderaLlenaHasta99YElRestoQuedaOLaVacia()
    {
        isla.Despertar();
        Engine.Frames(2);
        isla.equipo.HaPulsadoEnFlechaEquipoArmas();
        // Sixty frames pass after opening the equipment bar, before any drag starts.
        Engine.Frames(60);
        Isla.PonerEnBolsa(1, "Madera", 50);
        Isla.PonerEnBolsa(2, "Madera", 70);
        Arrastrar(1, Hueco(2));
        // 50 dropped on 70: the target fills to 99 by taking 29, and the source keeps 50 − 29 =
        // 21.
        Assert.Equal(new[] { 21, 99 }, sincronizarEquipo.contadoresObjetosColectables.Skip(1).Take(2));
        Assert.Equal("99", sincronizarEquipo.numeroObjetosColectables[2].text);

        Isla.PonerEnBolsa(1, "Madera", 30);
        Isla.PonerEnBolsa(2, "Madera", 40);
        Arrastrar(1, Hueco(2));
        // 30 on 40 fits in one stack, so the target holds 70 and the source drops to 0.
        Assert.Equal(new[] { 0, 70 }, sincronizarEquipo.contadoresObjetosColectables.Skip(1).Take(2));

        Isla.PonerEnBolsa(1, "Madera", 30);
        // This is the touch path: finger 1 begins, then moves to (40,60), and the dragged slot
        // must follow that position.
        Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Began });
        Hueco(1).HaTocadoEnObjetoDrag();
        Hueco(1).OnBeginDrag();
        Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Moved, position = new Vector2(40, 60) });
        Hueco(1).OnDrag();
        Assert.Equal(new Vector3(40, 60, 0), Hueco(1).transform.position);
        Hueco(2).OnDrop();
        Hueco(1).OnEndDrag();
        // 30 dropped onto the 70 left by the previous drag is 100, so the target caps at 99 and 1
        // stays behind.
        Assert.Equal(new[] { 1, 99 }, sincronizarEquipo.contadoresObjetosColectables.Skip(1).Take(2));

        // A chest item moved to another slot takes its chest's name along.
        Isla.PonerEnBolsa(3, "Almacen Pequeño", 0);
        sincronizarEquipo.nombreAlmacen[3] = "Almacen Pequeño123";
        Arrastrar(3, Hueco(4));
        // The source slot's chest name resets to "Vacio" while slot 4 takes over "Almacen
        // Pequeño123".
        Assert.Equal(new[] { "Vacio", "Almacen Pequeño123" }, sincronizarEquipo.nombreAlmacen.Skip(3).Take(2));

        // A food dropped into the empty selected slot, as the slot's drop event renders it, shows in the hand with its count.
        isla.equipo.PulsaEnArma5();
        Isla.PonerEnBolsa(6, "Manzana", 4);
        // Here the drag starts from the left mouse button instead of a touch.
        Input.SetMouseButton(0, true);
        Hueco(6).HaTocadoEnObjetoDrag();
        Hueco(6).OnBeginDrag();
        Hueco(5).OnDrop();
        Hueco(5).RenderizarArmaDrop();
        Hueco(6).OnEndDrag();
        Assert.Equal("Manzana", sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite.name);
        Assert.Equal("4", sincronizarEquipo.numeroElementosEstatico.text);

        Isla.PonerEnBolsa(1, "Madera", 30);
        Isla.PonerEnBolsa(2, "Madera", 70);
        // While the delete menu is flagged open, a drag must change nothing, so 30 and 70 stay in
        // place.
        MenuEliminarElemento.estaEnMenuEliminarElemento = true;
        Arrastrar(1, Hueco(2));
        Assert.Equal(new[] { 30, 70 }, sincronizarEquipo.contadoresObjetosColectables.Skip(1).Take(2));
    }

    void Arrastrar(int desde, DragAndDroper hacia) { Isla.Arrastrar(Hueco(desde), hacia); }

    [Fact]
    public void TirarUnElementoAlBotonYConfirmarVaciaElHuecoCancelarLoDevuelveYElArmaPrincipalNo()
    {
        isla.Despertar();
        Engine.Frames(2);
        // Both the delete drop target and its confirm panel are looked up by their scene object
        // names.
        DragAndDroper eliminar = GameObject.Find("Boton Eliminar Elemento").GetComponent<DragAndDroper>();
        MenuEliminarElemento menu = GameObject.Find("Menu Eliminar Elemento").GetComponent<MenuEliminarElemento>();
        Isla.PonerEnBolsa(4, "Piedra", 12);
        Arrastrar(4, eliminar);
        // Dropping a stack on the delete button opens the confirm panel and does not yet empty the
        // slot.
        Assert.True(MenuEliminarElemento.menuEliminarElemento.activeSelf);
        menu.PulsaEnBotonCancelar();
        Assert.Equal("Piedra", sincronizarEquipo.objetosEquipo[4].sprite.name);
        Assert.Equal(12, sincronizarEquipo.contadoresObjetosColectables[4]);

        Arrastrar(4, eliminar);
        menu.PulsaEnBotonConfirmar();
        Engine.Frame();
        // Only after Confirm and one frame does slot 4 read empty with a count of 0.
        Assert.Equal("Vacio Bolsa", sincronizarEquipo.objetosEquipo[4].sprite.name);
        Assert.Equal(0, sincronizarEquipo.contadoresObjetosColectables[4]);

        // Slot 0 cannot be deleted: the panel stays closed and the info box shows the localized
        // "No se puede Eliminar" text for index 0.
        Arrastrar(0, eliminar);
        Assert.Equal("Arma Principal", sincronizarEquipo.objetosEquipo[0].sprite.name);
        Assert.False(MenuEliminarElemento.menuEliminarElemento.activeSelf);
        Assert.Equal(LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No se puede Eliminar", 0), Jugabilidad.textoCuadroInformativo.text);

        // While the confirm panel waits, a second drop is refused, so Cancel gives back the first.
        Isla.PonerEnBolsa(5, "Piedra", 7);
        Isla.PonerEnBolsa(6, "Madera", 9);
        Arrastrar(5, eliminar);
        Arrastrar(6, eliminar);
        menu.PulsaEnBotonCancelar();
        Assert.Equal(new[] { "Piedra", "Madera" }, Bolsa().Skip(5).Take(2));
        Assert.Equal(new[] { 7, 9 }, sincronizarEquipo.contadoresObjetosColectables.Skip(5).Take(2));

        // A spare weapon thrown away leaves the one in hand.
        Isla.PonerEnBolsa(3, "Hacha de Piedra", 0, 30);
        // Slot 3 is chosen and holds the axe, while slot 7's sword is the one deleted.
        Isla.PonerEnBolsa(7, "Espada Corta", 0, 30);
        isla.equipo.PulsaEnArma3();
        Engine.Frame();
        Arrastrar(7, eliminar);
        menu.PulsaEnBotonConfirmar();
        Engine.Frames(2);
        Assert.Equal("Vacio Bolsa", sincronizarEquipo.objetosEquipo[7].sprite.name);
        Assert.Equal("Hacha de Piedra(Clone)", EnMano().name);
    }

    [Fact]
    public void UnGolpeDeCuboEnElAguaMeteUnAguaYGastaElCuboUnaVezPorGolpe()
    {
        isla.Despertar();
        Engine.Frames(2);
        Isla.PonerEnBolsa(1, "Cubo de Madera", 0, 20);
        isla.equipo.PulsaEnArma1();
        // A box collider with `ColliderAgua` acts as the water, yielding one "Agua" per take.
        ColliderAgua agua = new GameObject("Agua", typeof(BoxCollider)).AddComponent<ColliderAgua>();
        agua.nombreElemento = "Agua";
        agua.numeroElementosObtenidos = 1;
        GameObject colliderElemento = isla.ColliderElemento.gameObject;
        GameObject cubo = new GameObject("Cubo de Madera(Clone)", typeof(BoxCollider)) { tag = "Arma" };
        // The player's element collider enters the water first, then the swing animation flag is
        // set and the hit counter reset before the bucket collider touches it.
        agua.SendMessage("OnTriggerStay", colliderElemento.collider);
        Jugabilidad.animPersonaje.SetFloat("Golpeando", 1);
        isla.jugabilidad.EventoRestablecerContGolpes();
        agua.SendMessage("OnTriggerStay", cubo.collider);
        // A second touch within the same hit must add nothing.
        agua.SendMessage("OnTriggerStay", cubo.collider);

        // Water lands in whichever slot the bag picks, so the test looks up its index instead of
        // assuming one.
        int hueco = System.Array.FindIndex(Bolsa(), n => n == "Agua");
        Assert.Equal(1, sincronizarEquipo.contadoresObjetosColectables[hueco]);
        // The bucket in slot 1 loses one hit's cost, taken from `DameValorAQuitarArma`, exactly
        // once.
        Assert.Equal(20 - sincronizarEquipo.DameValorAQuitarArma("Cubo de Madera"), sincronizarEquipo.vidaElementosEquipo[1]);

        // Every other slot from 2 to 11 is filled with full stone stacks, leaving only the water's
        // own slot able to take more.
        for (int i = 2; i < 12; i++) if (i != hueco) Isla.PonerEnBolsa(i, "Piedra", 99);
        for (int golpe = 0; golpe < 2; golpe++)
        {
            isla.jugabilidad.EventoRestablecerContGolpes();
            agua.SendMessage("OnTriggerStay", cubo.collider);
        }
        // Two more counted hits raise the water stack from 1 to 3.
        Assert.Equal(3, sincronizarEquipo.contadoresObjetosColectables[hueco]);
    }

    [Fact]
    public void AlGastarseDelTodoLaHerramientaSaleDelHuecoYDeLaMano()
    {
        isla.Despertar();
        Engine.Frames(2);
        // Wear is set to exactly one hit's cost, so a single hit brings it to 0.
        int gasto = sincronizarEquipo.DameValorAQuitarArma("Cubo de Metal");
        Isla.PonerEnBolsa(1, "Cubo de Metal", 0, gasto);
        isla.equipo.PulsaEnArma1();
        Engine.Frame();
        Assert.Equal("Cubo de Metal(Clone)", EnMano().name);
        ColliderAgua agua = new GameObject("Agua", typeof(BoxCollider)).AddComponent<ColliderAgua>();
        agua.nombreElemento = "Agua";
        agua.numeroElementosObtenidos = 1;
        agua.SendMessage("OnTriggerStay", isla.ColliderElemento);
        Jugabilidad.animPersonaje.SetFloat("Golpeando", 1);
        isla.jugabilidad.EventoRestablecerContGolpes();
        agua.SendMessage("OnTriggerStay", new GameObject("Cubo de Metal(Clone)", typeof(BoxCollider)).collider);
        // Wear hits 0 at once, but the slot, the hand and button C clear only after the next
        // frame.
        Assert.Equal(0, sincronizarEquipo.vidaElementosEquipo[1]);
        Engine.Frame();
        Assert.Equal("Vacio Bolsa", sincronizarEquipo.objetosEquipo[1].sprite.name);
        Assert.Null(EnMano());
        Assert.False(Jugabilidad.botonC.interactable);
    }

    /// <summary>
    /// Builds a ground pickup of wood with a mesh child; `hijo` being active shows that the pickup
    /// is still lying on the ground.
    /// </summary>
    static RecogerElementos Material(int cantidad)
    {
        GameObject material = Objeto("Madera", null, typeof(BoxCollider), typeof(RecogerElementos));
        GameObject hijo = new GameObject("Malla", typeof(MeshFilter));
        hijo.GetComponent<MeshFilter>().mesh = new Mesh { name = "Madera" };
        hijo.transform.SetParent(material.transform, false);
        RecogerElementos recoger = material.GetComponent<RecogerElementos>();
        recoger.hijo = hijo;
        recoger.nombreElemento = "Madera";
        recoger.numeroElementosObtenidos = cantidad;
        // The object is activated last, after its child, name and count are set.
        material.SetActive(true);
        return recoger;
    }

    [Fact]
    public void ElMaterialTiradoSeRecogeAlTocarloYConLaBolsaLlenaSeQuedaEnElSuelo()
    {
        isla.Despertar();
        Engine.Frames(2);
        Collider colliderElemento = isla.ColliderElemento;
        Isla.PonerEnBolsa(1, "Madera", 90);
        RecogerElementos primero = Material(15);
        primero.SendMessage("OnTriggerEnter", colliderElemento);
        // 90 plus 15: slot 1 takes 9 to reach 99, and the other 6 start a new stack in slot 2.
        Assert.Equal(new[] { 99, 6 }, sincronizarEquipo.contadoresObjetosColectables.Skip(1).Take(2));
        Assert.Equal(1, primero.haRecogidoElemento);
        Assert.False(primero.hijo.activeSelf);
        // A second touch of a pickup already taken must not add the 6 again.
        primero.SendMessage("OnTriggerEnter", colliderElemento);
        Assert.Equal(6, sincronizarEquipo.contadoresObjetosColectables[2]);

        // All eleven slots after the main weapon hold full stone stacks, so the wood has nowhere
        // to go and stays visible.
        for (int i = 1; i < 12; i++) Isla.PonerEnBolsa(i, "Piedra", 99);
        RecogerElementos segundo = Material(5);
        segundo.SendMessage("OnTriggerEnter", colliderElemento);
        Assert.Equal(0, segundo.haRecogidoElemento);
        Assert.True(segundo.hijo.activeSelf);

        isla.Guardar();
        // Saving stores whether each pickup was taken under a key built from its object name.
        Assert.Equal(1, PlayerPrefs.GetInt("HaCogidoMaterial" + primero.name));
        Assert.Equal(0, PlayerPrefs.GetInt("HaCogidoMaterial" + segundo.name));
    }

    [Fact]
    public void ElMaterialVaAlMontonBajoDe99YConLaBolsaLlenaLoQueNoCabeSeQuedaEnElSuelo()
    {
        isla.Despertar();
        Engine.Frames(2);
        Collider colliderElemento = isla.ColliderElemento;
        Isla.PonerEnBolsa(1, "Madera", 99);
        Isla.PonerEnBolsa(2, "Madera", 3);
        Material(5).SendMessage("OnTriggerEnter", colliderElemento);
        // A full stack of 99 is skipped, the 5 join the 3 in slot 2 to make 8, and slot 3 stays
        // empty.
        Assert.Equal(new[] { 99, 8, 0 }, sincronizarEquipo.contadoresObjetosColectables.Skip(1).Take(3));
        Assert.Equal("Vacio Bolsa", sincronizarEquipo.objetosEquipo[3].sprite.name);

        Isla.PonerEnBolsa(1, "Madera", 97);
        Isla.PonerEnBolsa(2, "Madera", 98);
        for (int i = 3; i < 12; i++) Isla.PonerEnBolsa(i, "Piedra", 99);
        RecogerElementos resto = Material(10);
        isla.Guardar();
        // Before the pickup is touched, the save records all 10 pieces.
        Assert.Equal(10, PlayerPrefs.GetInt("numeroElementosMaterial" + resto.name));
        resto.SendMessage("OnTriggerEnter", colliderElemento);
        Assert.Equal(new[] { 99, 99 }, sincronizarEquipo.contadoresObjetosColectables.Skip(1).Take(2));
        // Only 2 + 1 = 3 fit in the wood stacks, so 10 − 3 = 7 stay on the ground and are saved as
        // such.
        Assert.Equal(7, resto.numeroElementosObtenidos);
        Assert.Equal(0, resto.haRecogidoElemento);
        Assert.True(resto.hijo.activeSelf);
        isla.Guardar();
        Assert.Equal(7, PlayerPrefs.GetInt("numeroElementosMaterial" + resto.name));
    }

    [Fact]
    public void LaAntorchaApagadaVaciaSuHuecoYNoElDelPicoElegidoDespues()
    {
        isla.Despertar();
        Engine.Frames(2);
        // The torch starts at wear 1 and is still in slot 1 after thirty frames.
        Isla.PonerEnBolsa(1, "Antorcha Corta", 0, 1);
        Isla.PonerEnBolsa(2, "Pico de Metal", 0, 50);
        isla.equipo.PulsaEnArma1();
        Engine.Frames(30);
        Assert.Equal("Antorcha Corta", sincronizarEquipo.objetosEquipo[1].sprite.name);
        Engine.Frames(25);
        isla.equipo.PulsaEnArma2();
        Engine.Frames(50);
        // After 105 frames in all, the torch's slot is empty while the pick chosen afterwards
        // keeps slot 2 and stays in the hand.
        Assert.Equal("Vacio Bolsa", sincronizarEquipo.objetosEquipo[1].sprite.name);
        Assert.Equal("Pico de Metal", sincronizarEquipo.objetosEquipo[2].sprite.name);
        Assert.Equal("Pico de Metal(Clone)", EnMano().name);
    }
}
