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
        camara.LayerSuelo = 1 << 8;
        camara.LayerDestruccion = 1 << 9;
        isla.Rellenar(camara);
        camara.distance = 6f;
        isla.personaje.transform.position = new Vector3(10, 0, 20);
        isla.personaje.transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    Vector3 Objetivo { get { return GameObject.Find("TransformPersonaje").transform.position; } }

    [Fact]
    public void SigueAlJugadorDetrasASuDistanciaMirandoleYRecortaLaInclinacion()
    {
        isla.Despertar();
        Engine.Frames(400);
        Vector3 haciaJugador = Objetivo - camara.transform.position;
        Assert.Equal(6f, camara.distance, 1);
        Assert.Equal(1.5f, camara.altura, 1);
        Assert.Equal(Vector3.right, new Vector3(haciaJugador.x, 0, haciaJugador.z).normalized);
        Assert.True(Vector3.Angle(camara.transform.forward, haciaJugador + camara.transform.right * camara.desplazamiento + camara.transform.up * camara.altura) < 1f);

        Assert.Equal(320f, camara.ClampAngle(300, -40, 80));
        Assert.Equal(80f, camara.ClampAngle(85, -40, 80));
        Assert.Equal(10f, camara.ClampAngle(10, -40, 80));
    }

    [Fact]
    public void ElBotonDeRotarGiraLaCamaraConElArrastreIgnoraOtroDedoYElTiempoLoTermina()
    {
        botonRotarCamara boton = isla.objetos.First(o => o.name == "Rotar Camara").AddComponent<botonRotarCamara>();
        boton.valorTiempoRotarCamaraManual = 1f;
        isla.Despertar();
        Engine.Frames(100);
        float antes = camara.transform.eulerAngles.y;

        Input.SetTouches(new Touch { fingerId = 0, phase = TouchPhase.Began });
        boton.HaTocadoEnBotonRotarCamara();
        for (int i = 0; i < 20; i++)
        {
            Input.SetTouches(new Touch { fingerId = 0, phase = TouchPhase.Moved, deltaPosition = new Vector2(3, 0) });
            boton.SeEstaMoviendoDentro();
            Engine.Frame();
        }
        float girado = Mathf.DeltaAngle(antes, camara.transform.eulerAngles.y);
        Assert.InRange(girado, 20f, 60f);

        for (int i = 0; i < 30; i++)
        {
            Input.SetTouches(new Touch { fingerId = 0, phase = TouchPhase.Stationary });
            Engine.Frame();
        }
        antes = camara.transform.eulerAngles.y;
        for (int i = 0; i < 20; i++)
        {
            Input.SetTouches(new Touch { fingerId = 0, phase = TouchPhase.Stationary }, new Touch { fingerId = 1, phase = TouchPhase.Moved, deltaPosition = new Vector2(30, 0) });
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
        isla.Despertar();
        Engine.Frames(100);
        isla.personaje.GetComponent<Animator>().SetBool("enArco", true);
        General.estaEnCamaraArco = true;
        Engine.Frames(300);
        Assert.Equal(camara.transform.eulerAngles.y, isla.personaje.transform.eulerAngles.y, 1);
        Assert.Equal(camara.distanciaArco, camara.distance, 1);
    }

    [Fact]
    public void LaVistaPreviaDeConstruccionSeColocaEnElSueloVerdeCercaYRojaLejos()
    {
        isla.Despertar();
        Engine.Frames(50);
        Isla.PonerEnBolsa(1, "Hoguera", 1);
        sincronizarEquipo.armaSeleccionado = 1;
        General.estaEnCamaraConstruccionO = true;
        GameObject suelo = new GameObject("Isla", typeof(BoxCollider)) { layer = 8 };
        Physics.PlaceHit(new RaycastHit { collider = suelo.collider, distance = 5, point = new Vector3(12, 0, 22) });
        Engine.Frame();
        Assert.True(Jugabilidad.elementoConstruccion.activeSelf);
        Assert.Equal(new Vector3(12, 0, 22), Jugabilidad.elementoConstruccion.transform.position);
        Assert.Same(Jugabilidad.materialVerdeEstatico, Jugabilidad.elementoConstruccion.renderer.material);
        Assert.False(General.estafueraDistancia);

        Physics.ClearHits();
        Physics.PlaceHit(new RaycastHit { collider = suelo.collider, distance = 15, point = new Vector3(30, 0, 22) });
        Engine.Frame();
        Assert.Same(Jugabilidad.materialRojoEstatico, Jugabilidad.elementoConstruccion.renderer.material);
        Assert.True(General.estafueraDistancia);
    }

    [Fact]
    public void EnDemolicionResaltaElElementoApuntadoYAlApartarLaVistaVuelveSuMaterial()
    {
        isla.Despertar();
        Engine.Frames(50);
        Cama cama = isla.Colocar<Cama>("Cama de Hojas", new Vector3(12, 0, 20));
        Material propio = cama.renderer.material;
        cama.gameObject.layer = 9;
        General.estaEnCamaraDestruccion = true;
        Physics.PlaceHit(new RaycastHit { collider = cama.collider, distance = 5 });
        Engine.Frame();
        Assert.Same(camara.materalElementoADestruir, cama.renderer.material);

        Physics.ClearHits();
        GameObject suelo = new GameObject("Isla", typeof(BoxCollider)) { layer = 9, tag = "Suelo Arena" };
        Physics.PlaceHit(new RaycastHit { collider = suelo.collider, distance = 5 });
        Engine.Frame();
        Assert.Same(propio, cama.renderer.material);
    }
}

public class OtrasCamarasTests : Prueba
{
    [Fact]
    public void LaFlechaGiraSegunSuVelocidadPorElTiempoDelFotograma()
    {
        RotacionFlecha flecha = new GameObject("Flecha").AddComponent<RotacionFlecha>();
        flecha.x = 100f;
        Engine.Frames(10);
        Assert.Equal(20f, flecha.transform.eulerAngles.x, 2);
    }
}
