using UnityEngine;

[System.Serializable]
public class Animales : MonoBehaviour {

	GameObject animal;
	Animator animAnimal;
	string nombreAnimal;

	public string nombreArma;
	
	public ColliderAnimal scriptColliderAnimal;
	
	[HideInInspector]
	public static collFlecha scriptCollFlecha;
	
	public int vidaActualAnimal;
	
	//VARIABLE PARA SUAVIZAR INTERPOLACION ROTATION
	public float suavidadRotacionAnimal;
	public float velocidadCorrerAnimal;

	//PRIMERA VEZ CUANDO SE RECIBE EL GOLPE
	public bool haGolpeadoAnimal;
	public bool primeraVezHaGolpeadoAnimal;
	
	public bool primeraVezMuerte;
	
	public bool animalAsustado;
	
	public bool haEscuchadoAlPersonaje;
	
	public bool animalMuerto;

	//BOOLEANO PARA SABER EL GOLPE EN FALSO, PARA CIERTO NO PERMITIRA VOLVER A QUITAR SALUD
	public bool haGolpeadoConFlecha;

	private bool primeraVezSonidoIdle;
	private bool primeraVezSonidoCorriendo;
	private bool primeraVezSonidoMuerte;

	public float velocidadSuplementoAnimator;

	public float suavidadLookAtAnimal;

	public Quaternion rotacionParticula;
	
	public float xVelocity;
	public float zVelocity;

	//------ONTRIGGERSTAY------
	void OnTriggerStay(Collider colisionador){
		//AQUI SACO EL NOMBRE PORQUE CADA VEZ QUE COLISIONA TE QUITA VIDA
		//COMPRUEBO ADEMAS QUE EL PERSONAJE NO ESTE DURMIENDO Y SI EL NOMBRE DEL ANIMAL ES JABALI
		if(Jugabilidad.animPersonaje.GetCurrentAnimatorStateInfo(0).nameHash!=Animator.StringToHash("Base Layer.Dormir") && nombreAnimal=="Jabali")
		//AQUI COMPRUEBO SI ESTA DANDO EL GOLPE, SI YO DOY UN GOLPE ME HARA PUM, Y ASI NO LA CAGO
		if(animAnimal.GetFloat("DarGolpeAnimal")==1){
			//AQUI COMPRUEBO SI COLISIONA CON EL PERSONAJE
			if(colisionador.gameObject.tag=="Player" && !Jugabilidad.personajeMuerto){
				//COMPRUEBO QUE QUITA VIDA UNA SOLA VEZ
				if(Jugabilidad.contGolpeAnimal==0){
					//LIAMOS A LA FUNCION QUE QUITA VIDA EN EL SCRIPT GENERAL
					StartCoroutine(General.EsperarQuitarSalud(1,200));
					//METO EL SONIDO CORRESPONDIENTE
					Jugabilidad.sonidoGolpeAnimal.audio.clip=General.DameSonidoSegunNombreSonido("Golpear Animal");
					//LO REPRODUZCO
					Jugabilidad.sonidoGolpeAnimal.audio.Play();
					//HAGO QUE RECIBA EL GOLPE
					Jugabilidad.animPersonaje.Play("Recibir Golpe");
					//METO LA PARTICULA, EN ESTE CASO DE SANGRE
					Instantiate(General.DameParticulaSegunNombre("Sangre"),this.transform.position,this.transform.rotation);
					//COMPRUEBO QUE QUITE VIDA SOLO UNA VEZ
					Jugabilidad.contGolpeAnimal=1;
				}	
			}
		//AQUI COMPRUEBO SI SE ESTA APARTANDO PARA VOLVER A COMPROBAR LA COLISION	
		}else if(animAnimal.GetFloat("DarGolpeAnimal")<1){
			//REESTABLEZCO EN CERO LA TENTATIVA DE QUITAR VIDA
			Jugabilidad.contGolpeAnimal=0;
		}
	}
	
