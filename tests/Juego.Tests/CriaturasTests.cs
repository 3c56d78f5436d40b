/*
 * Builds animals and a zombie by hand inside an Isla scene and drives them with trigger messages,
 * animator floats and frames. It then checks life, animator states, the player's health bar and
 * experience. Grupo assembles the hierarchy the group script reads. Golpear imitates a hit by
 * raising the player's DarGolpe float and resetting the hit counter before the weapon collider
 * enters the target.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Animals and zombies on the island.</summary>
public class CriaturasTests : Prueba
{
    readonly Isla isla;

    /// <summary>
    /// Each test gets a fresh Isla.
    /// </summary>
    public CriaturasTests() { isla = new Isla(); }

    /// <summary>An animal group as the scene holds it: the animal, its vision field, its death model.</summary>
    GrupoAnimales Grupo(string animal, string carne)
    {
        // The group holds the body, which carries the vision field as a child, and the death model
        // as the body's sibling.
        GameObject grupo = isla.Objeto("Grupo " + animal, null);
        GameObject cuerpo = isla.Objeto(animal, grupo.transform, typeof(Animator), typeof(Rigidbody), typeof(BoxCollider), typeof(AudioSource), typeof(Animales));
        GameObject vision = isla.Objeto("Campo Vision", cuerpo.transform, typeof(SphereCollider), typeof(CampoVisionAnimales));
        GameObject muerte = isla.Objeto("Muerte " + animal, grupo.transform, typeof(Animator), typeof(MeshRenderer));
        GrupoAnimales g = grupo.AddComponent<GrupoAnimales>();
        g.animal = cuerpo;
        g.campoDeVision = vision;
        g.animMuerteAnimal = muerte.GetComponent<Animator>();
        // A single ColliderAnimal is shared by the body's script and the group, so the group's
        // field sees the body's collisions.
        g.scriptColliderAnimal = cuerpo.GetComponent<Animales>().scriptColliderAnimal = cuerpo.AddComponent<ColliderAnimal>();
        g.nombreMaterialAnimal1 = carne;
        // The animal hears the player within 5 units, or within 10 for arrows, and attacks within
        // 2; the body stands 3 units along x.
        g.distanciaMinimaEscuhar = 5f;
        g.distanciaMinimaEscuharFlecha = 10f;
        g.distanciaMinimaAtacar = 2f;
        cuerpo.transform.position = new Vector3(3, 0, 0);
        return g;
    }

    void Golpear(Component animal, string arma)
    {
        Jugabilidad.animPersonaje.SetFloat("DarGolpe", 1);
        isla.jugabilidad.EventoRestablecerContGolpes();
        // The collider's name ends in (Clone), as Unity names instantiated copies, and its tag is
        // Arma.
        animal.SendMessage("OnTriggerEnter", new GameObject(arma + "(Clone)", typeof(BoxCollider)) { tag = "Arma" }.collider);
    }

    [Fact]
    public void UnCerdoGolpeadoPierdeVidaYHuyeYUnSegundoGolpeLoMataYDaExperiencia()
    {
        GrupoAnimales grupo = Grupo("Cerdo", "Chuleta de Cerdo");
        isla.Despertar();
        Engine.Frames(2);
        Isla.PonerEnBolsa(1, "Palo con Piedras", 0, 20);
        isla.equipo.PulsaEnArma1();
        Animales cerdo = grupo.animal.GetComponent<Animales>();
        Golpear(cerdo, "Palo con Piedras");
        // The pig starts at 60 life and loses what this weapon deals to animals.
        Assert.Equal(60 - General.DimeCuantoQuitaAnimalesSegunArma("Palo con Piedras"), cerdo.vidaActualAnimal);
        Engine.Frames(2);
        Assert.True(cerdo.haEscuchadoAlPersonaje);
        Assert.Equal("Cerdo Corriendo", grupo.animal.GetComponent<Animator>().CurrentState());

        // The second hit kills it within one frame and awards the pig's experience.
        Golpear(cerdo, "Palo con Piedras");
        Engine.Frame();
        Assert.True(cerdo.animalMuerto);
        Assert.Equal("Cerdo Muerte", grupo.animal.GetComponent<Animator>().CurrentState());
        Assert.Equal(General.DameExperienciaPersonajeSegunElemento("Cerdo"), sincronizarEquipo.expTotal);
    }

    [Fact]
    public void ElAnimalMuertoSueltaSuCarneSeEscondeYVuelveTrasUnaHoraDelJuego()
    {
        GrupoAnimales grupo = Grupo("Cerdo", "Chuleta de Cerdo");
        isla.Despertar();
        Engine.Frames(2);
        grupo.animal.GetComponent<Animales>().vidaActualAnimal = 0;
        // At zero life, 200 frames (4 s) later the body is hidden, its meat lies on the ground and
        // its life is back to 60.
        Engine.Frames(200);
        Assert.False(grupo.animal.activeSelf);
        RecogerElementos carne = Engine.Objects().Single(o => o.name.StartsWith("Chuleta de Cerdo")).GetComponent<RecogerElementos>();
        Assert.Equal(General.DameRandomNumeroDeMaterialesAnimales("Chuleta de Cerdo") > 0, carne.numeroElementosObtenidos > 0);
        Assert.Equal(60, grupo.animal.GetComponent<Animales>().vidaActualAnimal);
        // It stays hidden at 660 frames and shows again by 690, so respawn falls between 13.2 and
        // 13.8 s.
        Engine.Frames(460);
        Assert.False(grupo.animal.activeSelf);
        Engine.Frames(30);
        Assert.True(grupo.animal.activeSelf);
    }

    [Fact]
    public void ElPrimerTroncoDesviaAlJabaliYTrasCalmarseHuyeDerechoDelJugador()
    {
        GrupoAnimales grupo = Grupo("Jabali", "Chuleta de Cerdo");
        isla.Despertar();
        Engine.Frames(2);
        // The first Tronco collision sets the obstacle flag on the shared collider script.
        grupo.animal.SendMessage("OnTriggerEnter", new GameObject("Tronco", typeof(BoxCollider)).collider);
        Assert.True(grupo.scriptColliderAnimal.haChocadoConElementoObstaculo);
        Engine.Frames(10);
        // The player waits 150 frames at x = -20, far outside hearing range, before coming back 3
        // units on the boar's -x side.
        isla.personaje.transform.position = new Vector3(-20, 0, 0);
        Engine.Frames(150);
        isla.personaje.transform.position = grupo.animal.transform.position + new Vector3(-3, 0, 0);
        Engine.Frames(3);
        Vector3 huida = grupo.animal.transform.position - isla.personaje.transform.position;
        // The boar must face away from the player within 1°, with the height difference dropped.
        Assert.True(Vector3.Angle(grupo.animal.transform.forward, new Vector3(huida.x, 0, huida.z)) < 1f);
    }

    [Fact]
    public void ElMordiscoDelJabaliQuitaSaludUnaVezPorAtaqueYNuncaAlJugadorDormido()
    {
        GrupoAnimales grupo = Grupo("Jabali", "Chuleta de Cerdo");
        isla.Despertar();
        Engine.Frames(2);
        Animator jabali = grupo.animal.GetComponent<Animator>();
        jabali.SetFloat("DarGolpeAnimal", 1);
        grupo.animal.SendMessage("OnTriggerStay", isla.personaje.collider);
        // Two stays during one attack leave the bar at 100, so the bite counts once.
        grupo.animal.SendMessage("OnTriggerStay", isla.personaje.collider);
        Assert.Equal(100f, sincronizarEquipo.barraSaludPersonaje.value);
        Assert.Equal("-200", sincronizarEquipo.numeroSalud.text);

        // A stay with the float at 0 ends that attack before the sleeping check.
        jabali.SetFloat("DarGolpeAnimal", 0);
        grupo.animal.SendMessage("OnTriggerStay", isla.personaje.collider);
        Jugabilidad.animPersonaje.Play("Dormir");
        jabali.SetFloat("DarGolpeAnimal", 1);
        grupo.animal.SendMessage("OnTriggerStay", isla.personaje.collider);
        Assert.Equal(100f, sincronizarEquipo.barraSaludPersonaje.value);
    }

    [Fact]
    public void DeNocheElZombiAtacaRecibeElDanoDelArmaSusManosHierenYAlAmanecerMuereSinExperiencia()
    {
        // The name ends in (Clone), as a spawned zombie's would.
        GameObject cuerpo = isla.Objeto("Zombie_1(Clone)", null, typeof(Animator), typeof(CapsuleCollider), typeof(Zombies));
        Zombies zombi = cuerpo.GetComponent<Zombies>();
        isla.Rellenar(zombi);
        zombi.vidaActualZombie = 200f;
        zombi.distanciaMinimaAtaque = 2f;
        zombi.distanciaMorirZombie = 50f;
        zombi.suavidadLookAt = 5f;
        // At 1.5 units ahead, the zombie stands inside its attack distance of 2.
        cuerpo.transform.position = new Vector3(0, 0, 1.5f);
        ColliderManosZombie manos = isla.Objeto("Manos", cuerpo.transform, typeof(SphereCollider), typeof(ColliderManosZombie)).GetComponent<ColliderManosZombie>();
        // The hands read the body's animator for their DarGolpeZombie float.
        manos.animZombie = cuerpo.GetComponent<Animator>();
        isla.objetos.Remove(cuerpo);   // General brings it out at night
        isla.Despertar();
        Engine.Frame();
        isla.entorno.EventoSonidoNoche();
        cuerpo.SetActive(true);
        Engine.Frame();
        Isla.PonerEnBolsa(1, "Hacha de Metal", 0, 40);
        isla.equipo.PulsaEnArma1();
        Engine.Frame();
        Assert.True(cuerpo.GetComponent<Animator>().GetBool("PuedeAtacar"));

        Jugabilidad.animPersonaje.SetFloat("DarGolpe", 1);
        isla.jugabilidad.EventoRestablecerContGolpes();
        zombi.SendMessage("OnTriggerEnter", new GameObject("Hacha de Metal(Clone)", typeof(BoxCollider)) { tag = "Arma" }.collider);
        // Zombies lose life by their own damage table, not the animals' one.
        Assert.Equal(200f - General.DimeCuantoQuitaSegunArma("Hacha de Metal"), zombi.vidaActualZombie);

        manos.animZombie.SetFloat("DarGolpeZombie", 1);
        manos.SendMessage("OnTriggerEnter", isla.personaje.collider);
        Assert.Equal(0f, sincronizarEquipo.barraSaludPersonaje.value);

        // With the flag cleared, dawn kills the zombie, gives no experience and sets the flag back
        // to true.
        General.primeraVezInstanciaZombie = false;
        isla.entorno.EventoSonidoDia();
        Engine.Frames(2);
        Assert.True(zombi.muerteZombie);
        Assert.Equal("Zombie Muerte", cuerpo.GetComponent<Animator>().CurrentState());
        Assert.Equal(0, sincronizarEquipo.expTotal);
        Assert.True(General.primeraVezInstanciaZombie);
        Engine.Frames(260);
        // After 260 more frames the object is destroyed; Unity's bool operator is false for
        // destroyed objects.
        Assert.False(cuerpo);
    }
}
