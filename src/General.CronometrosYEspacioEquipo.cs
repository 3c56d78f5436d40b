using UnityEngine;

public partial class General : MonoBehaviour {

	//////////////////////////////////////////////////////////////////////////////
	//									BANCO DE CONSTRUCCION
	///////////////////////////////////////////////////////////////////////////////
	public virtual void CargarDatosBancoConstruccion (BancoConstruccion script, string nombreBancoConstruccion, int numeroElemento){
		//elemento
		script.nombreElementoCrafteandoConstruccion [numeroElemento] = PlayerPrefs.GetString ("nombreElementoCrafteandoConstruccion" + nombreBancoConstruccion + numeroElemento);
		// PlayerPrefs returns its defaults when a key is missing: an empty string, 0 or 0f. A slot
		// that was never saved therefore loads as empty and idle.
		script.tiempoElementoCrafteandoConstruccion [numeroElemento] = PlayerPrefs.GetFloat ("tiempoElementoCrafteandoConstruccion" + nombreBancoConstruccion + numeroElemento);
		// Booleans are stored as strings and turned back through gestionarPartida. The string
		// format must match whatever the saving side writes.
		script.estaCrafteandoElementoConstruccion [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("estaCrafteandoElementoConstruccion" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseConstruccion [numeroElemento] = PlayerPrefs.GetString ("pestanaDelElementoCrafteandoseConstruccion" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseConstruccion [numeroElemento] = PlayerPrefs.GetInt ("poscicionElementoCrafteandoseConstruccion" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarConstruccion [numeroElemento] = PlayerPrefs.GetInt ("numeroElementoAFabricarConstruccion" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoConstruccion [numeroElemento] = PlayerPrefs.GetString ("nombreTexturaCogerElementoCreadoConstruccion" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasConstruccion [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("flechasDesactivadasConstruccion" + nombreBancoConstruccion + numeroElemento));
		// Resets the saved-time marker for this slot and category once its state has been read
		// back. The same step repeats for every category below.
		PlayerPrefs.SetInt ("HaGuardadoTiempoConstruccion" + nombreBancoConstruccion + numeroElemento, 0);

		// Each category block reads the same eight fields under its own key prefix. The key is the
		// prefix, then the bench name, then the slot index. For a bench "Banco" and slot 2 the key
		// ends in "Banco2".
		script.nombreElementoCrafteandoParedes [numeroElemento] = PlayerPrefs.GetString ("nombreElementoCrafteandoParedes" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoParedes [numeroElemento] = PlayerPrefs.GetFloat ("tiempoElementoCrafteandoParedes" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoParedes [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("estaCrafteandoElementoParedes" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseParedes [numeroElemento] = PlayerPrefs.GetString ("pestanaDelElementoCrafteandoseParedes" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseParedes [numeroElemento] = PlayerPrefs.GetInt ("poscicionElementoCrafteandoseParedes" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarParedes [numeroElemento] = PlayerPrefs.GetInt ("numeroElementoAFabricarParedes" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoParedes [numeroElemento] = PlayerPrefs.GetString ("nombreTexturaCogerElementoCreadoParedes" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasParedes [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("flechasDesactivadasParedes" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt ("HaGuardadoTiempoParedes" + nombreBancoConstruccion + numeroElemento, 0);

		script.nombreElementoCrafteandoColumnas [numeroElemento] = PlayerPrefs.GetString ("nombreElementoCrafteandoColumnas" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoColumnas [numeroElemento] = PlayerPrefs.GetFloat ("tiempoElementoCrafteandoColumnas" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoColumnas [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("estaCrafteandoElementoColumnas" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseColumnas [numeroElemento] = PlayerPrefs.GetString ("pestanaDelElementoCrafteandoseColumnas" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseColumnas [numeroElemento] = PlayerPrefs.GetInt ("poscicionElementoCrafteandoseColumnas" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarColumnas [numeroElemento] = PlayerPrefs.GetInt ("numeroElementoAFabricarColumnas" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoColumnas [numeroElemento] = PlayerPrefs.GetString ("nombreTexturaCogerElementoCreadoColumnas" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasColumnas [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("flechasDesactivadasColumnas" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt ("HaGuardadoTiempoColumnas" + nombreBancoConstruccion + numeroElemento, 0);

		script.nombreElementoCrafteandoSuelos [numeroElemento] = PlayerPrefs.GetString ("nombreElementoCrafteandoSuelos" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoSuelos [numeroElemento] = PlayerPrefs.GetFloat ("tiempoElementoCrafteandoSuelos" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoSuelos [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("estaCrafteandoElementoSuelos" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseSuelos [numeroElemento] = PlayerPrefs.GetString ("pestanaDelElementoCrafteandoseSuelos" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseSuelos [numeroElemento] = PlayerPrefs.GetInt ("poscicionElementoCrafteandoseSuelos" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarSuelos [numeroElemento] = PlayerPrefs.GetInt ("numeroElementoAFabricarSuelos" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoSuelos [numeroElemento] = PlayerPrefs.GetString ("nombreTexturaCogerElementoCreadoSuelos" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasSuelos [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("flechasDesactivadasSuelos" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt ("HaGuardadoTiempoSuelos" + nombreBancoConstruccion + numeroElemento, 0);

		script.nombreElementoCrafteandoTejados [numeroElemento] = PlayerPrefs.GetString ("nombreElementoCrafteandoTejados" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoTejados [numeroElemento] = PlayerPrefs.GetFloat ("tiempoElementoCrafteandoTejados" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoTejados [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("estaCrafteandoElementoTejados" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseTejados [numeroElemento] = PlayerPrefs.GetString ("pestanaDelElementoCrafteandoseTejados" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseTejados [numeroElemento] = PlayerPrefs.GetInt ("poscicionElementoCrafteandoseTejados" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarTejados [numeroElemento] = PlayerPrefs.GetInt ("numeroElementoAFabricarTejados" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoTejados [numeroElemento] = PlayerPrefs.GetString ("nombreTexturaCogerElementoCreadoTejados" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasTejados [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("flechasDesactivadasTejados" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt ("HaGuardadoTiempoTejados" + nombreBancoConstruccion + numeroElemento, 0);

		script.nombreElementoCrafteandoOtrosElementos [numeroElemento] = PlayerPrefs.GetString ("nombreElementoCrafteandoOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoOtrosElementos [numeroElemento] = PlayerPrefs.GetFloat ("tiempoElementoCrafteandoOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoOtrosElementos [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("estaCrafteandoElementoOtrosElementos" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseOtrosElementos [numeroElemento] = PlayerPrefs.GetString ("pestanaDelElementoCrafteandoseOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseOtrosElementos [numeroElemento] = PlayerPrefs.GetInt ("poscicionElementoCrafteandoseOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarOtrosElementos [numeroElemento] = PlayerPrefs.GetInt ("numeroElementoAFabricarOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoOtrosElementos [numeroElemento] = PlayerPrefs.GetString ("nombreTexturaCogerElementoCreadoOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasOtrosElementos [numeroElemento] = gestionarPartida.ConvertirStringToBoolean (PlayerPrefs.GetString ("flechasDesactivadasOtrosElementos" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt ("HaGuardadoTiempoOtrosElementos" + nombreBancoConstruccion + numeroElemento, 0);

		// This count is per bench, not per slot, so its key has no slot index. It is reread on
		// every call.
		script.contNumeroElementosCraftenado = PlayerPrefs.GetInt ("contNumeroElementosCraftenado" + nombreBancoConstruccion);
	}

	//////////////////////////////////////////////////////////////////////////////
	//						GENERADOR ZOMBIES (ElementoVacioAgonizante)
	///////////////////////////////////////////////////////////////////////////////

	public virtual float DameTiempoEsperaReaparicionZombie(float valorMinimo, float valorMaximo){
		//variable que recoge el cronometro recogido por parametros
		float tiempoRecogidoEsperaZombie;

		//generador aleatorio de tiempo que puede llegar a estar un zombie en una casa
		tiempoRecogidoEsperaZombie = Random.Range (valorMinimo, valorMaximo);

		//retorno la variable generada
		return tiempoRecogidoEsperaZombie;
	}

	/// <summary>
	/// Adds this frame's delta time to a shared field. Because the field is only added to here, the
	/// caller must reset tiempoReaparicionZombie after a respawn.
	/// </summary>
	public virtual float CronometroReaparecerZombie(float segundosEspera){
		// incremento la cuenta atrás
		tiempoReaparicionZombie += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoReaparicionZombie >= segundosEspera) {
			// Returns the accumulated time, which can be a little above segundosEspera. Any
			// non-zero result means the wait is over.
			return tiempoReaparicionZombie;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}

	//////////////////////////////////////////////////////////////////////////////
	//								FUNCIONES CRONOMETRO
	///////////////////////////////////////////////////////////////////////////////

	//funciones cronometro Crafteo A
	public static float CronometroCraftA0(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoA0 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoA0 >= segundosEspera) {
			// Each A/B/C/D/E-0..2 timer owns its own static field, so every crafting slot counts
			// on its own. Each timer is static and shared across all General instances. It only
			// advances on frames when it is called.
			return tiempoTranscurridoA0;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	/// <summary>
	/// Same pattern as A0. A return of 0 means "still waiting". With a delta time of 0.02 and a
	/// wait of 1, it first returns non-zero after 50 calls.
	/// </summary>
	public static float CronometroCraftA1(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoA1 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoA1 >= segundosEspera) {
			return tiempoTranscurridoA1;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	/// <summary>
	/// The counter is never cleared here, so once the wait is reached every later call returns
	/// non-zero until the caller resets tiempoTranscurridoA2.
	/// </summary>
	public static float CronometroCraftA2(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoA2 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoA2 >= segundosEspera) {
			return tiempoTranscurridoA2;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	//////////////////////////////////////////////////////////////////////////////
	//Funciones cronometro Crafteo B
	public static float CronometroCraftB0(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoB0 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoB0 >= segundosEspera) {
			// A segundosEspera of 0 or less makes the first call return a non-zero value right
			// away.
			return tiempoTranscurridoB0;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftB1(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoB1 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoB1 >= segundosEspera) {
			// This is the same accumulate-and-compare rule as the other timers, using its own
			// field.
			return tiempoTranscurridoB1;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftB2(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoB2 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoB2 >= segundosEspera) {
			// The caller must reset tiempoTranscurridoB2 before reusing this slot for a new craft.
			return tiempoTranscurridoB2;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}


	//////////////////////////////////////////////////////////////////////////////
	//Funciones cronometro Crafteo C
	public static float CronometroCraftC0(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoC0 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoC0 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoC0;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftC1(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoC1 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoC1 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoC1;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftC2(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoC2 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoC2 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoC2;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}

	//////////////////////////////////////////////////////////////////////////////
	//Funciones cronometro Crafteo D
	public static float CronometroCraftD0(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoD0 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoD0 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoD0;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftD1(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoD1 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoD1 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoD1;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftD2(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoD2 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoD2 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoD2;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}

	//////////////////////////////////////////////////////////////////////////////
	//Funciones cronometro Crafteo E
	public static float CronometroCraftE0(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoE0 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoE0 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoE0;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftE1(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoE1 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoE1 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoE1;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftE2(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoE2 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoE2 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoE2;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}

	//////////////////////////////////////////////////////////////////////////////
	//Funciones cronometro Crafteo F
	public static float CronometroCraftF0(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoF0 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoF0 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoF0;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftF1(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoF1 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoF1 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoF1;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}
	public static float CronometroCraftF2(float segundosEspera){
		// incremento la cuenta atrás
		tiempoTranscurridoF2 += Time.deltaTime; 

		// si el tiempo alcanza el límite establecido en la inspector:
		if (tiempoTranscurridoF2 >= segundosEspera) {
			// This is the same rule, with its own static field for this slot.
			return tiempoTranscurridoF2;

		} else {
			//devolvemos la cuenta atras 0
			return  0;
		}
	}

	//////////////////////////////////////////////////////////////////////////////
	//								COGER OBJETOS
	///////////////////////////////////////////////////////////////////////////////

	public static bool DimeSiEstaCompletamenteLlenoEquipo(string nombreElemento){
		// Index of the inventory slot being checked. The loop stops early as soon as a slot that
		// can still take more is found.
		int contEquipo = 0;
		bool elementoCompletoEncontrado = false;

		//ahora buscaremos si el objeto ya sea sera igual al que tengamos ya en el equipo
		bool estaEquipoLleno = true;

		//comprobamos que no tenemos ese objeto en el equipo si no entra en el if
		while (contEquipo < sincronizarEquipo.objetosEquipo.Length && !elementoCompletoEncontrado) {
			// Debug output runs on every pass of the loop, so this logs once per slot checked.
			print ("contEquipo= " + contEquipo);

			// A slot only counts as "room left" when it holds the same sprite name and its counter
			// is below 99. A stack at exactly 99 is treated as full.
			if (sincronizarEquipo.objetosEquipo [contEquipo].sprite.name == nombreElemento && sincronizarEquipo.contadoresObjetosColectables [contEquipo] < 99) {
				print ("nombreEquipo= " + sincronizarEquipo.objetosEquipo [contEquipo].sprite.name);
				print ("nombreElemento= " + nombreElemento);
				estaEquipoLleno = false;
				elementoCompletoEncontrado = true;
			}
			contEquipo++;
		}

		// This stays true when no matching stack is found or the inventory array is empty. Empty
		// slots are not counted here.
		return estaEquipoLleno;
	}


	/// <summary>
	/// Works out whether a freshly made batch can go into the inventory. The result goes into
	/// shared fields: numeroElementosAPonerEnEquipo is 1 or 2 slots, numeroElementoACoger is the
	/// amount for the first slot, and diferenciaAPonerEnElSegundoElemento is the overflow. Callers
	/// must read those fields after this returns true.
	/// </summary>
	public static bool DimeSiSePuedeCogerONo(string nombreElementoARecoger, int numeroElementosFabricados){
		// This flag is never changed, so the branch below depends only on comprobarMas.
		bool estaEquipoLleno = true;
		int contEquipo = 0;

		int valorTotalSiSePonenLosElementos = 0;
		int cantidadDescontar = 0;
		int huecoVacioEncontrado = 0;

		bool puedoDescontarSegundoElemento = false;

		//buscamos si tenemos el mismo objeto que el que estamos fabricando y si es asi 
		//guardamos la cantidad total que saldra sin comprobar si se pasa de 99
		while (contEquipo < sincronizarEquipo.objetosEquipo.Length) {
			// Like CogerElementoCrafteado, it uses the first matching slot under 99. The total is
			// not capped yet. For example, 90 in the slot plus 15 made gives 105.
			if(sincronizarEquipo.objetosEquipo[contEquipo].sprite.name == nombreElementoARecoger && sincronizarEquipo.contadoresObjetosColectables[contEquipo] < 99){
				valorTotalSiSePonenLosElementos = sincronizarEquipo.contadoresObjetosColectables [contEquipo]+ numeroElementosFabricados;
				// Setting the index to Length ends the loop without advancing past the matching
				// slot.
				contEquipo = sincronizarEquipo.objetosEquipo.Length;
				// This marks that a matching stack was found, which selects the branch below.
				comprobarMas = true;
			}else
				contEquipo++;
		}
		//Si ya se ha comprobado si estaba lelo o no el equipo y valorTotalSiSePonenLosElementos es distinto de 0 estaria dentro
		if (comprobarMas == estaEquipoLleno) {
			//Comprobamos si la cantidad es superior a 99 y si es asi hacemos una busqueda de los huecos que hay vacios 
			//entonces lo ponemos a true necesitaria 1 para considerarse lleno y si es mayor de 1 dejara de buscar
			if (valorTotalSiSePonenLosElementos > 99) {

				// Scans for a free slot to hold the part above 99. A free slot is recognised only
				// by the sprite name "Vacio Bolsa".
				while (cantidadDescontar < sincronizarEquipo.objetosEquipo.Length) {

					if (sincronizarEquipo.objetosEquipo [cantidadDescontar].sprite.name == "Vacio Bolsa") {
						
						huecoVacioEncontrado++;

						// One empty slot is enough. Once it is found the scan is stopped by
						// jumping the index to Length.
						if (huecoVacioEncontrado >= 1) {
							puedoDescontarSegundoElemento = true;
							numeroElementosAPonerEnEquipo = 2;
							// The first stack is filled to 99 and the rest goes to the second
							// slot. For example, 105 - 99 = 6.
							diferenciaAPonerEnElSegundoElemento = valorTotalSiSePonenLosElementos - 99;
							cantidadDescontar = sincronizarEquipo.objetosEquipo.Length;
						}
					}
					// After the early exit above, this increment moves the index past Length,
					// which still ends the loop.
					cantidadDescontar++;
				}

				//si no hay huecos nos avisara que es false el cual no podremos coger elementos
				if (huecoVacioEncontrado == 0) {
					// With no free slot the overflow has nowhere to go, so the caller gets false
					// and nothing should be taken.
					puedoDescontarSegundoElemento = false;
				} 
				//si el valor puede entrar en el mismo hueco se arregla el equipo para que entre el elemento 
				//dependiendo de la cantidad que haya en el equipo y los que ponemos
			} else if (valorTotalSiSePonenLosElementos <= 99) {
				// The whole batch fits in the existing stack. For example, 90 + 5 = 95 in a single
				// slot.
				numeroElementosAPonerEnEquipo = 1;
				numeroElementoACoger = valorTotalSiSePonenLosElementos;
				puedoDescontarSegundoElemento = true;

			} 
			//esto ocurre en el caso de que en todo el equipo no encontremos un elemento exactamente como el que estamos
			//fabricando
		} else {
			//en ese caso numeroElementoACoger es los elementos fabricados y pondra en el hueco vacio lo que fabrico
			//terminando el programa y continuando donde se haya dejado.
			numeroElementoACoger = numeroElementosFabricados;
			// When no matching stack exists, the full batch is taken as the amount for a new slot.
			// Free space is not checked on this path.
			puedoDescontarSegundoElemento = true;
		}
	
		//devuelve si esta lleno o no el equipo o si tiene la posibilidad de descontar lo que no ha caido en el primer objeto en el equipo
		//en el segundo hueco vacio que se encuentre y es kas sera true y devuelve 2 valores uno son los elementos que se pone en el primer
		//hueco y otro en el segundo hueco.
		return puedoDescontarSegundoElemento;
	}
}
