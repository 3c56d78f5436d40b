/*
 * Tests for the placed world elements: a chest (Deposito), a well (Pozo), a bed (Cama), a campfire
 * (Hoguera) and a placed piece with GuardarTransformElemento. Each test builds an Isla, wakes it,
 * runs a couple of frames so startup finishes, and only then places the element. It then drives
 * the element through the same entry points the game uses: trigger messages with the player's
 * element collider, the action button, the close button and drag and drop between slots. Results
 * are read back from the static UI holders (Jugabilidad, Baules, sincronizarEquipo) and from
 * PlayerPrefs, which is what saving writes to.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The placed world elements: chest, well, bed and campfire.</summary>
public class ElementosTests : Prueba
{
    /// <summary>
    /// Fresh island for each test, since xUnit builds a new instance for every Fact.
    /// </summary>
    readonly Isla isla;
    /// <summary>
    /// The action button handler is added by hand to the "Boton A" object so that tests can press
    /// it directly.
    /// </summary>
    readonly PulsarEnBotonAccion accion;

    public ElementosTests()
    {
        isla = new Isla();
        accion = isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>();
    }

    /// <summary>
    /// Finds the prefab by object name and returns its component, so a test can change the model's
    /// fields before any copy of it is placed.
    /// </summary>
    T Prefab<T>(string nombre) where T : Component { return isla.prefabs.First(p => p.name == nombre).GetComponent<T>(); }
    /// <summary>
    /// A slot's drag handler, found by the name of its UI object, for use with Isla.Arrastrar.
    /// </summary>
    DragAndDroper Hueco(string nombre) { return isla.objetos.First(o => o.name == nombre).GetComponent<DragAndDroper>(); }

    [Fact]
    public void ElBaulAbreSuPanelYGuardaLoQueSeDejaEnElAlCerrar()
    {
        // The "Flecha" prefab is added to the weapon list so that equipping the bow later can find
        // its arrow.
        isla.equipo.armas = isla.equipo.armas.Append(Engine.Prefab("Flecha")).ToArray();
        isla.Despertar();
        Engine.Frames(2);
        Deposito almacen = isla.Colocar<Deposito>("Almacen Pequeño", new Vector3(2, 0, 0));
        // A new small store starts with 12 empty slots, and "Caja", a chest name it does not know,
        // gets size 0.
        Assert.Equal(Enumerable.Repeat("Vacio Bolsa", 12), almacen.arrayNombreTexturas);
        Assert.Equal(0, almacen.DameTamanoBaul("Caja"));

        // Standing in the chest's trigger is needed before the action button can open it.
        almacen.SendMessage("OnTriggerStay", isla.ColliderElemento);
        Assert.True(almacen.estaDentroBaul);
        accion.HaPulsadoEnBotonAccion();
        Engine.Frames(40);
        Assert.Empty(Engine.Errors);
        Assert.True(Jugabilidad.panelBaules.activeSelf);
        // The small store opens the chest group at index 1, and the group at index 2 stays hidden.
        Assert.True(Jugabilidad.gruposElementosBaules[1].activeSelf);
        Assert.False(Jugabilidad.gruposElementosBaules[2].activeSelf);
        Assert.Equal(12, Baules.objetosBaules.Length);

        // Slot 3 is edited in the shared panel arrays. Closing copies it back into the chest's own
        // arrays and into PlayerPrefs under "arrayNombreTexturas"/"arrayContador" plus the chest
        // name plus the slot index.
        Baules.objetosBaules[3].sprite = General.DameTexturaObjetoSegunNombre("Madera");
        Baules.contadoresObjetosRecolectablesBaules[3] = 20;
        new GameObject("Cerrar").AddComponent<BotonCerrarPanel>().HaPulsadoEnCerrarPanel();
        Engine.Frames(40);
        Assert.Equal("Madera", almacen.arrayNombreTexturas[3]);
        Assert.Equal(20, almacen.arrayContador[3]);
        Assert.Equal("Madera", PlayerPrefs.GetString("arrayNombreTexturas" + almacen.name + 3));
        Assert.Equal(20, PlayerPrefs.GetInt("arrayContador" + almacen.name + 3));

        // The bow in hand and a worn axe dragged into the chest: the hand empties, and on
        // reopening the axe's bar shows what is left of it.
        Isla.PonerEnBolsa(1, "Arco", 0, 50);
        Isla.PonerEnBolsa(2, "Hacha de Metal", 0, 22);
        // The bow in slot 1 is equipped before the chest is opened, so the drag has to take it out
        // of the left hand.
        isla.equipo.PulsaEnArma1();
        Engine.Frame();
        Assert.True(Jugabilidad.arcoEquipado.activeSelf);
        accion.HaPulsadoEnBotonAccion();
        Engine.Frames(60);
        Isla.Arrastrar(Hueco("Objeto Equipo 1"), Hueco("Objeto Baul 0"));
        Isla.Arrastrar(Hueco("Objeto Equipo 2"), Hueco("Objeto Baul 1"));
        Assert.False(Jugabilidad.arcoEquipado.activeSelf);
        Assert.DoesNotContain(Jugabilidad.manoIzquierda.transform.Cast<Transform>(), t => t.name == "Arco(Clone)");
        new GameObject("Cerrar").AddComponent<BotonCerrarPanel>().HaPulsadoEnCerrarPanel();
        Engine.Frames(40);
        // The chest is reopened while the stone axe from slot 3 is in hand. The metal axe in chest
        // slot 1 must still show its own wear, 22 out of 90, which is about 0.24 on its bar.
        Isla.PonerEnBolsa(3, "Hacha de Piedra", 0, 30);
        isla.equipo.PulsaEnArma3();
        accion.HaPulsadoEnBotonAccion();
        Engine.Frames(60);
        Assert.Equal("Hacha de Metal", Baules.objetosBaules[1].sprite.name);
        Assert.Equal(22f / 90f, Baules.vidaMenuArmasBaules[1].fillAmount, 2);

        // Throwing the chest's axe away leaves the one in hand.
        Isla.Arrastrar(Hueco("Objeto Baul 1"), Hueco("Boton Eliminar Elemento"));
        // Confirming in the delete menu clears chest slot 1 only. The stone axe stays as the right
        // hand's first child.
        GameObject.Find("Menu Eliminar Elemento").GetComponent<MenuEliminarElemento>().PulsaEnBotonConfirmar();
        Engine.Frames(2);
        Assert.Equal("Vacio Bolsa", Baules.objetosBaules[1].sprite.name);
        Assert.Equal("Hacha de Piedra(Clone)", Jugabilidad.manoDerecha.transform.GetChild(0).name);
    }

    [Fact]
    public void ElPozoSeLlenaConElTiempoHastaSuMaximoYElBotonPasaElAguaALaBolsa()
    {
        // The prefab is changed before placing: one hour to refill and a maximum of 2. This keeps
        // the frame counts in the test small.
        Pozo modelo = Prefab<Pozo>("Pozo");
        modelo.nombreElemento = "Agua";
        modelo.horasParaRellenarPozo = 1;
        modelo.maximaCantidadDeAgua = 2;
        isla.Despertar();
        Engine.Frames(2);
        Pozo pozo = isla.Colocar<Pozo>("Pozo", new Vector3(2, 0, 0));
        // After 250 frames one unit has been collected. After 750 frames in total there are two,
        // and the count does not go past the maximum of 2.
        Engine.Frames(250);
        Assert.Equal(1, pozo.aguaRecolectada);
        Engine.Frames(500);
        Assert.Equal(2, pozo.aguaRecolectada);

        pozo.SendMessage("OnTriggerStay", isla.ColliderElemento);
        Engine.Frame();
        // The info line shows the element's name followed by "  current / maximum".
        Assert.Equal(LibreriaTextos.DameTextoElementoRompible("Pozo", 0) + "  2 / 2", Jugabilidad.nombreVidaElemento.text);
        // While the game is paused the action button takes no water, so the count stays at 2.
        isla.menu.HaPulsadoEnBotonPausa();
        Engine.Frame();
        accion.HaPulsadoEnBotonAccion();
        Engine.Frame();
        Assert.Equal(2, pozo.aguaRecolectada);
        isla.menu.HaPulsadoEnBotonCotinuar();
        Engine.Frame();
        // The bag's sprites are saved here so that the bag can be put back after it has been
        // filled with Madera to show the "no space" box.
        Sprite[] bolsa = sincronizarEquipo.objetosEquipo.Select(o => o.sprite).ToArray();
        for (int i = 0; i < 12; i++) Isla.PonerEnBolsa(i, "Madera", 99);
        accion.HaPulsadoEnBotonAccion();
        Engine.Frame();
        Assert.True(Jugabilidad.fondoCuadroInformativo.activeSelf);
        Assert.Equal(2, pozo.aguaRecolectada);
        for (int i = 0; i < 12; i++) { sincronizarEquipo.objetosEquipo[i].sprite = bolsa[i]; sincronizarEquipo.contadoresObjetosColectables[i] = 0; }
        // Slot 1 holds 98 water and the well gives 2. The slot is filled to 99, the extra 1 goes
        // to slot 2, and the well drops to 0.
        Isla.PonerEnBolsa(1, "Agua", 98);
        accion.HaPulsadoEnBotonAccion();
        Engine.Frame();
        Assert.Equal(0, pozo.aguaRecolectada);
        Assert.Equal(99, sincronizarEquipo.contadoresObjetosColectables[1]);
        Assert.Equal(1, sincronizarEquipo.contadoresObjetosColectables[2]);

        // The first save sets the "HaGuardadoPozo" flag and adds the well's name to the identifier
        // list once. Setting primeraVezGuardar again and saving must not add a second entry.
        isla.Guardar();
        Assert.Equal(1, PlayerPrefs.GetInt("HaGuardadoPozo" + pozo.name));
        Assert.Equal(1, General.arrayIndentificadores.Count(n => n == pozo.name));
        pozo.primeraVezGuardar = true;
        isla.Guardar();
        Assert.Equal(1, General.arrayIndentificadores.Count(n => n == pozo.name));
    }

    [Fact]
    public void AlDormirLaNocheAvanzaElRelojYLaLluviaSubeLaEnergiaYBajanHambreYSed()
    {
        // The energy bar maximum is raised to 200 so that a gain above 100 can be seen on the
        // slider.
        isla.objetos.First(o => o.name == "Barra Energia Personaje").GetComponent<UnityEngine.UI.Slider>().maxValue = 200f;
        isla.Despertar();
        Engine.Frames(2);
        Cama cama = isla.Colocar<Cama>("Cama de Hojas", new Vector3(2, 0, 0));
        sincronizarEquipo.barraEnergiaPersonaje.value = 90f;
        cama.SendMessage("OnTriggerStay", isla.ColliderElemento);
        accion.HaPulsadoEnBotonAccion();
        Engine.Frame();
        Assert.Empty(Engine.Errors);
        Assert.True(cama.hePulsado);
        float hora = Entorno.horaReloj, lluvia = Lluvia.tiempoLluvia;
        isla.jugabilidad.EventoEmpezarDormir();
        // Sleeping is given 50 frames for each unit slept. The clock must move forward by 10 per
        // unit (1 extra allowed), and the rain timer by at least as much (8 extra allowed).
        Engine.Frames(5 + cama.cuantoHaDormido * 50);
        Assert.InRange(Entorno.horaReloj - hora, 10f * cama.cuantoHaDormido, 10f * cama.cuantoHaDormido + 1f);
        Assert.InRange(Lluvia.tiempoLluvia - lluvia, 10f * cama.cuantoHaDormido, 10f * cama.cuantoHaDormido + 8f);
        Engine.Frames(3000);
        // After the long wait the energy bar holds the bed's full gain. Hunger and thirst have
        // each dropped by about 10 for each unit slept.
        Assert.Equal(cama.totalEnergiaASubir, sincronizarEquipo.barraEnergiaPersonaje.value, 0);
        Assert.True(cama.totalEnergiaASubir > 100f);
        Assert.True(sincronizarEquipo.barraHambrePersonaje.value < 100f - 10f * cama.cuantoHaDormido + 1f);
        Assert.True(sincronizarEquipo.barraSedPersonaje.value < 100f - 10f * cama.cuantoHaDormido + 1f);
        // An unknown bed name gives no energy bonus.
        Assert.Equal(0f, cama.DamePocentageSubirEnergiaPersonajeSegunCama("Cama Rara"));
    }

    [Fact]
    public void LaHogueraSeConsumeHastaApagarseYDentroDeSuFuegoCalientaAlJugador()
    {
        // The prefab starts with 1 point of life, so it burns out within the frames this test
        // runs.
        Hoguera modelo = Prefab<Hoguera>("Hoguera");
        modelo.vidaActualHoguera = 1f;
        modelo.vidaMaximaHoguera = 1f;
        modelo.valorQuitar = 10;
        isla.Despertar();
        Engine.Frames(2);
        Hoguera hoguera = isla.Colocar<Hoguera>("Hoguera", new Vector3(2, 0, 0));
        // The fire trigger is added as a child of the placed campfire and switched on by hand.
        ColliderFuego fuego = isla.Objeto("Fuego", hoguera.transform, typeof(SphereCollider), typeof(ColliderFuego)).GetComponent<ColliderFuego>();
        fuego.gameObject.SetActive(true);
        Engine.Frame();
        fuego.SendMessage("OnTriggerStay", isla.personaje.collider);
        Assert.True(sincronizarEquipo.estaEnHoguera);
        float antes = hoguera.vidaActualHoguera;
        Engine.Frames(20);
        // Life is expected to drop 0.02 per frame, so 0.4 after 20 frames. After 60 frames the
        // drop is 1.2, which is past the 1 it started with, so the fire is out and stops warming
        // the player.
        Assert.Equal(antes - 20 * 0.02f, hoguera.vidaActualHoguera, 2);
        Engine.Frames(40);
        Assert.True(hoguera.vidaActualHoguera <= 0f);
        Assert.False(sincronizarEquipo.estaEnHoguera);
        Assert.True(hoguera.GetComponent<Animator>().enabled);
    }

    [Fact]
    public void UnaHogueraGiradaVuelveConSuGiroTrasGuardarYCargar()
    {
        isla.Despertar();
        Engine.Frames(2);
        Hoguera hoguera = isla.Colocar<Hoguera>("Hoguera", new Vector3(2, 0, 0));
        // The 90 degree turn is set after placing, so only saving can carry it.
        hoguera.transform.rotation = Quaternion.Euler(0, 90, 0);
        isla.Guardar();
        // The flag is cleared before loading, so loading builds a copy instead of treating it as a
        // newly created element.
        General.estaCreandoElemento = false;
        isla.general.CargarElementoDelArrayDeIdentificadores();
        isla.general.CargarElementosDentroDeIdentificadores();
        // The loaded copy has the same name as the original and is told apart from it by object
        // identity.
        GameObject cargada = Engine.Objects().Single(o => o.name == hoguera.name && o != hoguera.gameObject);
        Assert.Equal(90f, cargada.transform.eulerAngles.y, 2);
    }

    [Fact]
    public void UnaPiezaColocadaGuardaSuGiroEnGradosYLaTeclaGLoGuardaDeNuevo()
    {
        isla.Despertar();
        Engine.Frames(2);
        GameObject modelo = Engine.Prefab("Columna", typeof(GuardarTransformElemento));
        // With estaCreandoElemento set, creating the piece saves its Y rotation in degrees under
        // "rotationy" plus its name. Pressing G saves it again after the turn to 180.
        General.estaCreandoElemento = true;
        GameObject pieza = (GameObject)Object.Instantiate(modelo, Vector3.zero, Quaternion.Euler(0, 90, 0));
        Engine.Frame();
        Assert.Equal(90f, PlayerPrefs.GetFloat("rotationy" + pieza.name), 2);
        pieza.transform.rotation = Quaternion.Euler(0, 180, 0);
        Input.PressKey(KeyCode.G);
        Engine.Frame();
        Assert.Equal(180f, PlayerPrefs.GetFloat("rotationy" + pieza.name), 2);
    }
}
