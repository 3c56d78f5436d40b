using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Hitting breakables, shooting, placing and knocking down pieces, saving them, rooms, the removal report.</summary>
public class RomperTests : Prueba
{
    readonly Isla isla;
    Collider ColliderElemento { get { return isla.personaje.transform.Find("Collider Elemento").GetComponent<Collider>(); } }

    public RomperTests() { isla = new Isla(); }

    /// <summary>A walnut tree as the island holds it: the tree with its save script and the trigger child that takes hits.</summary>
    ElementoRompibleHijo Nogal()
    {
        GameObject arbol = isla.Objeto("Nogal", null, typeof(MeshRenderer), typeof(BoxCollider), typeof(Animation), typeof(GuardarElementoRompible), typeof(PadreElementoRompible));
        arbol.GetComponent<GuardarElementoRompible>().vidaActualElemento = 300f;
        GameObject disparador = isla.Objeto("Disparador Nogal", arbol.transform, typeof(SphereCollider), typeof(Animator), typeof(ElementoRompibleHijo));
        ElementoRompibleHijo hijo = disparador.GetComponent<ElementoRompibleHijo>();
        hijo.elementoRompiblePadre = arbol;
        hijo.padreElementoRompible = arbol.GetComponent<PadreElementoRompible>();
        hijo.padreElementoRompibleScriptGuardar = arbol.GetComponent<GuardarElementoRompible>();
        hijo.tagElementoRompible = "Arbol";
        hijo.prefabElementoInstanciar = Engine.Prefab("Nogal Talado", typeof(DestruccionElementoRompible));
        hijo.prefabElementoInstanciar.GetComponent<DestruccionElementoRompible>().tagElementoDestrucccion = "Arbol";
        hijo.arrayHijos = new GameObject[0];
        General.entraPrimeraVezElementoRompible = true;
        arbol.GetComponent<PadreElementoRompible>().puedeEntrarEnHijo = true;
        arbol.GetComponent<PadreElementoRompible>().primeraVez = false;
        return hijo;
    }

    void Golpe(Component objetivo, string arma)
    {
        Jugabilidad.animPersonaje.SetFloat("Golpeando", 1);
        objetivo.SendMessage("OnTriggerStay", new GameObject(arma + "(Clone)", typeof(BoxCollider)) { tag = "Arma" }.collider);
    }

    [Fact]
    public void ElHachaDeMetalQuitaSuDanoAlArbolSeGastaYAlCeroElArbolCaeYSueltaSuMadera()
    {
        ElementoRompibleHijo hijo = Nogal();
        isla.Despertar();
        Engine.Frames(2);
        Isla.PonerEnBolsa(1, "Hacha de Metal", 0, 100);
        isla.equipo.PulsaEnArma1();
        hijo.SendMessage("OnTriggerStay", ColliderElemento);
        Assert.True(Jugabilidad.botonC.interactable);
        Engine.Frame();
        Assert.Equal("300 / 300", Jugabilidad.valorVidaElemento.text);

        Jugabilidad.contGolpe = 0;
        Golpe(hijo, "Hacha de Metal");
        Golpe(hijo, "Hacha de Metal");
        Engine.Frame();
        Assert.Equal("230 / 300", Jugabilidad.valorVidaElemento.text);
        Assert.Equal(100 - sincronizarEquipo.DameValorAQuitarArma("Hacha de Metal"), sincronizarEquipo.vidaElementosEquipo[1]);

        for (int i = 0; i < 4; i++) { Jugabilidad.contGolpe = 0; Golpe(hijo, "Hacha de Metal"); }
        Engine.Frame();
        GameObject caido = Engine.Objects().Single(o => o.name == "Nogal Talado(Clone)");
        Assert.Equal(1, hijo.padreElementoRompibleScriptGuardar.elementoRompibleDestruido);
        Engine.Frame();
        caido.SendMessage("EventoDestruccion");
        Engine.Frames(15);
        RecogerElementos madera = Engine.Objects().Single(o => o.name.StartsWith("Madera")).GetComponent<RecogerElementos>();
        Assert.Equal("Madera", madera.nombreElemento);
        Assert.InRange(madera.numeroElementosObtenidos, 10, 21);

        Isla.PonerEnBolsa(2, "Pico de Metal", 0, 100);
        isla.equipo.PulsaEnArma2();
        General.primeraVezCambiarArma = true;
        hijo.SendMessage("OnTriggerStay", ColliderElemento);
        Assert.False(Jugabilidad.botonC.interactable);
    }

    [Fact]
    public void CadaEventoDeHabitacionMuestraOEscondeSuHabitacion()
    {
        EventosPuertasHabitaciones puertas = new GameObject("Puertas").AddComponent<EventosPuertasHabitaciones>();
        foreach (string habitacion in new[] { "Personaje", "TiendaArmas", "TiendaPociones", "TiendaAmpliables", "PuntosExperiencia", "PracticaTutorial" })
        {
            GameObject sala = new GameObject(habitacion);
            sala.SetActive(false);
            typeof(EventosPuertasHabitaciones).GetField("habitacion" + habitacion).SetValue(puertas, sala);
            typeof(EventosPuertasHabitaciones).GetMethod("ActivarHabitacion" + habitacion).Invoke(puertas, null);
            Assert.True(sala.activeSelf);
            typeof(EventosPuertasHabitaciones).GetMethod("DesactivarHabitacion" + habitacion).Invoke(puertas, null);
            Assert.False(sala.activeSelf);
        }
    }

    [Fact]
    public void SiLaConstruccionQuePideQuitarElServidorNoEstaElSocketLoAvisaConSuTipo()
    {
        isla.Despertar();
        Engine.Frames(2);
        errorEliminarElementoConstruccion error = new GameObject("Error Eliminar Construccion").AddComponent<errorEliminarElementoConstruccion>();
        Jugabilidad.nombreServer = "Servidor 1";
        isla.general.StartCoroutine(sincronizarEquipo.RenderizarElementoConstruccion("Casita GrandeDestruir"));
        Assert.True(Jugabilidad.animPersonaje.GetBool("destruyendoConstruccion"));
        Engine.Frames(220);
        Assert.Equal(new[] { "errorEliminarElementoConstruccion {tipoConstruccion: Casita, nombreServer: Servidor 1}" }, error.socket.Emitted);

        GameObject casita = new GameObject("Casita(Clone)");
        isla.general.StartCoroutine(sincronizarEquipo.RenderizarElementoConstruccion("Casita GrandeDestruir"));
        Engine.Frames(220);
        Assert.False(casita);
        Assert.Single(error.socket.Emitted);
    }
}