	//------ONTRIGGERENTER------
	void OnTriggerEnter(Collider colisionador){
		// The equipped-item check below returns a bool and is compared against this value.
		var s=true;
		//COMPRUEBO SI EL ANIMAL COLISIONA CON EL ARMA O CON FLECHA ARCO O DARDO CERBATANA
		if(Jugabilidad.animPersonaje.GetFloat("DarGolpe")==1 && colisionador.gameObject.tag=="Arma" && animalMuerto==false || colisionador.name.Replace("(Clone)",string.Empty)=="Flecha Arco" && animalMuerto==false || colisionador.name.Replace("(Clone)",string.Empty)=="Dardo Cerbatana" && animalMuerto==false){
			//SI ES FLECHA ARCO O DARDO CERBATANA SACO ESTE COLLFLECHA DE COLISIONADOR
			if(colisionador.name.Replace("(Clone)",string.Empty)=="Flecha Arco" || colisionador.name.Replace("(Clone)",string.Empty)=="Dardo Cerbatana"){
				// This field is static, so every animal shares it and it always holds the last
				// arrow or dart that hit any animal.
				scriptCollFlecha=(collFlecha)colisionador.gameObject.GetComponent(typeof(collFlecha));
			}
			//COMPRUEBO SI ES DARDO CERBATANA O FLECHA ARCO
			if(Jugabilidad.contGolpe==0){
				// The branch is chosen by the equipped item's sprite name, not by what hit the
				// animal, so a ranged item in hand sends every hit through the arrow path.
				if(General.DimeSiEsElementoCazaADistancia(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name)==s){
					// Only an arrow that reported striking the correct collider does damage. Other
					// contacts are ignored with no sound.
					if(scriptCollFlecha.haChocadoConColliderCorrecto==true){
						haGolpeadoConFlecha=true;
						// This path never sets contGolpe, so each qualifying arrow can deal damage
						// again.
						AccionesSegunNombreAnimal(nombreAnimal,colisionador.gameObject);
						Jugabilidad.sonidoGolpeAnimal.audio.clip=General.DameSonidoSegunNombreSonido("Golpear Animal");
						Jugabilidad.sonidoGolpeAnimal.audio.Play();
					}
				}else{
					//COMPRUEBO QUE LA ARMA PRINCIPAL NO QUITE VIDA
					if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name!="Arma Principal"){
						//DIGO A QUE ARMA LLAMAR CUANDO LE QUITE VIDA
						var quitarVida=sincronizarEquipo.DameValorAQuitarArma(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name);
						//A ESE ARMA LE QUITO VIDA
						sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado]=sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.armaSeleccionado]-quitarVida;
					}
					//QUITO LA VIDA AL ANIMAL
					AccionesSegunNombreAnimal(nombreAnimal,colisionador.gameObject);
					//PARA QUE NO VUELVA A QUITAR VIDA
					Jugabilidad.contGolpe=1;
					// contGolpe is already 1 at this point, so later trigger entries do nothing
					// until the swing value drops below 1 and resets it.
					Jugabilidad.sonidoGolpeAnimal.audio.clip=General.DameSonidoSegunNombreSonido("Golpear Animal");
					// The blood effect's yaw is the character's yaw plus 90 degrees. For example,
					// a character at 30 degrees gives 120.
					rotacionParticula.eulerAngles=Jugabilidad.personaje.transform.eulerAngles + Vector3.up * 90;
					Instantiate(General.DameParticulaSegunNombre("Sangre"),sincronizarEquipo.DamePuntoSangreArma(colisionador.name.Replace("(Clone)",string.Empty)),rotacionParticula);
					Jugabilidad.sonidoGolpeAnimal.audio.Play();
				
					
				}
			}	
		}else if(Jugabilidad.animPersonaje.GetFloat("DarGolpe")<1){
			//AQUI YO COMPRUEBO QUE SE QUITA LA ENERGIA INMEDIATAMENTE, NO HABRÁ DEPENDENCIA DEL TIEMPO
			Jugabilidad.contGolpe=0;
		}
	}
	
	//ACCIONES A HACER EN CASO DE UN GOLPE SEGUN NOMBRE ANIMAL
	void AccionesSegunNombreAnimal(string nombreAnima, GameObject elemento){
		// The damage and hit flags depend on the animal's name. A name with no matching case takes
		// no damage.
		switch(nombreAnima){
			case "Gallina":
				//AQUI SAQUEMOS EL NOMBRE DEL ARMA
				nombreArma=elemento.name.Replace("(Clone)",string.Empty);
				//AQUI LE QUITAMOS LA VIDA AL ANIMAL DEPENDIENDO DEL ARMA
				vidaActualAnimal=vidaActualAnimal - General.DimeCuantoQuitaAnimalesSegunArma(nombreArma);
				//COMPROBAMOS QUE ES LA PRIMERA VEZ QUE GOLPEAMOS PARA PONER POSTURA DE RECIBIR GOLPE
				//Y ACTIVADO EL BOOLEANO Y CAMBIAMOS EL VALOR DEL PRIMER BOOLEANO A FALSO ASI NO VOLVERA 
				//A HACER LA COMPROBACIÓN DEL IF
				if(primeraVezHaGolpeadoAnimal==true){
					// Only the chicken guards this flag, so it is raised on the first hit alone.
					// The other animals set it on every hit.
					haGolpeadoAnimal=true;
					primeraVezHaGolpeadoAnimal=false;
					
				}
				
			break;
			
			case "Cerdo":
				//AQUI SAQUEMOS EL NOMBRE DEL ARMA
				nombreArma=elemento.name.Replace("(Clone)",string.Empty);
				//AQUI LE QUITAMOS LA VIDA AL ANIMAL DEPENDIENDO DEL ARMA
				vidaActualAnimal=vidaActualAnimal - General.DimeCuantoQuitaAnimalesSegunArma(nombreArma);
				//ACTIVADO EL BOOLEANO Y CAMBIAMOS EL VALOR DEL PRIMER BOOLEANO A FALSO ASI NO VOLVERA 
				//A HACER LA COMPROBACIÓN DEL IF
				haGolpeadoAnimal=true;
				primeraVezHaGolpeadoAnimal=false;
			break;
			
			case "Jabali":
				//AQUI SAQUEMOS EL NOMBRE DEL ARMA
				nombreArma=elemento.name.Replace("(Clone)",string.Empty);
				//AQUI LE QUITAMOS LA VIDA AL ANIMAL DEPENDIENDO DEL ARMA
				vidaActualAnimal=vidaActualAnimal - General.DimeCuantoQuitaAnimalesSegunArma(nombreArma);
				//ACTIVADO EL BOOLEANO Y CAMBIAMOS EL VALOR DEL PRIMER BOOLEANO A FALSO ASI NO VOLVERA 
				//A HACER LA COMPROBACIÓN DEL IF
				haGolpeadoAnimal=true;
				primeraVezHaGolpeadoAnimal=false;
			break;
			
			case "Cangrejo":
				//AQUI SAQUEMOS EL NOMBRE DEL ARMA
				nombreArma=elemento.name.Replace("(Clone)",string.Empty);
				//AQUI LE QUITAMOS LA VIDA AL ANIMAL DEPENDIENDO DEL ARMA
				vidaActualAnimal=vidaActualAnimal - General.DimeCuantoQuitaAnimalesSegunArma(nombreArma);
				//ACTIVADO EL BOOLEANO Y CAMBIAMOS EL VALOR DEL PRIMER BOOLEANO A FALSO ASI NO VOLVERA 
				//A HACER LA COMPROBACIÓN DEL IF
				haGolpeadoAnimal=true;
				primeraVezHaGolpeadoAnimal=false;
			break;
			
			case "Rana Venenosa":
				//AQUI SAQUEMOS EL NOMBRE DEL ARMA
				nombreArma=elemento.name.Replace("(Clone)",string.Empty);
				//AQUI LE QUITAMOS LA VIDA AL ANIMAL DEPENDIENDO DEL ARMA
				vidaActualAnimal=vidaActualAnimal - General.DimeCuantoQuitaAnimalesSegunArma(nombreArma);
				//ACTIVADO EL BOOLEANO Y CAMBIAMOS EL VALOR DEL PRIMER BOOLEANO A FALSO ASI NO VOLVERA 
				//A HACER LA COMPROBACIÓN DEL IF
				haGolpeadoAnimal=true;
				primeraVezHaGolpeadoAnimal=false;
			break;
			
		}
	}
	
	/// <summary>
	/// Update calls this every frame while health is at or below zero. primeraVezMuerte makes the
	/// experience reward and the death crossfade happen only once.
	/// </summary>
	void AnimacionMuerteAnimal(){
		if(primeraVezMuerte==true){
			//COGEMOS LA EXPERIENCIA POR NOMBRE Y SE LA SUMAMOS AL PERSONAJE
			StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(nombreAnimal)));
			//AQUI COMPRUEBO SI EL ANIMAL ES LA RANA VENENOSA, QUE TIENE SU PROPIA ANIMACION DE MUERTE
			if(nombreAnimal=="Rana Venenosa"){
				//LE PONEMOS LA ANIMACION MUERTE ESPECIAL PARA EL ANIMAL RANA VENENOSA
				animAnimal.CrossFade("Rana Muerte",0.1f,0,0f);
				// The frog's death state is named "Rana Muerte". Every other animal uses its name
				// plus " Muerte", for example "Cerdo Muerte".
				primeraVezMuerte=false;
			}else{// AQUI COMPROBAMOS QUE EL ANIMAL NO SEA LA RANA Y PONEMOS LA ANIMACION CORRESPONDIENTE
				animAnimal.CrossFade(nombreAnimal+" Muerte",0.1f,0,0f);		
				primeraVezMuerte=false;
			}
		}
		// This is set on every call, which stops further damage in OnTriggerEnter and stops
		// movement in OnAnimatorMove.
		animalMuerto=true;
	}
	
	/// <summary>
	/// The height difference is dropped so only yaw changes. For example, an animal at (5,0,2) and
	/// the player at (3,0,2) give a direction of (2,0,0), so the animal faces +X, away from the
	/// player.
	/// </summary>
	void RotarAnimal(){
		//HACEMOS QUE EL ANIMAL MIRE EN SENTIDO CONTRARIO AL PERSONAJE
		animal.transform.rotation=Quaternion.LookRotation(new Vector3(animal.transform.position.x-Jugabilidad.personaje.transform.position.x, 0,
		animal.transform.position.z-Jugabilidad.personaje.transform.position.z));
	}
	
	void RotarAnimalObstaculo(){
		
		animal.transform.rotation = Quaternion.Lerp(animal.transform.rotation, Quaternion.Euler(0, animal.transform.eulerAngles.y+90, 0)  ,Time.deltaTime*suavidadLookAtAnimal);
	}

	//******SONIDO SEGUN ANIMAL******
	void SonidoSegunAnimal(string nombreAnimal){
		// Each state's clip starts only when that state is entered. Entering one state re-arms the
		// flags of the other two, so returning to a state plays its sound again.
		switch(nombreAnimal){
			//SONIDOS DE GALLINA
			case "Gallina":
				//SONIDOS DE GALLINA QUIETA
				if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash==Animator.StringToHash("Base Layer.Idle "+nombreAnimal)){
					//LE PONGO LOOP A TRUE PARA QUE SE REPITA CONSTANTEMENTE
					animal.audio.loop=true;
					//PONGO EL SONIDO CORRESPONDIENTE A CUMPLIR SI SE CUMPLE LA CONDICION
					animal.audio.clip=General.DameSonidoSegunNombreSonido("Sonido Idle "+nombreAnimal);
					//COMPRUEBO SI ES LA PRIMERA VEZ PARA ASÍ NO REPETIR EL SONIDO COMPLETAMENTE
					if(primeraVezSonidoIdle==true){
						//SI DETECTO LA PRIMERA VEZ COMPLETA LA COMPROBACION QUE SUENE EL SONIDO
						//Y PONGO PARA QUE EL SIGUIENTE ESTADO PUEDE ENTRAR
						animal.audio.Play();
						//SE PONDRA EN FALSE AL TERMINAR, Y EL CORRIENDO SE PONDRA EN TRUE EN EL SONIDO CORRESPONDIENTE
						primeraVezSonidoIdle=false;
						//SI COMIENZA A EJECUTARSE ESTE ESTADO PONEMOS EN TRUE LAS VARIABLES DE LOS OTROS ESTADOS
						primeraVezSonidoCorriendo=true;
						// The death flag is re-armed here too, so a later death state still gets
						// its sound.
						primeraVezSonidoMuerte=true;
					}
				//SONIDOS DE GALLINA CORRIENDO
				}else if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash==Animator.StringToHash("Base Layer."+nombreAnimal+" Corriendo")){
					//LE PONGO LOOP A TRUE PARA QUE SE REPITA CONSTANTEMENTE
					animal.audio.loop=true;
					//PONGO EL SONIDO CORRESPONDIENTE A CUMPLIR SI SE CUMPLE LA CONDICION
					animal.audio.clip=General.DameSonidoSegunNombreSonido("Sonido Corriendo "+nombreAnimal);
					//COMPRUEBO SI ES LA PRIMERA VEZ PARA ASÍ NO REPETIR EL SONIDO COMPLETAMENTE
					if(primeraVezSonidoCorriendo==true){
						//SI DETECTO LA PRIMERA VEZ COMPLETA LA COMPROBACION QUE SUENE EL SONIDO
						animal.audio.Play();
						//SE PONDRA EN FALSE AL TERMINAR, Y EL IDLE SE PONDRA EN TRUE EN EL SONIDO CORRESPONDIENTE
						primeraVezSonidoCorriendo=false;
						//SI COMIENZA A EJECUTARSE ESTE ESTADO PONEMOS EN TRUE LAS VARIABLES DE LOS OTROS ESTADOS
						primeraVezSonidoIdle=true;
						primeraVezSonidoMuerte=true;
					}
				//SONIDOS DE GALLINA MUERTE	
				}else if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash==Animator.StringToHash("Base Layer."+nombreAnimal+" Muerte")){
					//LE PONGO LOOP A FALSE, SI NO NO HABRÁ SONIDO DE MUERTE
					animal.audio.loop=false;
					//PONGO EL SONIDO CORRESPONDIENTE A CUMPLIR SI SE CUMPLE LA CONDICION
					animal.audio.clip=General.DameSonidoSegunNombreSonido("Sonido Muerte "+nombreAnimal);
					//COMPRUEBO SI ES LA PRIMERA VEZ PARA ASÍ NO REPETIR EL SONIDO COMPLETAMENTE
					if(primeraVezSonidoMuerte==true){
						//SI DETECTO LA PRIMERA VEZ COMPLETA LA COMPROBACION QUE SUENE EL SONIDO
						animal.audio.Play();
						//SE PONDRA EN FALSE AL TERMINAR, Y EL IDLE Y EL CORRIENDO SE PONDRAN EN TRUE EN EL SONIDO CORRESPONDIENTE
						primeraVezSonidoMuerte=false;
						//SI COMIENZA A EJECUTARSE ESTE ESTADO PONEMOS EN TRUE LAS VARIABLES DE LOS OTROS ESTADOS
						primeraVezSonidoCorriendo=true;
						primeraVezSonidoIdle=true;
					}
				}
			break;
			//SONIDOS DE CERDO
			case "Cerdo":
				//SONIDOS DE CERDO QUIETO
				if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash==Animator.StringToHash("Base Layer.Idle "+nombreAnimal)){
					//LE PONGO LOOP A TRUE PARA QUE SE REPITA CONSTANTEMENTE
					animal.audio.loop=true;
					//PONGO EL SONIDO CORRESPONDIENTE A CUMPLIR SI SE CUMPLE LA CONDICION
					animal.audio.clip=General.DameSonidoSegunNombreSonido("Sonido Idle "+nombreAnimal);
					//COMPRUEBO SI ES LA PRIMERA VEZ PARA ASÍ NO REPETIR EL SONIDO COMPLETAMENTE
					if(primeraVezSonidoIdle==true){
						//SI DETECTO LA PRIMERA VEZ COMPLETA LA COMPROBACION QUE SUENE EL SONIDO
						animal.audio.Play();
						//PONGO PARA QUE EL SIGUIENTE ESTADO PUEDE ENTRAR
						//SE PONDRA EN FALSE AL TERMINAR, Y EL CORRIENDO SE PONDRA EN TRUE EN EL SONIDO CORRESPONDIENTE
						primeraVezSonidoIdle=false;
						//SI COMIENZA A EJECUTARSE ESTE ESTADO PONEMOS EN TRUE LAS VARIABLES DE LOS OTROS ESTADOS
						primeraVezSonidoCorriendo=true;
						primeraVezSonidoMuerte=true;
					}
				//SONIDOS DE CERDO CORRIENDO
				}else if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash==Animator.StringToHash("Base Layer."+nombreAnimal+" Corriendo")){
					//LE PONGO LOOP A TRUE PARA QUE SE REPITA CONSTANTEMENTE
					animal.audio.loop=true;
					//PONGO EL SONIDO CORRESPONDIENTE A CUMPLIR SI SE CUMPLE LA CONDICION
					animal.audio.clip=General.DameSonidoSegunNombreSonido("Sonido Corriendo "+nombreAnimal);
					//COMPRUEBO SI ES LA PRIMERA VEZ PARA ASÍ NO REPETIR EL SONIDO COMPLETAMENTE
					if(primeraVezSonidoCorriendo==true){
						//SI DETECTO LA PRIMERA VEZ COMPLETA LA COMPROBACION QUE SUENE EL SONIDO
						animal.audio.Play();
						//SE PONDRA EN FALSE AL TERMINAR, Y EL IDLE SE PONDRA EN TRUE EN EL SONIDO CORRESPONDIENTE
						primeraVezSonidoCorriendo=false;
						//SI COMIENZA A EJECUTARSE ESTE ESTADO PONEMOS EN TRUE LAS VARIABLES DE LOS OTROS ESTADOS
						primeraVezSonidoIdle=true;
						primeraVezSonidoMuerte=true;
					}
				//SONIDOS DE CERDO MUERTE	
				}else if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash==Animator.StringToHash("Base Layer."+nombreAnimal+" Muerte")){
					//LE PONGO LOOP A FALSE, SI NO NO HABRÁ SONIDO DE MUERTE
					animal.audio.loop=false;
					//PONGO EL SONIDO CORRESPONDIENTE A CUMPLIR SI SE CUMPLE LA CONDICION
					animal.audio.clip=General.DameSonidoSegunNombreSonido("Sonido Muerte "+nombreAnimal);
					//COMPRUEBO SI ES LA PRIMERA VEZ PARA ASÍ NO REPETIR EL SONIDO COMPLETAMENTE
					if(primeraVezSonidoMuerte==true){
						//SI DETECTO LA PRIMERA VEZ COMPLETA LA COMPROBACION QUE SUENE EL SONIDO
						animal.audio.Play();
						//SE PONDRA EN FALSE AL TERMINAR, Y EL IDLE Y EL CORRIENDO SE PONDRAN EN TRUE EN EL SONIDO CORRESPONDIENTE
						primeraVezSonidoMuerte=false;
						//SI COMIENZA A EJECUTARSE ESTE ESTADO PONEMOS EN TRUE LAS VARIABLES DE LOS OTROS ESTADOS
						primeraVezSonidoCorriendo=true;
						primeraVezSonidoIdle=true;
					}
				}
			break;
			// The boar has no clips of its own and reuses the pig's idle, running and death
			// sounds.
			case "Jabali":
				//SONIDOS DE JABALI QUIETO
				if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash==Animator.StringToHash("Base Layer.Idle "+nombreAnimal)){
					//LE PONGO LOOP A TRUE PARA QUE SE REPITA CONSTANTEMENTE
					animal.audio.loop=true;
					//PONGO EL SONIDO CORRESPONDIENTE A CUMPLIR SI SE CUMPLE LA CONDICION
					animal.audio.clip=General.DameSonidoSegunNombreSonido("Sonido Idle "+"Cerdo");
					//COMPRUEBO SI ES LA PRIMERA VEZ PARA ASÍ NO REPETIR EL SONIDO COMPLETAMENTE
					if(primeraVezSonidoIdle==true){
						//SI DETECTO LA PRIMERA VEZ COMPLETA LA COMPROBACION QUE SUENE EL SONIDO
						animal.audio.Play();
						//SE PONDRA EN FALSE AL TERMINAR, Y EL CORRIENDO SE PONDRA EN TRUE EN EL SONIDO CORRESPONDIENTE
						primeraVezSonidoIdle=false;
						//SI COMIENZA A EJECUTARSE ESTE ESTADO PONEMOS EN TRUE LAS VARIABLES DE LOS OTROS ESTADOS
						primeraVezSonidoCorriendo=true;
						primeraVezSonidoMuerte=true;
					}
				//SONIDOS DE JABALI CORRIENDO
				}else if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash==Animator.StringToHash("Base Layer."+nombreAnimal+" Corriendo")){
					//LE PONGO LOOP A TRUE PARA QUE SE REPITA CONSTANTEMENTE
					animal.audio.loop=true;
					//PONGO EL SONIDO CORRESPONDIENTE A CUMPLIR SI SE CUMPLE LA CONDICION
					animal.audio.clip=General.DameSonidoSegunNombreSonido("Sonido Corriendo "+"Cerdo");
					//COMPRUEBO SI ES LA PRIMERA VEZ PARA ASÍ NO REPETIR EL SONIDO COMPLETAMENTE
					if(primeraVezSonidoCorriendo==true){
						//SI DETECTO LA PRIMERA VEZ COMPLETA LA COMPROBACION QUE SUENE EL SONIDO
						animal.audio.Play();
						//SE PONDRA EN FALSE AL TERMINAR, Y EL IDLE SE PONDRA EN TRUE EN EL SONIDO CORRESPONDIENTE
						primeraVezSonidoCorriendo=false;
						//SI COMIENZA A EJECUTARSE ESTE ESTADO PONEMOS EN TRUE LAS VARIABLES DE LOS OTROS ESTADOS
						primeraVezSonidoIdle=true;
						primeraVezSonidoMuerte=true;
					}
				//SONIDOS DE JABALI MUERTE	
				}else if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash==Animator.StringToHash("Base Layer."+nombreAnimal+" Muerte")){
					//LE PONGO LOOP A FALSE, SI NO NO HABRÁ SONIDO DE MUERTE
					animal.audio.loop=false;
					//PONGO EL SONIDO CORRESPONDIENTE A CUMPLIR SI SE CUMPLE LA CONDICION
					animal.audio.clip=General.DameSonidoSegunNombreSonido("Sonido Muerte "+"Cerdo");
					//COMPRUEBO SI ES LA PRIMERA VEZ PARA ASÍ NO REPETIR EL SONIDO COMPLETAMENTE
					if(primeraVezSonidoMuerte==true){
						//SI DETECTO LA PRIMERA VEZ COMPLETA LA COMPROBACION QUE SUENE EL SONIDO
						animal.audio.Play();
						//SE PONDRA EN FALSE AL TERMINAR, Y EL IDLE Y EL CORRIENDO SE PONDRAN EN TRUE EN EL SONIDO CORRESPONDIENTE
						primeraVezSonidoMuerte=false;
						//SI COMIENZA A EJECUTARSE ESTE ESTADO PONEMOS EN TRUE LAS VARIABLES DE LOS OTROS ESTADOS
						primeraVezSonidoCorriendo=true;
						primeraVezSonidoIdle=true;
					}
				}
			break;
		}
	}

