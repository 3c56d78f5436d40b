/*
 * Tests for the island's follow camera (CamaraTests) and the other camera scripts
 * (OtrasCamarasTests), driven without rendering. Each test builds its scene, advances frames with
 * Engine.Frame or Engine.Frames, feeds touches through Input.SetTouches, and decides what a
 * raycast returns with Physics.PlaceHit and Physics.ClearHits. It then checks the camera's
 * transform or the static flags in General and Jugabilidad. xUnit creates a new class instance for
 * each test, so the CamaraTests constructor builds a fresh island every time. OtrasCamarasTests
 * builds only the named player children that the older cameras look up.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The island's camera (CamaraPersonaje) with its rotate button, the other follow cameras, the arrow spin.</summary>
public class CamaraTests : Prueba
{
    readonly Isla isla;
    readonly CamaraPersonaje camara;

    public CamaraTests()
    {
        isla = new Isla();
        camara = isla.camara.AddComponent<CamaraPersonaje>();
        // These masks match the objects the tests create. Ground colliders go on layer 8, and
        // things to demolish go on layer 9.
        camara.LayerSuelo = 1 << 8;
        camara.LayerDestruccion = 1 << 9;
        isla.Rellenar(camara);
        camara.distance = 6f;
        // Euler(0, 90, 0) makes the player face +x. A camera behind the player therefore sits on
        // the -x side, so the horizontal direction from the camera to the player is Vector3.right,
        // as asserted below.
        isla.personaje.transform.position = new Vector3(10, 0, 20);
        isla.personaje.transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    /// <summary>
    /// The target is looked up by the name TransformPersonaje on each read. It is not the player's
    /// root transform.
    /// </summary>
    Vector3 Objetivo { get { return GameObject.Find("TransformPersonaje").transform.position; } }

    [Fact]
    public void SigueAlJugadorDetrasASuDistanciaMirandoleYRecortaLaInclinacion()
    {
        isla.Despertar();
        Engine.Frames(400);
        Vector3 haciaJugador = Objetivo - camara.transform.position;
        // The third argument of these Assert.Equal calls is a count of decimal places. Both values
        // must agree after rounding to one decimal; it is not a tolerance of 1.
        Assert.Equal(6f, camara.distance, 1);
        Assert.Equal(1.5f, camara.altura, 1);
        Assert.Equal(Vector3.right, new Vector3(haciaJugador.x, 0, haciaJugador.z).normalized);
        // The camera must aim, within one degree, at the target shifted by desplazamiento along
        // its right and altura along its up.
        Assert.True(Vector3.Angle(camara.transform.forward, haciaJugador + camara.transform.right * camara.desplazamiento + camara.transform.up * camara.altura) < 1f);

        // The assertion expects 300, which is -60, to come back as 320. That is the lower limit
        // -40 written in the 0–360 range.
        Assert.Equal(320f, camara.ClampAngle(300, -40, 80));
        Assert.Equal(80f, camara.ClampAngle(85, -40, 80));
        Assert.Equal(10f, camara.ClampAngle(10, -40, 80));
    }

    [Fact]
    public void ElBotonDeRotarGiraLaCamaraConElArrastreDeSuDedoIgnoraOtroDedoYElTiempoLoTermina()
    {
        botonRotarCamara boton = isla.objetos.First(o => o.name == "Rotar Camara").AddComponent<botonRotarCamara>();
        // The other-finger test gives about 0.02 s per frame (see the end of this file). At that
        // rate the 40 frames after leaving the button are 0.8 s, still inside this 1 s window. The
        // 60 frames are 1.2 s, past it.
        boton.valorTiempoRotarCamaraManual = 1f;
        isla.Despertar();
        Engine.Frames(100);
        float antes = camara.transform.eulerAngles.y;

        // Finger 1 starts on the button. Only this finger's drag should rotate the camera
        // afterwards.
        Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Began });
        boton.HaTocadoEnBotonRotarCamara();
        for (int i = 0; i < 20; i++)
        {
            Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Moved, deltaPosition = new Vector2(3, 0) });
            boton.SeEstaMoviendoDentro();
            Engine.Frame();
        }
        float girado = Mathf.DeltaAngle(antes, camara.transform.eulerAngles.y);
        // Twenty moves of 3 pixels add up to 60 pixels of drag. The test accepts a turn of
        // anywhere from 20 to 60 degrees for that. DeltaAngle keeps the result right across the
        // 0/360 wrap.
        Assert.InRange(girado, 20f, 60f);

        for (int i = 0; i < 30; i++)
        {
            Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Stationary });
            Engine.Frame();
        }
        antes = camara.transform.eulerAngles.y;
        for (int i = 0; i < 20; i++)
        {
            // Finger 0 drags hard while finger 1, the one on the button, stays still. The camera
            // must not turn more than half a degree.
            Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Stationary }, new Touch { fingerId = 0, phase = TouchPhase.Moved, deltaPosition = new Vector2(30, 0) });
            Engine.Frame();
        }
        Assert.InRange(Mathf.DeltaAngle(antes, camara.transform.eulerAngles.y), -0.5f, 0.5f);

        boton.HaSalidoDeBotonRotarCamara();
        Engine.Frames(40);
        Assert.True(botonRotarCamara.rotandoCamara);
        Engine.Frames(20);
        Assert.False(botonRotarCamara.rotandoCamara);
    }

    [Fact]
    public void AlApuntarConElArcoGiraAlJugadorHaciaLaCamaraYSeAcerca()
    {
        // Arrays have a fixed size, so LINQ's Append builds a new array that also holds the Flecha
        // prefab.
        isla.equipo.armas = isla.equipo.armas.Append(Engine.Prefab("Flecha")).ToArray();
        PulsarEnBotonAccion accion = isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>();
        isla.Despertar();
        Engine.Frames(100);
        // The slot argument 1 matches the PulsaEnArma1 call that selects it.
        Isla.PonerEnBolsa(1, "Arco", 0, 50);
        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        Engine.Frames(300);
        Assert.Equal(camara.transform.eulerAngles.y, isla.personaje.transform.eulerAngles.y, 1);
        // After aiming, the player's yaw must equal the camera's, and the camera must have moved
        // to its bow distance.
        Assert.Equal(camara.distanciaArco, camara.distance, 1);
    }

    [Fact]
    public void ConElBotonALaVistaPreviaTomaLaMallaDelElementoYSeColocaEnElSueloVerdeCercaYRojaLejos()
    {
        PulsarEnBotonAccion accion = isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>();
        isla.Despertar();
        Engine.Frames(50);
        Isla.PonerEnBolsa(1, "Hoguera", 1);
        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        // Selecting a Hoguera and pressing A turns on the O construction mode. The preview object
        // then uses the Hoguera mesh.
        Assert.True(General.estaEnCamaraConstruccionO);
        Assert.Equal("Hoguera", Jugabilidad.elementoConstruccion.GetComponent<MeshFilter>().mesh.name);
        GameObject suelo = new GameObject("Isla", typeof(BoxCollider)) { layer = 8 };
        // This is a ground hit on layer 8 at distance 5. The preview must move to the hit point,
        // turn green and not count as out of range.
        Physics.PlaceHit(new RaycastHit { collider = suelo.collider, distance = 5, point = new Vector3(12, 0, 22) });
        Engine.Frame();
        Assert.True(Jugabilidad.elementoConstruccion.activeSelf);
        Assert.Equal(new Vector3(12, 0, 22), Jugabilidad.elementoConstruccion.transform.position);
        // Assert.Same requires the camera to have assigned that exact material object, not a copy
        // of it.
        Assert.Same(Jugabilidad.materialVerdeEstatico, Jugabilidad.elementoConstruccion.renderer.material);
        Assert.False(General.estafueraDistancia);

        Physics.ClearHits();
        // The same ground hit at distance 15 turns the preview red and sets estafueraDistancia.
        // The range limit therefore lies somewhere between 5 and 15.
        Physics.PlaceHit(new RaycastHit { collider = suelo.collider, distance = 15, point = new Vector3(30, 0, 22) });
        Engine.Frame();
        Assert.Same(Jugabilidad.materialRojoEstatico, Jugabilidad.elementoConstruccion.renderer.material);
        Assert.True(General.estafueraDistancia);

        Isla.PonerEnBolsa(2, "Bloque de Construccion Base de Madera", 3);
        isla.equipo.PulsaEnArma2();
        Assert.True(General.estaEnCamaraConstruccionC && !General.estaEnCamaraConstruccionO);
        // A building block in slot 2 switches the mode from O to C. Its mesh name uses underscores
        // where the item name has spaces.
        Assert.Equal("Bloque_de_Construccion_Base_de_Madera", Jugabilidad.elementoConstruccion.GetComponent<MeshFilter>().mesh.name);
    }

    [Fact]
    public void EnDemolicionResaltaElElementoApuntadoYAlApartarLaVistaVuelveSuMaterial()
    {
        isla.Despertar();
        Engine.Frames(50);
        Cama cama = isla.Colocar<Cama>("Cama de Hojas", new Vector3(12, 0, 20));
        // Reading renderer.material here fixes the bed's own material instance, so the test can
        // check later that it was restored.
        Material propio = cama.renderer.material;
        // Layer 9 is the LayerDestruccion mask set in the constructor.
        cama.gameObject.layer = 9;
        Isla.PonerEnBolsa(1, "Herramienta de Destruccion", 0, 40);
        isla.equipo.PulsaEnArma1();
        isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>().HaPulsadoEnBotonAccion();
        Physics.PlaceHit(new RaycastHit { collider = cama.collider, distance = 5 });
        Engine.Frame();
        Assert.Same(camara.materalElementoADestruir, cama.renderer.material);

        Physics.ClearHits();
        // This ground is also on layer 9 but carries the Suelo Arena tag. Aiming at it must give
        // the bed back its own material.
        GameObject suelo = new GameObject("Isla", typeof(BoxCollider)) { layer = 9, tag = "Suelo Arena" };
        Physics.PlaceHit(new RaycastHit { collider = suelo.collider, distance = 5 });
        Engine.Frame();
        Assert.Same(propio, cama.renderer.material);

        // A second kind of placed object, the Pozo, must be highlighted the same way.
        Pozo pozo = isla.Colocar<Pozo>("Pozo", new Vector3(12, 0, 22));
        pozo.gameObject.layer = 9;
        Physics.ClearHits();
        Physics.PlaceHit(new RaycastHit { collider = pozo.collider, distance = 5 });
        Engine.Frame();
        Assert.Same(camara.materalElementoADestruir, pozo.renderer.material);
    }
}

/// <summary>
/// Each test here builds only a tagged player with an Animator and a capsule, plus the children the
/// camera looks up, and a camera behind it.
/// </summary>
public class OtrasCamarasTests : Prueba
{
    GameObject jugador;

    /// <summary>The player and the objects the older cameras look up; the camera itself behind the player.</summary>
    T Camara<T>() where T : MonoBehaviour
    {
        jugador = new GameObject("Dikemba", typeof(Animator), typeof(CapsuleCollider)) { tag = "Player" };
        // The cameras read the player's Animator through this static field, so it must be set
        // before the camera script runs.
        Jugabilidad.animPersonaje = jugador.GetComponent<Animator>();
        foreach (string nombre in new[] { "CamPos", "Spine1", "Punto Mira", "Posicion Punto Rayo", "ReferenciaAndar" })
            new GameObject(nombre).transform.SetParent(jugador.transform, false);
        new GameObject("Rotar Camara", typeof(UnityEngine.UI.Image));
        GameObject camara = new GameObject("Main Camera", typeof(Camera)) { tag = "MainCamera" };
        // The camera starts 5 behind and 2 above the origin, away from where the player will
        // stand.
        camara.transform.position = new Vector3(0, 2, -5);
        return camara.AddComponent<T>();
    }

    void SigueAlJugador(Component camara, float distanciaMaxima)
    {
        Engine.Frames(200);
        // After the camera settles, the player jumps to (20, 0, 30), so the camera has to follow a
        // real move.
        jugador.transform.position = new Vector3(20, 0, 30);
        Engine.Frames(300);
        Assert.Empty(Engine.Errors);
        // The expected focus point is 1.5 above the player's feet. The camera must be between 0.3
        // and the given maximum away from it and face it within 30 degrees.
        Vector3 haciaJugador = jugador.transform.position + new Vector3(0, 1.5f, 0) - camara.transform.position;
        Assert.InRange(haciaJugador.magnitude, 0.3f, distanciaMaxima);
        Assert.True(Vector3.Angle(camara.transform.forward, haciaJugador) < 30f, "mira al jugador");
    }

    [Fact]
    public void CamaraNuevaSigueAlJugadorDetrasDeCamPos()
    {
        CamaraNueva camara = Camara<CamaraNueva>();
        SigueAlJugador(camara, 4f);
        Transform camPos = GameObject.Find("CamPos").transform;
        // At rest, the camera sits on CamPos shifted by desplazamientoCamaraNormal along CamPos's
        // right, within 0.01.
        Assert.True(Vector3.Distance(camPos.position + camPos.right * camara.desplazamientoCamaraNormal, camara.transform.position) < 0.01f);

        // A wall 0.5 from the player on the probe's line: the camera stops 0.1 in front of it.
        camara.ignoreCapa = 1 << 10;
        // The wall is put on layer 10, the same layer as the ignoreCapa mask set just above.
        Physics.PlaceHit(new RaycastHit { collider = new GameObject("Muro", typeof(BoxCollider)) { layer = 10 }.collider, distance = 0.5f });
        Engine.Frames(100);
        Assert.Equal(0.4f, Vector3.Distance(jugador.transform.position + new Vector3(0, camara.alturaCamara, 0), camara.transform.position), 2);

        camara.distanciaCamaraEnEscalera = 0.3f;
        Escaleras();
        // After the stair trigger, distanciaCamPos must take the stair distance exactly.
        Assert.Equal(0.3f, camara.distanciaCamPos);
    }

    /// <summary>The player walks onto a stair trigger.</summary>
    void Escaleras()
    {
        // SendMessage calls OnTriggerEnter with the player's collider, just as a physics trigger
        // event would. The frame after it lets the camera react.
        new GameObject("Escaleras", typeof(BoxCollider)).AddComponent<collEscaleras>().SendMessage("OnTriggerEnter", jugador.collider);
        Engine.Frame();
    }

    [Fact]
    public void CamaraAntiguaSigueAlJugadorYEnLasEscalerasSeAcercaASuDistancia()
    {
        CamaraAntigua camara = Camara<CamaraAntigua>();
        SigueAlJugador(camara, 4f);
        camara.distanciaCamaraEnEscalera = 0.3f;
        Escaleras();
        Assert.Equal(0.3f, camara.distanciaCamaraActual);
    }

    [Fact]
    public void CamaraAntiguaCopichuelaSigueAlJugadorASuDistanciaYLeMira()
    {
        CamaraAntiguaCopichuela camara = Camara<CamaraAntiguaCopichuela>();
        Engine.Frames(200);
        jugador.transform.position = new Vector3(20, 0, 30);
        Engine.Frames(300);
        Vector3 enfoque = jugador.transform.position + new Vector3(0, camara.alturaCamara, 0);
        // The camera must stay exactly distanciaCamPos from the focus, to two decimals, and aim at
        // it within one degree.
        Assert.Equal(camara.distanciaCamPos, Vector3.Distance(camara.transform.position, enfoque), 2);
        Assert.True(Vector3.Angle(camara.transform.forward, enfoque - camara.transform.position) < 1f);

        // A wall 3 behind the player pulls the camera in to 3 - 1.2, and the camera stays there.
        camara.ignoreCapa = 1 << 10;
        Vector3 detras = enfoque + (camara.transform.position - enfoque).normalized * 3f;
        Physics.PlaceHit(new RaycastHit { collider = new GameObject("Muro", typeof(BoxCollider)) { layer = 10 }.collider, distance = 3f, point = detras });
        for (int i = 0; i < 4; i++)
        {
            Engine.Frame();
            // This is checked on every one of 4 frames, so the pull-in has to hold steady rather
            // than swing back.
            Assert.Equal(1.8f, camara.distanciaCamPos, 3);
        }

        // A wall nearer than 1.2 brings the camera onto the player, never past him.
        Physics.ClearHits();
        // The hit point is a third of the way to the earlier one, so it is 1 from the focus,
        // matching the distance of 1 that is reported.
        Physics.PlaceHit(new RaycastHit { collider = new GameObject("Muro", typeof(BoxCollider)) { layer = 10 }.collider, distance = 1f, point = enfoque + (detras - enfoque) / 3f });
        Engine.Frames(3);
        Assert.Equal(0f, camara.distanciaCamPos);
    }

    [Theory]
    [InlineData(typeof(CamaraNueva))]
    [InlineData(typeof(CamaraAntiguaCopichuela))]
    public void EnModoOLaVistaPreviaSeOcultaSinSueloAlAlcanceYVuelveConEl(System.Type tipo)
    {
        Isla isla = new Isla();
        foreach (string nombre in new[] { "CamPos", "Spine1", "Posicion Punto Rayo", "ReferenciaAndar" })
            isla.Objeto(nombre, isla.personaje.transform);
        // Each camera type declares its own LayerSuelo, so the field is set by reflection. The
        // value is cast to LayerMask because FieldInfo.SetValue throws when given a boxed int for
        // a LayerMask field.
        tipo.GetField("LayerSuelo").SetValue(isla.camara.AddComponent(tipo), (LayerMask)(1 << 8));
        PulsarEnBotonAccion accion = isla.objetos.First(o => o.name == "Boton A").AddComponent<PulsarEnBotonAccion>();
        isla.Despertar();
        Engine.Frames(50);
        Isla.PonerEnBolsa(1, "Hoguera", 1);
        isla.equipo.PulsaEnArma1();
        accion.HaPulsadoEnBotonAccion();
        Engine.Frame();
        Assert.True(General.estaEnCamaraConstruccionO);
        // With no ground hit within reach, the preview stays hidden even though construction mode
        // is on.
        Assert.False(Jugabilidad.elementoConstruccion.activeSelf);

        Physics.PlaceHit(new RaycastHit { collider = new GameObject("Isla", typeof(BoxCollider)) { layer = 8 }.collider, distance = 5 });
        Engine.Frame();
        Assert.True(Jugabilidad.elementoConstruccion.activeSelf);
    }

    [Fact]
    public void SuperCamaraNuevaSigueAlJugadorASuDistancia()
    {
        SuperCamaraNueva camara = Camara<SuperCamaraNueva>();
        // The distance is set to 6 before the first frame, so the 8 allowed below leaves 2 of
        // slack.
        camara.distance = 6f;
        SigueAlJugador(camara, 8f);
    }

    [Fact]
    public void ElBotonDeCamaraInvisibleSeArmaSoloConUnToqueQueEmpiezaEnEl()
    {
        botonCamaraInvisible boton = new GameObject("Boton Invisible").AddComponent<botonCamaraInvisible>();
        boton.botonRotarCamara = boton.gameObject.AddComponent<GUITexture>();
        // The button covers screen pixels 0 to 100 on both axes.
        boton.botonRotarCamara.pixelInset = new Rect(0, 0, 100, 100);
        Engine.Frame();
        Input.SetTouches(new Touch { phase = TouchPhase.Moved, position = new Vector2(50, 50) });
        Engine.Frame();
        // A touch that is only moving inside the rectangle must not arm the button; only a touch
        // that begins there does.
        Assert.False(boton.tocaBotonRotarCamara);
        Input.SetTouches(new Touch { phase = TouchPhase.Began, position = new Vector2(50, 50) });
        Engine.Frame();
        Assert.True(boton.tocaBotonRotarCamara);
        // The touch ends at x = 500, outside the rectangle, and the button must be released.
        Input.SetTouches(new Touch { phase = TouchPhase.Ended, position = new Vector2(500, 50) });
        Engine.Frame();
        Assert.False(boton.tocaBotonRotarCamara);
    }

    [Fact]
    public void LaFlechaGiraSegunSuVelocidadPorElTiempoDelFotograma()
    {
        RotacionFlecha flecha = new GameObject("Flecha").AddComponent<RotacionFlecha>();
        flecha.x = 100f;
        Engine.Frames(10);
        // A speed of 100 over 10 frames giving 20 degrees means each frame advances the time by
        // 0.02 s.
        Assert.Equal(20f, flecha.transform.eulerAngles.x, 2);
    }
}
