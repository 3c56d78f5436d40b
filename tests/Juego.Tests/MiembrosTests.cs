/*
 * Checks members of the game's General class and of its buildable elements. The first test covers
 * batch crafting time and the ingredient text in three languages. The second places seven
 * elements, saves, destroys each one through its own method, and checks that the elements are
 * gone. It also checks that the destroyed flags are stored and that both loader steps leave none
 * of them active.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The game's own members that the first commit used without holding them.</summary>
public class MiembrosTests : Prueba
{
    [Fact]
    public void TiempoDeTandaEIngredientesEnDosIdiomas()
    {
        // The time grows with the count: 3 nails give 6, 2 campfires give 20.
        Assert.Equal(6, General.DameTiempoSegunNombreElementoSegunElementosAFabricar("Clavo", 3));
        Assert.Equal(20, General.DameTiempoSegunNombreElementoSegunElementosAFabricar("Hoguera", 2));
        Assert.Equal("6 Metal", General.DimeIngredientesNecesariosSegunElementosAFabricar("Clavo", 3, 0));
        Assert.Equal("8 Madera, 10 Clavo", General.DimeIngredientesNecesarios("Palo con Clavos", 0));
        // Only the item name is translated here, "Clavo" in languages 1 and 2; "Madera" stays the
        // same in all three.
        Assert.Equal("8 Madera, 10 Clove", General.DimeIngredientesNecesarios("Palo con Clavos", 1));
        Assert.Equal("8 Madera, 10 Clou", General.DimeIngredientesNecesarios("Palo con Clavos", 2));
    }

    [Fact]
    public void CadaElementoDerribadoSaleDelMundoYElCargadorNoLoReconstruye()
    {
        Isla isla = new Isla();
        CraftHorno.numeroMaximoDeElementosDeCrafteoEstatica = 3;
        isla.Despertar();
        Engine.Frame();
        Cama cama = isla.Colocar<Cama>("Cama de Hojas", new Vector3(1, 0, 0));
        Hoguera hoguera = isla.Colocar<Hoguera>("Hoguera", new Vector3(2, 0, 0));
        Horno horno = isla.Colocar<Horno>("Horno", new Vector3(3, 0, 0));
        Pozo pozo = isla.Colocar<Pozo>("Pozo", new Vector3(4, 0, 0));
        BancoConstruccion banco = isla.Colocar<BancoConstruccion>("Banco de Construccion", new Vector3(5, 0, 0));
        Deposito almacen = isla.Colocar<Deposito>("Almacen Pequeño", new Vector3(6, 0, 0));
        BloqueConstruccionBase bloque = isla.Colocar<BloqueConstruccionBase>("Bloque de Construccion Base de Madera", new Vector3(7, 0, 0));
        Component[] elementos = { cama, hoguera, horno, pozo, banco, almacen, bloque };
        string[] nombres = elementos.Select(e => e.name).ToArray();
        isla.Guardar();
        // Saving writes the seven names, in placement order, to the front of the identifier array.
        Assert.Equal(nombres, General.arrayIndentificadores.Take(7));

        cama.haDestruidoElemento = 1; cama.DestruirCama();
        hoguera.haDestruidoElemento = 1; hoguera.DestruirHoguera();
        horno.haDestruidoElemento = 1; horno.DestruirHorno();
        pozo.haDestruidoElemento = 1; pozo.DestruirPozo();
        banco.haDestruidoElemento = 1; banco.DestruirBancoConstruccion();
        // Texture slot 3 is changed before destruction, to show that destroying the store writes
        // its textures, array size and identifier size to PlayerPrefs.
        almacen.arrayNombreTexturas[3] = "Piedra";
        almacen.haDestruidoElemento = 1; almacen.DestruirAlmacen();
        Assert.Equal("Piedra", PlayerPrefs.GetString("arrayNombreTexturas" + almacen.name + 3));
        Assert.Equal(12, PlayerPrefs.GetInt("tamanoArray" + almacen.name));
        Assert.Equal(almacen.tamanoIdentificador, PlayerPrefs.GetInt("tamano" + almacen.name));
        bloque.DestruirElementoConstruccionBase(); bloque.haDestruidoElemento = 1;
        // A frame passes before the objects are looked up by name.
        Engine.Frame();
        Assert.All(nombres, n => Assert.Null(GameObject.Find(n)));
        Assert.All(elementos, e => Assert.Equal(1, PlayerPrefs.GetInt("haDestruidoElemento" + e.name)));

        // The flag is cleared first, then both loader steps run in order. The checks require that
        // no object with these names is active and that no error was logged.
        General.estaCreandoElemento = false;
        isla.general.CargarElementoDelArrayDeIdentificadores();
        isla.general.CargarElementosDentroDeIdentificadores();
        Assert.All(nombres, n => Assert.DoesNotContain(Engine.Objects(), o => o.name == n && o.activeInHierarchy));
        Assert.Empty(Engine.Errors);
    }
}