// Use this for initialization
	void Start () {
		
		//PRIMERA VEZ QUE ENTRA EN UN ESTADO EL ANIMAL
		primeraVezSonidoIdle=true;
		// All three flags start armed, so the first state the Animator reports plays its sound at
		// once.
		primeraVezSonidoCorriendo=true;
		primeraVezSonidoMuerte=true;
		
		//INICIALIZAMOS LA VARIABLE PARA PODER PONER ANIMACION MUERTE SOLO AL ANIMAL 1 VEZ
		primeraVezMuerte=true;
		
		//INICIALIZAMOS PARA QUE SOLO SE PUEDA CAMBIAR UNA SOLA VEZ EL BOOLEANO QUE ACTIVA SUS GOLPES
		primeraVezHaGolpeadoAnimal=true;
		
		//cogemos el gameobjecto del animal
		animal=this.gameObject;
		//REFERENCIAMOS EL ANIMATOR
		animAnimal=(Animator)this.GetComponent(typeof(Animator));
		//COGEMOS EL NOMBRE DEL ANIMAL
		nombreAnimal=this.name;
		
		// The GameObject name is used as the lookup key for health, sounds, damage cases and
		// animation state names. Renaming the object changes all of them.
		vidaActualAnimal=General.DameVidaSegunNombreAnimal(nombreAnimal);
	
		
	}

