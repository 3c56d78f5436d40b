/*
 * Rebuilds the saved world on load. For each entry of arrayIndentificadores it strips the saved
 * suffix to get a base name, asks the DimeSi... predicates which kind of object that name is, and
 * instantiates it at the position and rotation stored in PlayerPrefs. Those keys are a property
 * name followed by the full identifier. The first predicate that returns true picks the branch, so
 * the order of the else-if chain decides the kind when a name could match several. Each branch
 * then renames the object to its identifier and copies its saved state into that kind's component,
 * handing oven, workbench and construction-bench slots to CargarDatosHorno,
 * CargarDatosAdvancedCraft and CargarDatosBancoConstruccion. Blocks that rest on other blocks are
 * linked with GameObject.Find, so they depend on the blocks below them having been created earlier
 * in the same pass.
 */
using UnityEngine;

public partial class General : MonoBehaviour
{
	/// <summary>
	/// Walks every identifier once, in array order, creating objects as it goes; running it again
	/// spawns a second set, because no branch looks for an object already in the scene.
	/// </summary>
	public virtual void CargarElementosDentroDeIdentificadores ()
	{
		// abs stays true for the whole method; every predicate result is compared with it, and it
		// is passed as the last argument to DameObjetoConstruccionSegunNombre.
		bool abs = true;
		
		
		// An empty array creates nothing; the loop order is also the order in which objects enter
		// the scene, which the GameObject.Find links in the block branches rely on.
		for(var i = 0; i < arrayIndentificadores.Length; i++)
		{
			// "Vacio" marks an unused slot, which is skipped entirely.
			if(arrayIndentificadores[i] != "Vacio")
			{
				//Eliminamos el tamaño indicador del nombre del objeto.
				var tamanoObjeto = arrayIndentificadores[i].Length - PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
				// The saved "tamano" value is the length of the suffix that makes the identifier
				// unique, so cutting it off leaves the base name the predicates test. For example,
				// a 9-character identifier with tamano 2 keeps its first 7 characters. A missing
				// key reads as 0 and keeps the whole identifier, while a tamano larger than the
				// identifier length makes Substring throw ArgumentOutOfRangeException and stops
				// the whole load.
				var nombreTemporal = arrayIndentificadores[i].Substring(0, tamanoObjeto);
				print("Nombre=" + nombreTemporal );
				//Instanciamos los materiales (ramas, lianas, trozos de madera y piedras.
				if(DimeSiEsMaterial(nombreTemporal) == abs)
				{
					// A missing HaCogidoMaterial key reads as 0, so a material is respawned unless
					// its save records a non-zero value.
					if(PlayerPrefs.GetInt("HaCogidoMaterial" + arrayIndentificadores[i]) == 0)
					{
						// The prefab comes from the base name, while the position comes from the
						// positionx/y/z floats saved under the full identifier; any missing
						// coordinate reads as 0.
						GameObject eltemp = (GameObject)GameObject.Instantiate(DameMateriales(nombreTemporal), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);				
						// Each axis is written through eulerAngles, and the angles are read back
						// before the next axis is set, so x, y and z are applied in that order
						// starting from Quaternion.identity; the other branches repeat this
						// pattern.
						Vector3 angulos = eltemp.transform.eulerAngles;
						angulos.x = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]);
						eltemp.transform.eulerAngles = angulos;
						angulos = eltemp.transform.eulerAngles;
						angulos.y = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]);
						eltemp.transform.eulerAngles = angulos;
						angulos = eltemp.transform.eulerAngles;
						angulos.z = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]);
						eltemp.transform.eulerAngles = angulos;
						// Renaming replaces Unity's "(Clone)" name, keeping the scene name equal
						// to the identifier used as the key suffix for this object's saved data.
						eltemp.name = arrayIndentificadores[i];
						RecogerElementos v = eltemp.GetComponent<RecogerElementos>();
						// Only pieces flagged esMadera == 1 get a saved mesh; the other materials
						// keep their prefab's mesh.
						if(PlayerPrefs.GetInt("esMadera" + arrayIndentificadores[i]) == 1)
						{
							// Unity names runtime mesh copies with a trailing " Instance", so that
							// text is removed before DameMeshMateriles looks the mesh up; a saved
							// "X Instance" becomes "X". The MeshFilter on v.hijo is fetched by
							// type name and cast with as, so a child without one gives null and
							// the assignment throws.
							string tempch = PlayerPrefs.GetString("nombreMeshMaterial" + arrayIndentificadores[i]);
							(v.hijo.GetComponent("MeshFilter") as MeshFilter).mesh = DameMeshMateriles(tempch.Replace(" Instance", string.Empty));
						}
						// Restores the saved pickup count and suffix length onto the component.
						v.numeroElementosObtenidos = PlayerPrefs.GetInt("numeroElementosMaterial" + arrayIndentificadores[i]);
						v.tamanoIdentificador =  PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					}
					
				}else if(DimeSiEsElementoHoguera(nombreTemporal) == abs){//Cargamos las hogueras.
					
					// A campfire is skipped when either of its two destroyed flags is non-zero;
					// both read as 0 when absent.
					if(PlayerPrefs.GetInt("SeHaDestruido" + arrayIndentificadores[i]) == 0 && PlayerPrefs.GetInt("haDestruidoElemento" + arrayIndentificadores[i]) == 0)
					{
					// Construction prefabs are chosen from the full identifier and its suffix
					// length rather than from nombreTemporal.
					GameObject eltemp1 = (GameObject)GameObject.Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]), abs), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);
					Vector3 angulos = eltemp1.transform.eulerAngles;
					angulos.x = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]);
					eltemp1.transform.eulerAngles = angulos;
					angulos = eltemp1.transform.eulerAngles;
					angulos.y = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]);
					eltemp1.transform.eulerAngles = angulos;
					angulos = eltemp1.transform.eulerAngles;
					angulos.z = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]);
					eltemp1.transform.eulerAngles = angulos;
					eltemp1.name = arrayIndentificadores[i];
					
					// Restores the fire's saved remaining life; a missing key gives 0.
					Hoguera v1 = eltemp1.GetComponent<Hoguera>();
					v1.tamanoIdentificador =  PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					v1.vidaActualHoguera = PlayerPrefs.GetFloat("vidaActualHoguera" + arrayIndentificadores[i]);
					}
				}else if(DimeSiEsElementoDeposito(nombreTemporal) == abs)//Cargamos los depositos
				{
					// Deposits, beds, ovens, construction benches and both block kinds are skipped
					// when haDestruidoElemento is non-zero.
					if(PlayerPrefs.GetInt("haDestruidoElemento" + arrayIndentificadores[i]) == 0)
					{
					GameObject eltemp3 = (GameObject)GameObject.Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]), abs), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);
					Vector3 angulos = eltemp3.transform.eulerAngles;
					angulos.x = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]);
					eltemp3.transform.eulerAngles = angulos;
					angulos = eltemp3.transform.eulerAngles;
					angulos.y = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]);
					eltemp3.transform.eulerAngles = angulos;
					angulos = eltemp3.transform.eulerAngles;
					angulos.z = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]);
					eltemp3.transform.eulerAngles = angulos;
					eltemp3.name = arrayIndentificadores[i];
					
					Deposito v3 = eltemp3.GetComponent<Deposito>();
					v3.tamanoIdentificador =  PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					
					//Cargamos los datos del array de baules.
					Baules.nombreAlmacenBaules = new string[PlayerPrefs.GetInt("tamanoArray" + arrayIndentificadores[i])];
					// All four per-slot arrays are sized from the same tamanoArray value, so they
					// share one length; a missing value gives length 0, and the loop below then
					// loads nothing.
					v3.arrayNombreTexturas = new string[PlayerPrefs.GetInt("tamanoArray" + arrayIndentificadores[i])];
				
					//Cargamos la vida de los baules.
					v3.arrayVida = new int[PlayerPrefs.GetInt("tamanoArray" + arrayIndentificadores[i])];
					
					//Cargamos el contador de items de los baules.
					v3.arrayContador = new int[PlayerPrefs.GetInt("tamanoArray" + arrayIndentificadores[i])];
					// The per-slot keys are built as key name + object name + slot index, which is
					// why the object is renamed to its identifier before this loop; under its
					// clone name every lookup would fall back to the PlayerPrefs defaults.
					for (var k = 0; k < v3.arrayNombreTexturas.Length; k++)
					{
						// Baules.nombreAlmacenBaules is replaced for every deposit loaded, so
						// after the method it holds the names of the last deposit processed; it
						// receives the same strings as arrayNombreTexturas.
						Baules.nombreAlmacenBaules[k] = PlayerPrefs.GetString("arrayNombreTexturas" + eltemp3.name + k);
					
					v3.arrayNombreTexturas[k] = PlayerPrefs.GetString("arrayNombreTexturas" + eltemp3.name + k);
		
					v3.arrayVida[k] = PlayerPrefs.GetInt("arrayVida" + eltemp3.name + k);
					
					v3.arrayContador[k] = PlayerPrefs.GetInt("arrayContador" + eltemp3.name + k);
					}
					}
					
					
				}else if(DimeSiEsElementoCama(nombreTemporal) == abs)
				{
					print("esto no puede ser yaaa");
					if(PlayerPrefs.GetInt("haDestruidoElemento" + arrayIndentificadores[i]) == 0)
					{
					GameObject eltemp4 = (GameObject)GameObject.Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]), abs), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);
					Vector3 angulos = eltemp4.transform.eulerAngles;
					angulos.x = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]);
					eltemp4.transform.eulerAngles = angulos;
					angulos = eltemp4.transform.eulerAngles;
					angulos.y = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]);
					eltemp4.transform.eulerAngles = angulos;
					angulos = eltemp4.transform.eulerAngles;
					angulos.z = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]);
					eltemp4.transform.eulerAngles = angulos;
					Cama v4 = eltemp4.GetComponent<Cama>();
					// Printed before the rename, this shows the clone name Unity gave the object,
					// which the next lines replace with the identifier.
					print("cama=" + eltemp4.name);
					print("arrayIndentificadores[i]=" + arrayIndentificadores[i]);
					eltemp4.name = arrayIndentificadores[i];
					v4.tamanoIdentificador =  PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					}
				}else if(DimeSiEsElementoPozo(nombreTemporal) == abs)
				{//Cargamos el pozo
					GameObject eltemp5 = (GameObject)GameObject.Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]), abs), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);
					Vector3 angulos = eltemp5.transform.eulerAngles;
					angulos.x = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]);
					eltemp5.transform.eulerAngles = angulos;
					angulos = eltemp5.transform.eulerAngles;
					angulos.y = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]);
					eltemp5.transform.eulerAngles = angulos;
					angulos = eltemp5.transform.eulerAngles;
					angulos.z = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]);
					eltemp5.transform.eulerAngles = angulos;
					eltemp5.name = arrayIndentificadores[i];
					Pozo v5 = eltemp5.GetComponent<Pozo>();
					v5.tamanoIdentificador =  PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					// The collected water is restored as an int, 0 when the key is missing.
					v5.aguaRecolectada = PlayerPrefs.GetInt("aguaRecolectada" + arrayIndentificadores[i]);
				}
				else if(DimeSiEsElementoHorno(nombreTemporal) == abs)//Cargamos el horno.
				{
					if(PlayerPrefs.GetInt("haDestruidoElemento" + arrayIndentificadores[i]) == 0)
					{
					GameObject eltemp6 = (GameObject)GameObject.Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]), abs), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);
					Vector3 angulos = eltemp6.transform.eulerAngles;
					angulos.x = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]);
					eltemp6.transform.eulerAngles = angulos;
					angulos = eltemp6.transform.eulerAngles;
					angulos.y = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]);
					eltemp6.transform.eulerAngles = angulos;
					angulos = eltemp6.transform.eulerAngles;
					angulos.z = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]);
					eltemp6.transform.eulerAngles = angulos;
					eltemp6.name = arrayIndentificadores[i];
					Horno v6 = eltemp6.GetComponent<Horno>();
					v6.tamanoIdentificador =  PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					// An oven has three independent slots, 0 to 2. A slot is restored only when
					// "HaGuardado" + identifier + slot digit is 1; an unsaved slot keeps whatever
					// values the component already had.
					if(PlayerPrefs.GetInt("HaGuardado"+ arrayIndentificadores[i]+"0") == 1)
						{
							// Elapsed time has its own flag, so a saved slot without
							// HaGuardadoTiempo restarts its timer from 0.
							if(PlayerPrefs.GetInt("HaGuardadoTiempo"+ arrayIndentificadores[i]+"0") == 1)
								v6.tiempoTranscurrido0 = PlayerPrefs.GetFloat("tiempoElementoCrafteando"+ arrayIndentificadores[i]+"0");
							else
								v6.tiempoTranscurrido0 = 0;
						 	// After the timer is set, CargarDatosHorno receives the component, the
						 	// identifier and the slot index for the rest of that slot's data.
						 	CargarDatosHorno(v6, arrayIndentificadores[i], 0);
						}
					if(PlayerPrefs.GetInt("HaGuardado"+ arrayIndentificadores[i]+"1") == 1)
						{
							if(PlayerPrefs.GetInt("HaGuardadoTiempo"+ arrayIndentificadores[i]+"1") == 1)
								v6.tiempoTranscurrido1 = PlayerPrefs.GetFloat("tiempoElementoCrafteando"+ arrayIndentificadores[i]+"1");
							else
								v6.tiempoTranscurrido1 = 0;
							CargarDatosHorno(v6, arrayIndentificadores[i], 1);
						}
					if(PlayerPrefs.GetInt("HaGuardado"+ arrayIndentificadores[i]+"2") == 1)
						{
							if(PlayerPrefs.GetInt("HaGuardadoTiempo"+ arrayIndentificadores[i]+"2") == 1)
								v6.tiempoTranscurrido2 = PlayerPrefs.GetFloat("tiempoElementoCrafteando"+ arrayIndentificadores[i]+"2");
							else
								v6.tiempoTranscurrido2 = 0;
							CargarDatosHorno(v6, arrayIndentificadores[i], 2);
						}
					}
					
				}else if(DimeSiEsElementoBancoDeTrabajo(nombreTemporal) == abs)//Cargamos el banco de trabajo.
				{
					// A workbench keeps three slots like the oven, saved under its own name by
					// AdvancedCraft.GuardarDatosAdvancedCraft.
					GameObject eltempBanco = (GameObject)GameObject.Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]), abs), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);
					// Unlike the other branches, all three angles are written in a single
					// assignment here.
					eltempBanco.transform.eulerAngles = new Vector3(PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]));
					eltempBanco.name = arrayIndentificadores[i];
					AdvancedCraft vBanco = eltempBanco.GetComponent<AdvancedCraft>();
					vBanco.tamanoIdentificador =  PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					// Workbench slots have no separate time flag: once a slot's HaGuardado is 1,
					// its time is read directly and is 0 if that key is absent.
					if(PlayerPrefs.GetInt("HaGuardado"+ arrayIndentificadores[i]+"0") == 1)
						{
							vBanco.tiempoTranscurrido0 = PlayerPrefs.GetFloat("tiempoElementoCrafteando"+ arrayIndentificadores[i]+"0");
							CargarDatosAdvancedCraft(vBanco, arrayIndentificadores[i], 0);
						}
					if(PlayerPrefs.GetInt("HaGuardado"+ arrayIndentificadores[i]+"1") == 1)
						{
							vBanco.tiempoTranscurrido1 = PlayerPrefs.GetFloat("tiempoElementoCrafteando"+ arrayIndentificadores[i]+"1");
							CargarDatosAdvancedCraft(vBanco, arrayIndentificadores[i], 1);
						}
					if(PlayerPrefs.GetInt("HaGuardado"+ arrayIndentificadores[i]+"2") == 1)
						{
							vBanco.tiempoTranscurrido2 = PlayerPrefs.GetFloat("tiempoElementoCrafteando"+ arrayIndentificadores[i]+"2");
							CargarDatosAdvancedCraft(vBanco, arrayIndentificadores[i], 2);
						}

				}else if(DimeSiEsElementoBancoConstruccion(nombreTemporal) == abs)//Cargamos el banco de construccion.
				{
				
					if(PlayerPrefs.GetInt("haDestruidoElemento" + arrayIndentificadores[i]) == 0)
					{
				
					GameObject eltemp7 = (GameObject)GameObject.Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]), abs), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);
					Vector3 angulos = eltemp7.transform.eulerAngles;
					angulos.x = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]);
					eltemp7.transform.eulerAngles = angulos;
					angulos = eltemp7.transform.eulerAngles;
					angulos.y = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]);
					eltemp7.transform.eulerAngles = angulos;
					angulos = eltemp7.transform.eulerAngles;
					angulos.z = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]);
					eltemp7.transform.eulerAngles = angulos;
					eltemp7.name = arrayIndentificadores[i];
					BancoConstruccion v7 = eltemp7.GetComponent<BancoConstruccion>();
					v7.tamanoIdentificador = PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					// Each construction-bench slot keeps six timers, A to F, one per category key
					// (Construccion, Paredes, Columnas, Suelos, Tejados, OtrosElementos). Each
					// timer is read only when its own HaGuardadoTiempo flag for that category and
					// slot is 1, and is set to 0 otherwise. For example, slot 1 with only the
					// Paredes flag set restores tiempoTranscurridoB1 and zeroes A1, C1, D1, E1 and
					// F1.
					if(PlayerPrefs.GetInt("HaGuardado"+ arrayIndentificadores[i]+"0") == 1)
						{
							if(PlayerPrefs.GetInt("HaGuardadoTiempoConstruccion"+ arrayIndentificadores[i]+"0") == 1)
								v7.tiempoTranscurridoA0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoConstruccion"+ arrayIndentificadores[i]+"0");
							else
								v7.tiempoTranscurridoA0 = 0;
							if(PlayerPrefs.GetInt("HaGuardadoTiempoParedes"+ arrayIndentificadores[i]+"0") == 1)
								v7.tiempoTranscurridoB0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoParedes"+ arrayIndentificadores[i]+"0");
							else
								v7.tiempoTranscurridoB0 = 0;
							
							if(PlayerPrefs.GetInt("HaGuardadoTiempoColumnas"+ arrayIndentificadores[i]+"0") == 1)
								v7.tiempoTranscurridoC0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoColumnas"+ arrayIndentificadores[i]+"0");
							else
								v7.tiempoTranscurridoC0 = 0;
							
							if(PlayerPrefs.GetInt("HaGuardadoTiempoSuelos"+ arrayIndentificadores[i]+"0") == 1)
								v7.tiempoTranscurridoD0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoSuelos"+ arrayIndentificadores[i]+"0");
							else
								v7.tiempoTranscurridoD0 = 0;
							
							if(PlayerPrefs.GetInt("HaGuardadoTiempoTejados"+ arrayIndentificadores[i]+"0") == 1)
								v7.tiempoTranscurridoE0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoTejados"+ arrayIndentificadores[i]+"0");
							else
								v7.tiempoTranscurridoE0 = 0;
							
							if(PlayerPrefs.GetInt("HaGuardadoTiempoOtrosElementos"+ arrayIndentificadores[i]+"0") == 1)
								v7.tiempoTranscurridoF0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoOtrosElementos"+ arrayIndentificadores[i]+"0");
							else
								v7.tiempoTranscurridoF0 = 0;
							 	// With the six timers set, CargarDatosBancoConstruccion loads the
							 	// rest of slot 0; slots 1 and 2 below repeat the same steps with
							 	// suffixes "1" and "2".
							 	CargarDatosBancoConstruccion(v7, arrayIndentificadores[i], 0);
						}
					if(PlayerPrefs.GetInt("HaGuardado"+ arrayIndentificadores[i]+"1") == 1)
						{
							if(PlayerPrefs.GetInt("HaGuardadoTiempoConstruccion"+ arrayIndentificadores[i]+"1") == 1)
								v7.tiempoTranscurridoA1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoConstruccion"+ arrayIndentificadores[i]+"1");
							else
								v7.tiempoTranscurridoA1 = 0;
							
							if(PlayerPrefs.GetInt("HaGuardadoTiempoParedes"+ arrayIndentificadores[i]+"1") == 1)
								v7.tiempoTranscurridoB1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoParedes"+ arrayIndentificadores[i]+"1");
							else
								v7.tiempoTranscurridoB1 = 0;
							
							if(PlayerPrefs.GetInt("HaGuardadoTiempoColumnas"+ arrayIndentificadores[i]+"1") == 1)
								v7.tiempoTranscurridoC1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoColumnas"+ arrayIndentificadores[i]+"1");
							else
								v7.tiempoTranscurridoC1 = 0;
							
							if(PlayerPrefs.GetInt("HaGuardadoTiempoSuelos"+ arrayIndentificadores[i]+"1") == 1)
								v7.tiempoTranscurridoD1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoSuelos"+ arrayIndentificadores[i]+"1");
							else
								v7.tiempoTranscurridoD1 = 0;
							
							if(PlayerPrefs.GetInt("HaGuardadoTiempoTejados"+ arrayIndentificadores[i]+"1") == 1)
								v7.tiempoTranscurridoE1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoTejados"+ arrayIndentificadores[i]+"1");
							else
								v7.tiempoTranscurridoE1 = 0;
							
							if(PlayerPrefs.GetInt("HaGuardadoTiempoOtrosElementos"+ arrayIndentificadores[i]+"1") == 1)
								v7.tiempoTranscurridoF1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoOtrosElementos"+ arrayIndentificadores[i]+"1");
							else
								v7.tiempoTranscurridoF1 = 0;
							
							CargarDatosBancoConstruccion(v7, arrayIndentificadores[i], 1);
						}
					if(PlayerPrefs.GetInt("HaGuardado"+ arrayIndentificadores[i]+"2") == 1)
						{
							if(PlayerPrefs.GetInt("HaGuardadoTiempoConstruccion"+ arrayIndentificadores[i]+"2") == 1)
								v7.tiempoTranscurridoA2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoConstruccion"+ arrayIndentificadores[i]+"2");
							else
								v7.tiempoTranscurridoA2 = 0;
								
							if(PlayerPrefs.GetInt("HaGuardadoTiempoParedes"+ arrayIndentificadores[i]+"2") == 1)
								v7.tiempoTranscurridoB2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoParedes"+ arrayIndentificadores[i]+"2");
							else
								v7.tiempoTranscurridoB2 = 0;
								
							if(PlayerPrefs.GetInt("HaGuardadoTiempoColumnas"+ arrayIndentificadores[i]+"2") == 1)
								v7.tiempoTranscurridoC2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoColumnas"+ arrayIndentificadores[i]+"2");
							else
								v7.tiempoTranscurridoC2 = 0;
								
							if(PlayerPrefs.GetInt("HaGuardadoTiempoSuelos"+ arrayIndentificadores[i]+"2") == 1)
								v7.tiempoTranscurridoD2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoSuelos"+ arrayIndentificadores[i]+"2");
							else
								v7.tiempoTranscurridoD2 = 0;
								
							if(PlayerPrefs.GetInt("HaGuardadoTiempoTejados"+ arrayIndentificadores[i]+"2") == 1)
								v7.tiempoTranscurridoE2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoTejados"+ arrayIndentificadores[i]+"2");
							else
								v7.tiempoTranscurridoE2 = 0;
								
							if(PlayerPrefs.GetInt("HaGuardadoTiempoOtrosElementos"+ arrayIndentificadores[i]+"2") == 1)
								v7.tiempoTranscurridoF2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoOtrosElementos"+ arrayIndentificadores[i]+"2");
							else
								v7.tiempoTranscurridoF2 = 0;
							
							CargarDatosBancoConstruccion(v7, arrayIndentificadores[i], 2);
						}
					}
					
					
					
				}else if(DimeSiEsUnBloqueConstruccionBase(nombreTemporal) == abs)//Cargamos los bloques de construccion base.
				{
				print("Es base de madera o de piedra");
				if(PlayerPrefs.GetInt("haDestruidoElemento" + arrayIndentificadores[i]) == 0)
					{
					GameObject eltemp8 = (GameObject)GameObject.Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]), abs), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);
					Vector3 angulos = eltemp8.transform.eulerAngles;
					angulos.x = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]);
					eltemp8.transform.eulerAngles = angulos;
					angulos = eltemp8.transform.eulerAngles;
					angulos.y = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]);
					eltemp8.transform.eulerAngles = angulos;
					angulos = eltemp8.transform.eulerAngles;
					angulos.z = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]);
					eltemp8.transform.eulerAngles = angulos;
					print("arrayIndentificadores[i]=" + arrayIndentificadores[i]);
					eltemp8.name = arrayIndentificadores[i];
					// The tieneBloquePlanta string goes through ConvertirStringToBoolean twice,
					// once for the log and once for the component.
					print("tiene planta = " + ConvertirStringToBoolean(PlayerPrefs.GetString("tieneBloquePlanta" + eltemp8.name)));
					BloqueConstruccionBase v8 = eltemp8.GetComponent<BloqueConstruccionBase>();
					// Keys here are built from eltemp8.name, which equals the identifier only
					// because of the rename just above.
					v8.tieneBloquePlanta = ConvertirStringToBoolean(PlayerPrefs.GetString("tieneBloquePlanta" + eltemp8.name));
					v8.tamanoIdentificador = PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					// "Vacio" in nombreElementoDebajo means nothing lies below this block; any
					// other value is the scene name of the block underneath.
					if(PlayerPrefs.GetString("nombreElementoDebajo" + eltemp8.name) != "Vacio")
					{
						// GameObject.Find returns only active objects already in the scene, so the
						// block below must come earlier in arrayIndentificadores; if it has not
						// been created yet, or was skipped as destroyed, the field becomes null.
						v8.bloqueConstruccionBase = GameObject.Find(PlayerPrefs.GetString("nombreElementoDebajo" + eltemp8.name));
						v8.nombreBasePlanta = PlayerPrefs.GetString("nombreElementoCompleto" + eltemp8.name);
					}
					}
				}else if(DimeSiEsUnBloqueConstruccionPlanta(nombreTemporal) == abs)
				{
					if(PlayerPrefs.GetInt("haDestruidoElemento" + arrayIndentificadores[i]) == 0)
					{
					
					print("que pas aya me entiendo ono me eneitnede ono");
					GameObject eltemp9 = (GameObject)GameObject.Instantiate(DameObjetoConstruccionSegunNombre(arrayIndentificadores[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]), abs), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadores[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadores[i])), Quaternion.identity);				
					Vector3 angulos = eltemp9.transform.eulerAngles;
					angulos.x = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadores[i]);
					eltemp9.transform.eulerAngles = angulos;
					angulos = eltemp9.transform.eulerAngles;
					angulos.y = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadores[i]);
					eltemp9.transform.eulerAngles = angulos;
					angulos = eltemp9.transform.eulerAngles;
					angulos.z = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadores[i]);
					eltemp9.transform.eulerAngles = angulos;
					eltemp9.name = arrayIndentificadores[i];
					BloqueConstruccionPlanta v9 = eltemp9.GetComponent<BloqueConstruccionPlanta>();
					// Floor blocks build their keys from arrayIndentificadores[i] directly, which
					// matches the name set just above.
					v9.tieneBloquePlanta = ConvertirStringToBoolean(PlayerPrefs.GetString("tieneBloquePlanta" + arrayIndentificadores[i]));
					v9.tamanoIdentificador = PlayerPrefs.GetInt("tamano" + arrayIndentificadores[i]);
					// This if has no braces and governs the whole if/else-if beneath it. The two
					// base names fill bloqueConstruccionBase and the two floor names fill
					// bloqueConstruccionPlanta, while any other nombreElementoCompleto leaves both
					// links and nombreBasePlanta unset.
					if(PlayerPrefs.GetString("nombreElementoDebajo" + arrayIndentificadores[i]) != "Vacio")
						if(PlayerPrefs.GetString("nombreElementoCompleto" + arrayIndentificadores[i]) == "Bloque de Construccion Base de Madera" || PlayerPrefs.GetString("nombreElementoCompleto" + arrayIndentificadores[i]) == "Bloque de Construccion Base de Piedra"){
						v9.bloqueConstruccionBase = GameObject.Find(PlayerPrefs.GetString("nombreElementoDebajo" + arrayIndentificadores[i]));
						v9.nombreBasePlanta = PlayerPrefs.GetString("nombreElementoCompleto" + arrayIndentificadores[i]);
						}else if(PlayerPrefs.GetString("nombreElementoCompleto" + arrayIndentificadores[i]) == "Bloque de Construccion Planta de Madera" || PlayerPrefs.GetString("nombreElementoCompleto" + arrayIndentificadores[i]) == "Bloque de Construccion Planta de Piedra"){
						v9.bloqueConstruccionPlanta = GameObject.Find(PlayerPrefs.GetString("nombreElementoDebajo" + arrayIndentificadores[i]));
						v9.nombreBasePlanta = PlayerPrefs.GetString("nombreElementoCompleto" + arrayIndentificadores[i]);
						}
					// Both name arrays are indexed up to the length of
					// arrayElementosBloqueConstruccionPlanta, so each must be at least that long
					// or this loop throws IndexOutOfRangeException.
					for(var j = 0; j < v9.arrayElementosBloqueConstruccionPlanta.Length; j++)	//Recogemos todos los nombres de los bloque planta.
					{
						
						v9.arrayNombreMeshBloqueConstruccionPlanta[j] = PlayerPrefs.GetString("arrayNombreMeshBloqueConstruccionPlanta" + arrayIndentificadores[i] + j);
						v9.arrayNombreMaterialBloqueConstruccionPlanta[j] = PlayerPrefs.GetString("arrayNombreMaterialBloqueConstruccionPlanta" + arrayIndentificadores[i] + j);
						
					}
					// Each piece of the floor block is rebuilt from its saved mesh and material
					// names; "No Name" marks a placeholder piece, and any other value marks a
					// built one.
					for(var k = 0; k < v9.arrayElementosBloqueConstruccionPlanta.Length; k++)
					{
						
						if(v9.arrayNombreMaterialBloqueConstruccionPlanta[k] != "No Name"){
						// Once a material is assigned, reading renderer.material gives this
						// renderer its own copy, so the alpha change below affects only this piece
						// and not the shared materialElementosConstruccion.
						v9.arrayElementosBloqueConstruccionPlanta[k].renderer.material = materialElementosConstruccion;
						v9.arrayMeshFilterBloqueConstruccionPlanta[k].mesh = DameMeshElementosConstruccionPlantaSegunMesh(v9.arrayNombreMeshBloqueConstruccionPlanta[k]);
						// The piece's current collider is destroyed and replaced with a
						// MeshCollider when DimeSiNecesitaMeshCollider reports true for the mesh
						// name, otherwise with a BoxCollider.
						if(DimeSiNecesitaMeshCollider(v9.arrayNombreMeshBloqueConstruccionPlanta[k]) == abs)
						{
							Destroy(v9.arrayElementosBloqueConstruccionPlanta[k].collider);
							v9.arrayElementosBloqueConstruccionPlanta[k].AddComponent<MeshCollider>();
						}else
						{
							Destroy(v9.arrayElementosBloqueConstruccionPlanta[k].collider);
							v9.arrayElementosBloqueConstruccionPlanta[k].AddComponent<BoxCollider>();
						}
						// The layer is chosen from the mesh name through
						// DameLayerNomalSegunNombreMesh.
						v9.arrayElementosBloqueConstruccionPlanta[k].layer = DameLayerNomalSegunNombreMesh(v9.arrayNombreMeshBloqueConstruccionPlanta[k]);
						// opacidad is the int 1 widened to float, so alpha becomes 1 and the piece
						// is fully opaque.
						var opacidad = 1;
						Color color = v9.arrayElementosBloqueConstruccionPlanta[k].renderer.material.color;
						color.a = opacidad;
						v9.arrayElementosBloqueConstruccionPlanta[k].renderer.material.color = color;
						// A built piece is solid, so its collider stops being a trigger.
						v9.arrayElementosBloqueConstruccionPlanta[k].collider.isTrigger = false;
						}else if(v9.arrayNombreMaterialBloqueConstruccionPlanta[k] == "No Name"){
							
							// Placeholder pieces get materialNoNameElelemntosConstruccion and the
							// same mesh lookup, but stay see-through and non-solid.
							v9.arrayElementosBloqueConstruccionPlanta[k].renderer.material = materialNoNameElelemntosConstruccion;
							v9.arrayMeshFilterBloqueConstruccionPlanta[k].mesh = DameMeshElementosConstruccionPlantaSegunMesh(v9.arrayNombreMeshBloqueConstruccionPlanta[k]);
							// An alpha of 0.14 leaves the placeholder about 14% opaque.
							float opacidad1 = 0.14f;
							Color color = v9.arrayElementosBloqueConstruccionPlanta[k].renderer.material.color;
							color.a = opacidad1;
							v9.arrayElementosBloqueConstruccionPlanta[k].renderer.material.color = color;
							// As a trigger, the placeholder's collider reports overlaps without
							// blocking movement.
							v9.arrayElementosBloqueConstruccionPlanta[k].collider.isTrigger = true;
						}
						
					}
					}
				
				
				
				}				
				
			}
		}
	}
}
