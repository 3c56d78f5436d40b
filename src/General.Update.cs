/*
 * Runs every frame for this behaviour: it spawns a zombie near the player at night after a random
 * wait, and answers keys or pause-menu flags that wipe, save or load PlayerPrefs data. Saving
 * stores the character's position and rotation, then hands identifier, equipment and bar data to
 * the other save routines. Loading restores day-night, rain, equipment and bars before the
 * identifiers.
 */
using UnityEngine;
using UnityEngine.UI; 
using UnityScript;
using Boo.Lang.Runtime;

public partial class General : MonoBehaviour
{
        public virtual void Update()
	{
        bool rp = true;
        // ZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIE
        if (dameValorEspera)
        {
            // A new wait is drawn only while dameValorEspera is set, and clearing it keeps the
            // same target over later frames.
            valorEsperaReaparicionZombie = DameTiempoEsperaReaparicionZombie(valorEsperaMinimoReaparicionZombie, valorEsperaMaximoReaparicionZombie);
            dameValorEspera = false;
        }




        // The player's x and z are each offset by a random amount from 0 to
        // valorASumarPosicionInsZombie, while y and rotation are copied. For example, with the
        // player at x 10 and an offset of 5, the zombie's x falls between 10 and 15.
        if (CronometroReaparecerZombie(valorEsperaReaparicionZombie) >= valorEsperaReaparicionZombie && !estaDentroAlgunElemento
            && Entorno.noche == true && primeraVezInstanciaZombie && puedeInstanciarZombie && !Jugabilidad.estaNadando)
        {
            //INSTANCIAS QUE SON CREADAS LUEGO DE PASAR ALGUN TIEMPO
            Instantiate(zombie, new Vector3(Random.Range(Jugabilidad.personaje.transform.position.x, Jugabilidad.personaje.transform.position.x + valorASumarPosicionInsZombie)
                , Jugabilidad.personaje.transform.position.y, Random.Range(Jugabilidad.personaje.transform.position.z, Jugabilidad.personaje.transform.position.z + valorASumarPosicionInsZombie)), Jugabilidad.personaje.transform.rotation);
            // Clearing this flag stops further spawns until other code sets it again.
            primeraVezInstanciaZombie = false;
        }

        // ZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIEZOMBIE






        if (Input.GetKeyDown(KeyCode.M)) MostrarContenido();

		
		if(Input.GetKeyDown(KeyCode.D)){
			
		print("borrnado datos");
		// DeleteAll removes every stored key, including the HaGuardoPartida marker that records a
		// save.
		PlayerPrefs.DeleteAll();		

		}
		if(Input.GetKeyDown(KeyCode.G) || menuPausa.guardarPartida)
		{
			PlayerPrefs.SetInt("HaGuardoPartida",1);
			PlayerPrefs.SetFloat("posicionXPersonaje",Jugabilidad.personaje.transform.position.x);
			PlayerPrefs.SetFloat("posicionYPersonaje",Jugabilidad.personaje.transform.position.y);
			PlayerPrefs.SetFloat("posicionZPersonaje",Jugabilidad.personaje.transform.position.z);
			
			PlayerPrefs.SetFloat("rotacionXPersonaje",Jugabilidad.personaje.transform.eulerAngles.x);
			PlayerPrefs.SetFloat("rotacionYPersonaje",Jugabilidad.personaje.transform.eulerAngles.y);
			PlayerPrefs.SetFloat("rotacionZPersonaje",Jugabilidad.personaje.transform.eulerAngles.z);

			
			GuardarIdentificadores();
			GuardarIdentificadoresElementosRompibles();
			sincronizarEquipo.GuardarElementosEquipo();
			gestionarPartida.GuardarElementosEquipo();
			gestionarPartida.GuardarBarrasPersonaje();
			StartCoroutine_Auto(EsperarGuardando(2.5f));
			// Resetting the pause-menu flag makes each request save only once.
			menuPausa.guardarPartida = false;



		}
		// Because rp is always true, this check amounts to testing puederCargarElementosRompibles,
		// which is then cleared so the load runs once.
		if(puederCargarElementosRompibles == rp){
			CargarElementoDelArrayDeIdentificadoresElementosRompibles();
			CargarElementosDentroDeIdentificadoresElementosRompibles();
			puederCargarElementosRompibles = false;
		}
		if(Input.GetKeyDown(KeyCode.C) || puedeCargarDatos)
		{
			Entorno.CargarDatosDiaNoche();
			Lluvia.CargarDatosLluvia();
			gestionarPartida.CargarElementosEquipo();
			gestionarPartida.CargarBarrasPersonaje();
			(GameObject.Find("Botones Barra Vida").GetComponent(typeof(sincronizarEquipo))as sincronizarEquipo).CargarElementosEquipo();
			// Clearing the flag makes each load request run once.
			puedeCargarDatos = false;
			CargarElementoDelArrayDeIdentificadores();
			CargarElementosDentroDeIdentificadores();

		}


		if(Input.GetKeyDown(KeyCode.I))
		{
			estaCreandoElemento = true;
			// cont indexes both arrayObjetosInstanciasElementosRompibles and trans, so each press
			// uses the next entry of both arrays.
			Instantiate(arrayObjetosInstanciasElementosRompibles[cont],trans[cont].position, trans[cont].rotation);	
			cont++;
		}
	}

	public virtual void Main()
	{
	}
}