// Update is called once per frame
	void Update () {
		// The crab and the frog have no case in SonidoSegunAnimal, so they are skipped.
		if(nombreAnimal!="Cangrejo" && nombreAnimal!="Rana Venenosa"){
			SonidoSegunAnimal(nombreAnimal);
		}
		
		// Using <= means overkill damage that leaves negative health still triggers death.
		if(vidaActualAnimal<=0){
			AnimacionMuerteAnimal();
		}
	}


	
	/// <summary>
	/// Defining this method hands root motion to this script. Each branch returns without moving
	/// while its hit-reaction state plays.
	/// </summary>
	void OnAnimatorMove(){
		//---CANGREJO---
		if(nombreAnimal=="Cangrejo"){
			if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash!=Animator.StringToHash("Base Layer.Cangrejo Recibir Golpe")){
				
				if(animalMuerto==false){
					// The crab always moves forward while alive, by velocidadCorrerAnimal units
					// per call.
					transform.Translate(transform.forward * velocidadCorrerAnimal ,Space.World);
				}
				// An extra 15% of gravity is added every call. With gravity at -9.81, that is
				// about -1.47 on Y.
				rigidbody.AddForce(Physics.gravity*0.15f);
				
			}else{
				return;
			}
		//---RANA VENENOSA---
		}else if(nombreAnimal=="Rana Venenosa"){
			if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash!=Animator.StringToHash("Base Layer.Rana Recibir Golpe")){
				
				if(animalAsustado==true || haEscuchadoAlPersonaje==true){
					if(animalMuerto==false){
						if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash!=Animator.StringToHash("Base Layer.Idle Rana")){
							// This turns the Animator's root-motion step into a velocity. For
							// example, 0.05 units over 0.02 s gives 2.5, which is then scaled.
							Vector3 velocity = animAnimal.deltaPosition / Time.deltaTime;
							// The frog moves only while scared or alerted, alive and out of idle.
							// Otherwise the Rigidbody keeps its previous velocity.
							rigidbody.velocity = velocity * velocidadSuplementoAnimator;
						}
					}
				}
			}else{
				return;
			}
		//---JABALI---	
		}else if(nombreAnimal=="Jabali"){
			if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash!=Animator.StringToHash("Base Layer.Jabali Recibir Golpe")){
				//ESTO SE HA EJECUTADO PARA QUE AVANCE AL DARLE UN GOLPE
				Vector3 velocity = animAnimal.deltaPosition / Time.deltaTime;
				// The boar applies root-motion velocity before the flee check, so its animations
				// such as the attack still move it.
				rigidbody.velocity = velocity * velocidadSuplementoAnimator;
				if(animalAsustado==true || haEscuchadoAlPersonaje==true){
					if(animalMuerto==false){
						// The boar does not steer or run while attacking or idle, which keeps the
						// attack facing the player.
						if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash!=Animator.StringToHash("Base Layer.Jabali Ataque")){
							if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash!=Animator.StringToHash("Base Layer.Idle Jabali")){
							//PARA QUE AL ESCONDERSE DETRAS DEL ARBOL NO SE VAYA RECTO Y CHOQUE CON EL ARBOL Y SE
							//ROMPA LA ANIMACION SE COMPRUEBA CON EL BOOLEANO DE COLLIDER PARA VER SI HA CHOCADO CON ALGUN ELEMENTO,
							//SI ESTÁ EN TRUE ES QUE HA CHOCADO CON ALGUN ELEMENTO POR LO TANTO LLAMA AL METODO DE OBSTACULO
							if(scriptColliderAnimal.haChocadoConElementoObstaculo==true){
								// While the collider script reports an obstacle, the animal turns
								// by interpolation instead of pointing straight away from the
								// player.
								RotarAnimalObstaculo();
							//SI NO ES EL CASO LLAMA AL METODO NORMAL
							}else{
								RotarAnimal();
							}
							
							// Translation comes after rotation so the step uses the new forward
							// direction.
							transform.Translate(transform.forward * velocidadCorrerAnimal ,Space.World);
							}
						}
					}
				}
				rigidbody.AddForce(Physics.gravity*0.15f);
			}else{
				return;
			}
		//---CERDO---
		}else if(nombreAnimal=="Cerdo"){
			if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash!=Animator.StringToHash("Base Layer.Cerdo Recibir Golpe")){
				
				if(animalAsustado==true || haEscuchadoAlPersonaje==true){
					if(animalMuerto==false){
						
						if(scriptColliderAnimal.haChocadoConElementoObstaculo==true){
							print("que pasa yeah");
							RotarAnimalObstaculo();
						}else{
							RotarAnimal();
						}
						
						transform.Translate(transform.forward * velocidadCorrerAnimal ,Space.World);
					}
				}
				// Extra gravity still applies while the animal is idle or dead, as long as it is
				// not playing the hit reaction.
				rigidbody.AddForce(Physics.gravity*0.15f);
			}else{
				return;
			}
		//---GALLINA---
		}else if(nombreAnimal=="Gallina"){
			if(animAnimal.GetCurrentAnimatorStateInfo(0).nameHash!=Animator.StringToHash("Base Layer.Gallina Recibir Golpe")){
				
				if(animalAsustado==true || haEscuchadoAlPersonaje==true){
					if(animalMuerto==false){
						
						if(scriptColliderAnimal.haChocadoConElementoObstaculo==true){
							print("que pasa yeah");
							RotarAnimalObstaculo();
						}else{
							RotarAnimal();
						}
						
						transform.Translate(transform.forward * velocidadCorrerAnimal ,Space.World);
					}
				}
				rigidbody.AddForce(Physics.gravity*0.15f);
			}else{
				return;
			}
		}
	}
}
