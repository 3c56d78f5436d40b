using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The hand-craft menu and its saved queue, the workbench, the oven and the building bench.</summary>
public class CraftTests : Prueba
{
    readonly Isla isla;
    readonly Craft craft;

    public CraftTests()
    {
        isla = new Isla();
        craft = isla.Objeto("Craft", null).AddComponent<Craft>();
        craft.numeroMaximoDeElementosDeCrafteo = 3;
        craft.elementosCraftArmas = new[] { "Palo de Madera", "Palo con Piedras", "Hacha de Piedra", "Lanza de Piedra", "Cuchillo de Piedra" };
        craft.elementosCraftHerramientasTrabajo = new[] { "Herramienta de Destruccion" };
        craft.elementosCraftObjetosConstruccion = new[] { "Hoguera", "Pozo" };
        Image[] Imagenes(string nombre) { return Enumerable.Range(0, 6).Select(i => isla.Objeto(nombre + i, null, typeof(Image)).GetComponent<Image>()).ToArray(); }
        Text[] Textos(string nombre) { return Enumerable.Range(0, 6).Select(i => isla.Objeto(nombre + i, null, typeof(Text)).GetComponent<Text>()).ToArray(); }
        craft.arraySlotPanelCraft = Imagenes("Slot Craft ");
        craft.arrayTiempoCraft = Imagenes("Tiempo Craft ");
        craft.arrayNombreCraft = Textos("Nombre Craft ");
        craft.arrayBotonCraft = Imagenes("Boton Craft ");
        craft.arrayImgenCraft = Imagenes("Imagen Craft ");
        craft.arrayElementosNecesariosCraft = Textos("Necesarios Craft ");
        craft.arrayElementosNivelCraft = Textos("Nivel Craft ");
        craft.arrayElementosImagenesConocimiento = Imagenes("Conocimiento Craft ");
        craft.arrayPestanasCraft = Imagenes("Pestana Craft ");
        isla.Rellenar(craft);
        Jugabilidad.nivelConocimientoPersonaje = 1;
    }

    Image Boton(int fila) { return craft.arrayBotonCraft[fila]; }

    [Fact]
    public void ConMaderaSeCrafteaUnPaloQueTrasSuTiempoSeCogeYSinMaterialONivelNo()
    {
        isla.Despertar();
        Engine.Frames(2);
        Isla.PonerEnBolsa(1, "Madera", 10);
        craft.ClickEnBotonArmasCraft();
        Assert.Equal("Boton Craft", Boton(0).sprite.name);
        Assert.Equal("8 Madera", craft.arrayElementosNecesariosCraft[0].text);
        Assert.Equal("1", craft.arrayElementosNivelCraft[0].text);
        Assert.Equal("No Puede Craftear", Boton(2).sprite.name);

        craft.CrearElementoCraft(Boton(0));
        Assert.Equal(2, sincronizarEquipo.contadoresObjetosColectables[1]);
        Assert.Equal("Palo de Madera", Craft.nombreElementoCrafteandoArmas[0]);
        craft.CrearElementoCraft(Boton(2));
        Assert.Equal(2, sincronizarEquipo.contadoresObjetosColectables[1]);
        Assert.Equal("Vacio Bolsa", Craft.nombreElementoCrafteandoArmas[1]);

        Engine.Frames(240);
        Assert.NotEqual("Coger", Boton(0).sprite.name);
        Engine.Frames(20);
        Assert.Equal("Coger", Boton(0).sprite.name);
        craft.CrearElementoCraft(Boton(0));
        int hueco = System.Array.FindIndex(sincronizarEquipo.objetosEquipo, o => o.sprite.name == "Palo de Madera");
        Assert.True(hueco > 0);
        Assert.Equal(atributosArmas.DameAtributosArma("Palo de Madera", "Duracion"), sincronizarEquipo.vidaElementosEquipo[hueco]);
    }

    [Fact]
    public void UnCuartoCrafteoConTresEnMarchaMuestraElAvisoDeLimite()
    {
        isla.Despertar();
        Engine.Frames(2);
        Jugabilidad.nivelConocimientoPersonaje = 10;
        Isla.PonerEnBolsa(1, "Madera", 99);
        Isla.PonerEnBolsa(2, "Piedra", 99);
        Isla.PonerEnBolsa(3, "Fibra", 99);
        craft.ClickEnBotonArmasCraft();
        for (int fila = 0; fila < 3; fila++) craft.CrearElementoCraft(Boton(fila));
        Assert.Equal(3, craft.contNumeroElementosCraftenado);
        craft.ClickEnBotonHerramientasTrabajo();
        craft.CrearElementoCraft(Boton(0));
        Assert.Equal(LibreriaTextos.DameTextosVentanaEmegenteArmasIdiomas("Limite Superado", 0), Jugabilidad.textoCuadroInformativo.text);
        Assert.Equal("Vacio Bolsa", Craft.nombreElementoCrafteandoHerramientasTrabajo[0]);
    }

    [Fact]
    public void UnGuardadoConUnCrafteoEnMarchaLoEscribeYLaEscenaNuevaSigueDesdeElTiempoGuardado()
    {
        isla.Despertar();
        Engine.Frames(2);
        Isla.PonerEnBolsa(1, "Madera", 10);
        craft.ClickEnBotonArmasCraft();
        craft.CrearElementoCraft(Boton(0));
        Engine.Frames(100);
        menuPausa.guardarPartida = true;
        Engine.Frame();
        Assert.Equal("Palo de Madera", PlayerPrefs.GetString("nombreElementoCrafteandoArmas0"));
        float guardado = PlayerPrefs.GetFloat("tiempoElementoCrafteandoArmas0");
        Assert.InRange(guardado, 1.9f, 2.1f);

        Engine.Reset();
        Isla otra = new Isla();
        Craft nuevo = otra.Objeto("Craft", null).AddComponent<Craft>();
        nuevo.numeroMaximoDeElementosDeCrafteo = 3;
        otra.Rellenar(nuevo);
        otra.Despertar();
        Engine.Frame();
        Assert.Equal("Palo de Madera", Craft.nombreElementoCrafteandoArmas[0]);
        Assert.True(Craft.estaCrafteandoElementoArmas[0]);
        Assert.InRange(General.tiempoTranscurridoA0, guardado, guardado + 0.05f);
        Engine.Frames(120);
        Assert.True(Craft.estaCrafteandoElementoArmas[0]);
        Engine.Frames(40);
        Assert.False(Craft.estaCrafteandoElementoArmas[0]);
        Assert.Equal("Coger", Craft.nombreTexturaCogerElementoCreadoArmas[0]);
    }
}
