/*
 * Checks the player's behaviour on the island. Each test builds a fresh Isla, may add scripts or
 * change fields before Despertar, then drives the game through button handlers, trigger messages,
 * mouse or touch input and Engine frames. The tests read back static state on Jugabilidad,
 * sincronizarEquipo and the other scripts, along with the player's animator parameters and UI
 * values.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The player on the island: joystick, jump, swimming, needs, death, button A, stealth, ground.</summary>
public class JugadorTests : Prueba
{
    readonly Isla isla;

    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own scene.
    /// </summary>
    public JugadorTests() { isla = new Isla(); }

    Animator Animador { get { return isla.personaje.GetComponent<Animator>(); } }

    [Fact]
    public void ElJoystickMueveLaPalancaDentroDeSuRadioConElRatonOUnDedoYElPersonajeAnda()
    {
        isla.Despertar();
        Engine.Frame();
        // The press lands on the joystick base position (100, 100), then the mouse moves 200 to
        // the right while the button is held.
        Input.mousePosition = new Vector3(100, 100, 0);
        Input.SetMouseButton(0, true);
        isla.joystick.HaTocadoEnJoystick1();
        isla.joystick.SeEstaMovimiendo();
        Input.mousePosition = new Vector3(300, 100, 0);
        Engine.Frames(60);

        // The lever stops at x 180 with the mouse at 300, so in this setup the lever moves at most
        // 80 from the base. The horizontal axis is full and the vertical axis is zero.
        Assert.Equal(new Vector3(180, 100, 0), isla.joystick.joystick.transform.position);
        Assert.Equal(1f, Simple_Joystick1.joystick_x);
        Assert.Equal(0f, Simple_Joystick1.joystick_y);
        Assert.Equal(1f, Animador.GetFloat("Direccion"), 2);
        Assert.Equal(0f, Animador.GetFloat("Velocidad"), 2);

        // After the reset and release, 100 frames bring the axis and the animator's Direccion back
        // to zero with no logged errors.
        isla.joystick.reset_joystick();
        Input.SetMouseButton(0, false);
        Engine.Frames(100);
        Assert.Equal(0f, Simple_Joystick1.joystick_x);
        Assert.Equal(0f, Animador.GetFloat("Direccion"), 2);
        Assert.Empty(Engine.Errors);

        // The second pass uses finger 1 instead of the mouse: it starts at (100, 100) and is
        // reported as moving to (100, 300) on each of the 30 frames.
        Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Began, position = new Vector2(100, 100) });
        isla.joystick.HaTocadoEnJoystick1();
        isla.joystick.SeEstaMovimiendo();
        for (int i = 0; i < 30; i++)
        {
            Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Moved, position = new Vector2(100, 300) });
            Engine.Frame();
        }
        Assert.Equal(1f, Simple_Joystick1.joystick_y);
    }

    [Fact]
    public void ElBotonDAlternaElSigiloYSuIcono()
    {
        Button botonD = isla.objetos.First(o => o.name == "Boton D").GetComponent<Button>();
        // The script is added before Despertar so its Awake runs with the others. Its starting
        // sprite is the one that the second press must restore.
        PulsaEnBotonD sigilo = botonD.gameObject.AddComponent<PulsaEnBotonD>();
        sigilo.botonD = botonD;
        botonD.image.sprite = new Sprite { name = "Boton Sigilo Sin Pulsar" };
        isla.Despertar();
        Engine.Frame();

        // The first press enters stealth and swaps the button to its exit sprites. The second
        // press leaves stealth and restores the stealth icon.
        sigilo.HaPulsadoEnBotonD();
        Engine.Frames(100);
        Assert.True(PulsaEnBotonD.estaEnModoSigilo);
        Assert.Equal("Boton Salir Sin Pulsar", botonD.image.sprite.name);
        Assert.Equal("Boton Salir Pulsado", botonD.spriteState.pressedSprite.name);
        Assert.Equal(1f, Animador.GetFloat("TipoIdle"), 2);

        sigilo.HaPulsadoEnBotonD();
        Engine.Frames(100);
        Assert.False(PulsaEnBotonD.estaEnModoSigilo);
        Assert.Equal("Boton Sigilo Sin Pulsar", botonD.image.sprite.name);
        Assert.Equal(0f, Animador.GetFloat("TipoMovimiento"), 2);
    }

    /// <summary>
    /// Throws if no object in objetos has that name.
    /// </summary>
    GameObject Boton(string nombre) { return isla.objetos.First(o => o.name == nombre); }

    [Fact]
    public void ElBotonBSubeElCuerpoMientrasSePulsaHastaElMaximoYElEventoGastaEnergia()
    {
        // With a maximum of 4 and steps of 0.5, a jump height of 2 grows to 2.5, 3.0, 3.5 and 4
        // over held frames. The next frame ends the jump, clears puedesSaltar and resets the
        // height to 0.
        isla.jugabilidad.alturaMaximaSalto = 4f;
        isla.jugabilidad.fuerzaSalto = 0.5f;
        PulsaEnBotonSaltar salto = Boton("Boton B").AddComponent<PulsaEnBotonSaltar>();
        isla.Despertar();
        Engine.Frame();
        Jugabilidad.alturaSalto = 2f;
        salto.EstaPulsandoEnBotonSalto();
        Engine.Frame();
        Assert.Equal(2.5f, Jugabilidad.alturaSalto);
        Assert.True(isla.personaje.rigidbody.velocity.y > 0f);
        Engine.Frames(2);
        Assert.Equal(3.5f, Jugabilidad.alturaSalto);
        Engine.Frame();
        Assert.Equal(4f, Jugabilidad.alturaSalto);
        Engine.Frame();
        Assert.False(Jugabilidad.puedesSaltar);
        Assert.Equal(0f, Jugabilidad.alturaSalto);
        salto.HaparadoDePulsarEnBotonSalto();
        Assert.False(PulsaEnBotonSaltar.pulsadoBotonSalto);

        // One click spends between 6 and 18 energy, and the label shows the loss; for example, 88
        // gives "-12". A second click in the same frame leaves the energy unchanged.
        isla.jugabilidad.EventoHaHechoClickBotonSalto();
        float energia = sincronizarEquipo.barraEnergiaPersonaje.value;
        Assert.InRange(energia, 82f, 94f);
        Assert.Equal("-" + (100 - energia), sincronizarEquipo.numeroEnergia.text);
        isla.jugabilidad.EventoHaHechoClickBotonSalto();
        Assert.Equal(energia, sincronizarEquipo.barraEnergiaPersonaje.value);

        // A non-interactable B button ignores presses.
        Jugabilidad.botonB.interactable = false;
        salto.EstaPulsandoEnBotonSalto();
        Assert.False(PulsaEnBotonSaltar.pulsadoBotonSalto);
    }

    [Fact]
    public void ConAguaDebajoNadaYDesactivaCYDYAlSalirDejaDeNadarYCadaEntradaSalpica()
    {
        // The mask 1 << 4 equals 16 and selects layer 4, which is the layer of the water object
        // below.
        isla.jugabilidad.LayerAgua = 1 << 4;
        GameObject pies = isla.Objeto("Pies", isla.personaje.transform, typeof(SphereCollider), typeof(CollSuelo));
        isla.Despertar();
        Engine.Frame();
        // The feet first stand on sand, and a Hoguera is selected from slot 1 before entering the
        // water.
        pies.SendMessage("OnTriggerStay", new GameObject("Arena", typeof(BoxCollider)) { tag = "Suelo Arena" }.collider);
        Isla.PonerEnBolsa(1, "Hoguera", 1);
        isla.equipo.PulsaEnArma1();
        GameObject agua = new GameObject("Agua", typeof(BoxCollider)) { layer = 4 };
        // Two entries: each fall at -7 onto water 0.5 away starts swimming, disables C and D, and
        // leaves one more splash clone, so there is 1 after the first entry and 2 after the
        // second. Clearing the hit ends swimming and re-enables D.
        for (int entrada = 1; entrada <= 2; entrada++)
        {
            isla.personaje.rigidbody.velocity = new Vector3(0, -7, 0);
            Physics.PlaceHit(new RaycastHit { collider = agua.collider, distance = 0.5f });
            Engine.Frames(3);
            Assert.True(Jugabilidad.estaNadando);
            Assert.True(isla.personaje.GetComponent<Animator>().GetBool("estaNadando"));
            Assert.False(Jugabilidad.botonC.interactable);
            Assert.False(Jugabilidad.botonD.interactable);
            Assert.Equal(entrada, Engine.Objects().Count(o => o.name == "particulaSplashAgua(Clone)"));

            Physics.ClearHits();
            Engine.Frames(3);
            Assert.False(Jugabilidad.estaNadando);
            Assert.True(Jugabilidad.botonD.interactable);
        }
    }

    [Fact]
    public void TrasApuntarConElArcoElegirLaHerramientaOUnaHogueraDevuelveElSaltoYElPozoTambienAlSalir()
    {
        // Flecha is appended to the weapon models, and 50 frames pass before any slots are filled.
        isla.equipo.armas = isla.equipo.armas.Append(Engine.Prefab("Flecha")).ToArray();
        PulsarEnBotonAccion accion = Boton("Boton A").AddComponent<PulsarEnBotonAccion>();
        isla.Despertar();
        Engine.Frames(50);
        Isla.PonerEnBolsa(1, "Arco", 0, 50);
        Isla.PonerEnBolsa(2, "Herramienta de Destruccion", 0, 40);
        Isla.PonerEnBolsa(3, "Hoguera", 1);
        // Aiming with the bow from slot 1 disables B. Choosing the tool in slot 2 or the Hoguera
        // in slot 3 re-enables it.
        foreach (System.Action elegir in new System.Action[] { isla.equipo.PulsaEnArma2, isla.equipo.PulsaEnArma3 })
        {
            isla.equipo.PulsaEnArma1();
            accion.HaPulsadoEnBotonAccion();
            Engine.Frame();
            Assert.False(Jugabilidad.botonB.interactable);
            elegir();
            Assert.True(Jugabilidad.botonB.interactable);
        }

        // Standing in the placed well's trigger disables B, and the exit re-enables it straight
        // away, without a frame in between.
        Pozo pozo = isla.Colocar<Pozo>("Pozo", new Vector3(2, 0, 0));
        isla.equipo.PulsaEnArma2();
        pozo.SendMessage("OnTriggerStay", isla.ColliderElemento);
        Engine.Frame();
        Assert.False(Jugabilidad.botonB.interactable);
        pozo.SendMessage("OnTriggerExit", isla.ColliderElemento);
        Assert.True(Jugabilidad.botonB.interactable);
    }

    [Fact]
    public void LasNecesidadesBajanConElTiempoYElAguaEnfriaYLaHogueraCalienta()
    {
        // With waits of 1, 150 frames take hunger and thirst from 100 to 98, while temperature
        // stays at 100.
        isla.equipo.tiempoEsperarTenerHambre = 1f;
        isla.equipo.tiempoEsperarTenerSed = 1f;
        ColliderFuego fuego = isla.Objeto("Fuego", null, typeof(SphereCollider), typeof(ColliderFuego)).GetComponent<ColliderFuego>();
        isla.Despertar();
        Engine.Frames(150);
        Assert.Equal(98f, sincronizarEquipo.barraHambrePersonaje.value, 1);
        Assert.Equal(98f, sincronizarEquipo.barraSedPersonaje.value, 1);
        Assert.Equal("-1", sincronizarEquipo.numeroSed.text);
        Assert.Equal(100f, sincronizarEquipo.barraTemperaturaPersonaje.value);

        // Standing in water brings temperature to 94 with the label "-6". Rain then takes it to
        // 91, and staying by the fire raises it back to 100 with the label "+10".
        Collider agua = new GameObject("Agua", typeof(BoxCollider)) { tag = "Elemento Agua" }.collider;
        isla.personaje.SendMessage("OnTriggerStay", agua);
        Engine.Frames(50);
        Assert.Equal(94f, sincronizarEquipo.barraTemperaturaPersonaje.value, 1);
        Assert.Equal("-6", sincronizarEquipo.numeroTemperatura.text);
        isla.personaje.SendMessage("OnTriggerExit", agua);
        Entorno.lluvia = true;
        Engine.Frames(50);
        Assert.Equal(91f, sincronizarEquipo.barraTemperaturaPersonaje.value, 1);
        fuego.SendMessage("OnTriggerStay", isla.personaje.collider);
        Engine.Frames(50);
        Assert.Equal(100f, sincronizarEquipo.barraTemperaturaPersonaje.value, 1);
        Assert.Equal("+10", sincronizarEquipo.numeroTemperatura.text);
    }

    [Fact]
    public void SinSaludMuereGuardaDondeCayoYTrasLaCortinaRecargaLaIsla()
    {
        string escena = null;
        // Records the name of any scene that gets loaded, so the test can tell when the reload
        // happens.
        Engine.LevelLoaded = e => escena = e;
        isla.personaje.transform.position = new Vector3(3, 4, 5);
        isla.Despertar();
        Engine.Frame();
        // With zero health, 3 frames are enough for death, the Muerte state and saving the y
        // position 4 to PlayerPrefs. After 300 more frames the curtain is closing but nothing has
        // loaded; 60 frames after that, Isla 1 is loaded and the death flag is cleared.
        sincronizarEquipo.barraSaludPersonaje.value = 0f;
        Engine.Frames(3);
        Assert.True(Jugabilidad.personajeMuerto);
        Assert.Equal("Muerte", isla.personaje.GetComponent<Animator>().CurrentState());
        Assert.Equal(4f, PlayerPrefs.GetFloat("posicionYPersonaje"));
        Engine.Frames(300);
        Assert.Null(escena);
        Assert.Equal("Cerrar Cortina", General.cortinaEstatica.GetComponent<Animator>().CurrentState());
        Engine.Frames(60);
        Assert.Equal("Isla 1", escena);
        Assert.False(Jugabilidad.personajeMuerto);
    }

    [Fact]
    public void ElBotonAComeDelHuecoSiHaceFaltaYSiNoLoDice()
    {
        PulsarEnBotonAccion accion = Boton("Boton A").AddComponent<PulsarEnBotonAccion>();
        isla.Despertar();
        Engine.Frame();
        // Three apples in slot 1 turn button A into the eat icon.
        Isla.PonerEnBolsa(1, "Manzana", 3);
        isla.equipo.PulsaEnArma1();
        Assert.Equal("Boton Comer Sin Pulsar", Jugabilidad.botonA.image.sprite.name);
        // At hunger 50, one apple is eaten, leaving 2, and adds between 15 and 19. For example, 17
        // gives a hunger of 67 and the label "+17".
        sincronizarEquipo.barraHambrePersonaje.value = 50f;
        accion.HaPulsadoEnBotonAccion();
        Assert.Equal(2, sincronizarEquipo.contadoresObjetosColectables[1]);
        Assert.InRange(sincronizarEquipo.numeroAumentarQuitarHambre, 15, 19);
        Assert.Equal(50f + sincronizarEquipo.numeroAumentarQuitarHambre, sincronizarEquipo.barraHambrePersonaje.value);
        Assert.Equal("+" + sincronizarEquipo.numeroAumentarQuitarHambre, sincronizarEquipo.numeroHambre.text);

        // At full hunger nothing is eaten, and the information box shows the first-language text
        // for No Necesita Comer.
        sincronizarEquipo.barraHambrePersonaje.value = 100f;
        accion.HaPulsadoEnBotonAccion();
        Assert.Equal(2, sincronizarEquipo.contadoresObjetosColectables[1]);
        Assert.Equal(LibreriaTextos.DameTextosVentanaEmegenteObjetosIdiomas("No Necesita Comer", 0), Jugabilidad.textoCuadroInformativo.text);

        // Selecting slot 0 makes A toggle MovimientoEnAccion on and then off again.
        isla.equipo.PulsaEnArma0();
        accion.HaPulsadoEnBotonAccion();
        Assert.True(Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion"));
        accion.HaPulsadoEnBotonAccion();
        Assert.False(Jugabilidad.animPersonaje.GetBool("MovimientoEnAccion"));
    }

    [Fact]
    public void LosPiesSuenanSegunElSueloYElSueloYLaParedMarcanAlPersonaje()
    {
        // Each footstep array holds one clip, so the chosen clip name shows which floor was
        // detected. joystick_x 1 makes the player count as moving.
        GameObject pies = isla.Objeto("Pies", isla.personaje.transform, typeof(SphereCollider), typeof(collPiesPer), typeof(CollSuelo), typeof(CollPared));
        collPiesPer sonido = pies.GetComponent<collPiesPer>();
        sonido.sonidosPasosArena = new[] { new AudioClip { name = "Paso Arena" } };
        sonido.sonidosPasosPiedra = new[] { new AudioClip { name = "Paso Piedra" } };
        sonido.sonidosPasosMadera = new[] { new AudioClip { name = "Paso Madera" } };
        isla.Despertar();
        Engine.Frame();
        Simple_Joystick1.joystick_x = 1f;
        AudioSource pasos = GameObject.Find("Sonido Pasos").audio;
        // The tag is "Suelo " plus the floor name, so "de Madera" gives the tag Suelo de Madera
        // and the clip Paso Madera.
        foreach (string suelo in new[] { "Arena", "Piedra", "de Madera" })
        {
            GameObject piso = new GameObject(suelo, typeof(BoxCollider)) { tag = "Suelo " + suelo };
            pies.SendMessage("OnTriggerEnter", piso.collider);
            Assert.Equal("Paso " + suelo.Replace("de ", ""), pasos.clip.name);
        }

        // Staying on cave stone sets the ground, wall and stone flags, and leaving clears the
        // ground and wall flags.
        GameObject cueva = new GameObject("Piedra Cueva", typeof(BoxCollider)) { tag = "Suelo Piedra" };
        pies.SendMessage("OnTriggerStay", cueva.collider);
        Assert.True(isla.personaje.GetComponent<Animator>().GetBool("Toca Suelo"));
        Assert.True(Jugabilidad.tocandoPared);
        Assert.True(Jugabilidad.estaChocandoPiedraArena);
        pies.SendMessage("OnTriggerExit", cueva.collider);
        Assert.False(isla.personaje.GetComponent<Animator>().GetBool("Toca Suelo"));
        Assert.False(Jugabilidad.tocandoPared);

        // The stairs script sets estaEnEscaleras when the player's collider enters and clears it
        // when the collider exits.
        GameObject escalera = new GameObject("Escalera", typeof(BoxCollider), typeof(collEscaleras));
        escalera.SendMessage("OnTriggerEnter", isla.personaje.collider);
        Assert.True(Jugabilidad.estaEnEscaleras);
        escalera.SendMessage("OnTriggerExit", isla.personaje.collider);
        Assert.False(Jugabilidad.estaEnEscaleras);
    }
}
