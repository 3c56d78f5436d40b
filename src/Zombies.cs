/*
 * Runs one zombie. While health is positive, Update turns it toward the player during walk or
 * attack states and sets the animator's PuedeAtacar flag by distance. Once health reaches zero it
 * plays the death sound, grants experience once, crossfades to death, flags General for a respawn
 * and destroys the object after five seconds. A short downward ray drowns it in shallow water, and
 * it is also zeroed unless it is night, above the fall threshold and near the player.
 * OnTriggerEnter takes health for weapon hits during the player's strike and for arrows, wearing
 * down the equipped melee weapon. The static fields point at the zombie whose Start ran last, and
 * Update works through them.
 */
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class Zombies : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static UnityEngine.GameObject zombie;
	
	[System.NonSerialized]
	public static float distanciaZombieJugador;
	
	[System.NonSerialized]
	public static UnityEngine.Animator animZombie;
	
	public UnityEngine.LayerMask LayerAgua;
	
	public float distanciaMinimaAtaque;
	
	/// <summary>
	/// Range the zombie must stay within at night; beyond it the zombie is zeroed at the end of
	/// Update.
	/// </summary>
	public float distanciaMorirZombie;

	public float suavidadLookAt;
	
	public float vidaActualZombie;
	
	public UnityEngine.Quaternion rotacionParticula;
	
	/// <summary>
	/// Makes the death effects run only on the first Update after health reaches zero.
	/// </summary>
	public bool primeraVezMuerte;
	
	public bool muerteZombie;
	
	public UnityEngine.GameObject sonidoVocalZombie;
	
	/// <summary>
	/// Cleared when the end-of-Update rule zeroes health, so that death and drowning grant no
	/// experience.
	/// </summary>
	private bool subirExperiencia;
	
	public UnityEngine.GameObject particulaNadando;
	
	public bool puedeEntrarRayoAgua;
	
	public UnityEngine.Transform puntoDiparoRayo;
	
	public UnityEngine.RaycastHit hitAgua;
	
	public bool zombieAhogado;

	public virtual void OnTriggerEnter(UnityEngine.Collider colisionador)
	{
		
		bool verdadero = true;
		float capa = 0.1f;
		
		// && binds tighter than ||: the test is a weapon-tagged hit while the player's DarGolpe is
		// 1, or an arrow, in both cases only while alive; "(Clone)" is removed so instantiated
		// copies match by name.
		if (Jugabilidad.animPersonaje.GetFloat("DarGolpe") == 1 && colisionador.gameObject.tag == "Arma" && !this.muerteZombie || colisionador.name.Replace("(Clone)", string.Empty) == "Flecha Arco" && !this.muerteZombie)
		{
			
			// contGolpe 0 means the current swing has not landed yet; the melee branch sets it to
			// 1 so one swing hurts at most once, but the ranged branch leaves it, so each arrow
			// counts.
			if (Jugabilidad.contGolpe == 0)
			{
				if (General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == verdadero)
				{
					this.sonidoVocalZombie.audio.clip = General.DameSonidoZombiesSegunNombreSonidoZombies("Recibe Golpe Zombie");
					this.sonidoVocalZombie.audio.Play();
					
					int cantidadQuitaVidaZombie = General.DimeCuantoQuitaSegunArma(colisionador.name.Replace("(Clone)", string.Empty));
					this.vidaActualZombie -= cantidadQuitaVidaZombie;
					
					Jugabilidad.sonidoGolpeAnimal.audio.clip = General.DameSonidoSegunNombreSonido("Golpear Animal");
					
					// capa is 0.1, so the int cast plays the clip on layer 0.
					animZombie.Play("Zombie Golpe", (int) capa, 0);
					
					Jugabilidad.sonidoGolpeAnimal.audio.Play();
					
					this.rotacionParticula.eulerAngles = Jugabilidad.personaje.transform.eulerAngles + (UnityEngine.Vector3.up * 90);
					// Ranged hits spawn blood at the "Punto Flecha Arco" child of the colliding
					// object.
					UnityEngine.Transform posicSangre = (UnityEngine.Transform)(((UnityEngine.Component)colisionador.gameObject.transform.Find("Punto Flecha Arco")).GetComponent(typeof(UnityEngine.Transform)));
					UnityEngine.Object.Instantiate(General.DameParticulaSegunNombre("Sangre"), posicSangre.position, this.rotacionParticula);
				}
				else
				{
					// The equipped item loses durability on each melee hit, except "Arma
					// Principal".
					if (sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name != "Arma Principal")
					{
						int valorAQuitar = sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
						sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] = sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado] - valorAQuitar;
					}
					
					this.sonidoVocalZombie.audio.clip = General.DameSonidoZombiesSegunNombreSonidoZombies("Recibe Golpe Zombie");
					this.sonidoVocalZombie.audio.Play();
					
					int cantidadQuitaVidaZombie = General.DimeCuantoQuitaSegunArma(colisionador.name.Replace("(Clone)", string.Empty));
					this.vidaActualZombie -= cantidadQuitaVidaZombie;
					
					Jugabilidad.sonidoGolpeAnimal.audio.clip = General.DameSonidoSegunNombreSonido("Golpear Animal");
					
					animZombie.Play("Zombie Golpe", (int) capa, 0);
					
					Jugabilidad.sonidoGolpeAnimal.audio.Play();
					
					this.rotacionParticula.eulerAngles = Jugabilidad.personaje.transform.eulerAngles + (UnityEngine.Vector3.up * 90);
					UnityEngine.Object.Instantiate(General.DameParticulaSegunNombre("Sangre"), sincronizarEquipo.DamePuntoSangreArma(colisionador.name.Replace("(Clone)", string.Empty)), this.rotacionParticula);
				
					Jugabilidad.contGolpe = 1;
				}
				
			}
			
			
		}
		else if (!(Jugabilidad.animPersonaje.GetFloat("DarGolpe") >= 1))
		{
			Jugabilidad.contGolpe = 0;
			this.sonidoVocalZombie.audio.clip = General.DameSonidoZombiesSegunNombreSonidoZombies("Sonido Vocal Zombie");
			this.sonidoVocalZombie.audio.Play();
		}
		
	}
	
	public virtual void Start()
	{
		Zombies.zombie = this.gameObject;
		Zombies.animZombie = ((UnityEngine.Animator)(this.gameObject.GetComponent(typeof(UnityEngine.Animator))));
		Zombies.distanciaZombieJugador = 0;
		
		this.primeraVezMuerte = true;
		this.subirExperiencia = true;
		this.puedeEntrarRayoAgua = true;
		this.muerteZombie = false;
		this.zombieAhogado = false;
	}
	
	/// <summary>
	/// True only in the walk state or either attack state of base layer 0, compared through hashes
	/// of the full state path.
	/// </summary>
	public virtual bool PuedeRotarse()
	{
		bool puede = default(bool);
		if (Zombies.animZombie.GetCurrentAnimatorStateInfo(0).nameHash == UnityEngine.Animator.StringToHash("Base Layer.Zombie Andar") || Zombies.animZombie.GetCurrentAnimatorStateInfo(0).nameHash == UnityEngine.Animator.StringToHash("Base Layer.Zombie Atacar 1") || Zombies.animZombie.GetCurrentAnimatorStateInfo(0).nameHash == UnityEngine.Animator.StringToHash("Base Layer.Zombie Atacar 2"))
		{
			puede = true;
		}
		else
		{
			puede = false;
		}
		return puede;
	}
	
	public virtual void Update()
	{
		
		bool verdadero = true;
		
		float fallThreshold = -100.0f;
		
		if (this.vidaActualZombie > 0)
		{
			
			Zombies.distanciaZombieJugador = UnityEngine.Vector3.Distance(Zombies.zombie.transform.position, Jugabilidad.personaje.transform.position);
			
			if (PuedeRotarse() == verdadero)
			{
				// Both positions have Y set to 0, so the zombie only turns about the vertical
				// axis, closing deltaTime times suavidadLookAt of the gap each frame.
				Zombies.zombie.transform.rotation = UnityEngine.Quaternion.Slerp(Zombies.zombie.transform.rotation, UnityEngine.Quaternion.LookRotation(new UnityEngine.Vector3(Jugabilidad.personaje.transform.position.x, 0, Jugabilidad.personaje.transform.position.z) - new UnityEngine.Vector3(Zombies.zombie.transform.position.x, 0, Zombies.zombie.transform.position.z)), UnityEngine.Time.deltaTime * this.suavidadLookAt);
			}
			
			if (Zombies.distanciaZombieJugador > this.distanciaMinimaAtaque)
			{
				Zombies.animZombie.SetBool("PuedeAtacar", false);
			}
			else
			{
				Zombies.animZombie.SetBool("PuedeAtacar", true);
			}
			
		}
		else
		{
			
			if (this.primeraVezMuerte)
			{
				this.sonidoVocalZombie.audio.clip = General.DameSonidoZombiesSegunNombreSonidoZombies("Muerte Zombie");
				this.sonidoVocalZombie.audio.Play();
				
				if (this.subirExperiencia)
				{
					this.StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(this.name.Replace("(Clone)", string.Empty))));
				}
				Zombies.animZombie.CrossFade("Zombie Muerte", 0.1f, 0);
				this.muerteZombie = true;
				General.primeraVezInstanciaZombie = true;
				General.dameValorEspera = true;
				General.tiempoReaparicionZombie = 0;
				this.primeraVezMuerte = false;
			}
			
			UnityEngine.Object.Destroy(this.gameObject, 5);			
			
		}
		
		if (this.puedeEntrarRayoAgua)
		{
			// Probes 2 units down from puntoDiparoRayo; a water hit at 0.78 or closer drowns it.
			// Example: 0.5 drowns, 1.2 does nothing.
			if (UnityEngine.Physics.Raycast(this.puntoDiparoRayo.position, this.puntoDiparoRayo.TransformDirection(new UnityEngine.Vector3(0, -1, 0)), out this.hitAgua, 2, (int) this.LayerAgua))
			{
				float distanceZAgua = this.hitAgua.distance;
				if (distanceZAgua > 0.78f)
				{
				}
				else
				{
					this.vidaActualZombie = 0;
					this.puedeEntrarRayoAgua = false;
					this.zombieAhogado = true;
				}	
			}		
		}
		
		// The zombie survives the frame only when it is night, at or above -100, within
		// distanciaMorirZombie and not drowned; otherwise health is zeroed and the next Update
		// runs the death branch.
		if (Entorno.noche)
		{
			if (this.transform.position.y >= fallThreshold)
			{
				if (distanciaZombieJugador <= this.distanciaMorirZombie)
				{	
					if (!this.zombieAhogado)
					{
						return;	
					}
				}
			}
		}
		
		this.subirExperiencia = false;
		this.vidaActualZombie = 0;	
		
	}
	
	public virtual void Main()
	{
	}
}
