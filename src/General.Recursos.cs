/*
 * Holds the asset-lookup side of General. The instance copy methods move each instance array of
 * sprites, audio clips, materials, meshes and prefabs into a static counterpart. Static methods
 * then search those static arrays by asset name, so callers can fetch an asset without an instance
 * reference. Several lookups first use a switch to translate a game-side name, such as a tree,
 * stone or building piece, into an asset name; they then scan the array in order and return the
 * first asset with that name, or null. The other switches turn names into categories, layer
 * numbers or flags, and one method adds collected items to the inventory counters held by
 * sincronizarEquipo. The copy methods must run before any static lookup reads the arrays they
 * fill.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class General : MonoBehaviour
{
	/// <summary>
	/// Copies each of thirteen instance arrays, element by element and at the same indices, into
	/// its static counterpart, which the static lookups below then read. Each loop runs over the
	/// source's length, so every static array must be at least as long as its source. Any extra
	/// trailing slots in a static array keep whatever they held before.
	/// </summary>
	public virtual void VolcarArrayTexturasObjetosToArrayTexturasElmentos()
	{
		var indiceTexturas = default(int);
		indiceTexturas = 0;
		for (; indiceTexturas < arrayTexturasObjetos.Length; indiceTexturas++)
		{
			arrayTexturasObjetosEstatica[indiceTexturas] = arrayTexturasObjetos[indiceTexturas];
		}
		int indiceCraft = default(int);
		indiceCraft = 0;
		for (; indiceCraft < arrayTexturasObjetosCraft.Length; indiceCraft++)
		{
			arrayTexturasObjetosCraftEstatica[indiceCraft] = arrayTexturasObjetosCraft[indiceCraft];
		}
		int indiceMenus = default(int);
		indiceMenus = 0;
		for (; indiceMenus < arrayTexturasObjetosMenus.Length; indiceMenus++)
		{
			arrayTexturasObjetosMenusEstatica[indiceMenus] = arrayTexturasObjetosMenus[indiceMenus];
		}
		int indiceSonidosAnimales = default(int);
		indiceSonidosAnimales = 0;
		for (; indiceSonidosAnimales < arraySonidosAnimales.Length; indiceSonidosAnimales++)
		{
			arraySonidosAnimalesEstaticos[indiceSonidosAnimales] = arraySonidosAnimales[indiceSonidosAnimales];
		}
		int indiceObjetosDisparo = default(int);
		indiceObjetosDisparo = 0;
		for (; indiceObjetosDisparo < arrayObjetosDisparo.Length; indiceObjetosDisparo++)
		{
			arrayObjetosDisparoEstaticos[indiceObjetosDisparo] = arrayObjetosDisparo[indiceObjetosDisparo];
		}
		int indiceSonidosEfecto = default(int);
		indiceSonidosEfecto = 0;
		for (; indiceSonidosEfecto < arraySonidosEfecto.Length; indiceSonidosEfecto++)
		{
			arraySonidosEfectoEstaticos[indiceSonidosEfecto] = arraySonidosEfecto[indiceSonidosEfecto];
		}
		int indiceSonidosGolpe = default(int);
		indiceSonidosGolpe = 0;
		for (; indiceSonidosGolpe < arraySonidosGolpeElemento.Length; indiceSonidosGolpe++)
		{
			arraySonidosGolpeElementoEstaticos[indiceSonidosGolpe] = arraySonidosGolpeElemento[indiceSonidosGolpe];
		}
		int indiceSonidosZombies = default(int);
		indiceSonidosZombies = 0;
		for (; indiceSonidosZombies < arraySonidosZombies.Length; indiceSonidosZombies++)
		{
			arraySonidosZombiesEstaticos[indiceSonidosZombies] = arraySonidosZombies[indiceSonidosZombies];
		}
		int indiceSonidosBotones = default(int);
		indiceSonidosBotones = 0;
		for (; indiceSonidosBotones < arraySonidosBotones.Length; indiceSonidosBotones++)
		{
			arraySonidosBotonesEstaticos[indiceSonidosBotones] = arraySonidosBotones[indiceSonidosBotones];
		}
		int indiceSonidosFuria = default(int);
		indiceSonidosFuria = 0;
		for (; indiceSonidosFuria < arraySonidosFuriaGolpe.Length; indiceSonidosFuria++)
		{
			arraySonidosFuriaGolpeEstaticos[indiceSonidosFuria] = arraySonidosFuriaGolpe[indiceSonidosFuria];
		}
		int indiceSonidosEsfuerzo = default(int);
		indiceSonidosEsfuerzo = 0;
		for (; indiceSonidosEsfuerzo < arraySonidosEsfuerzoGolpe.Length; indiceSonidosEsfuerzo++)
		{
			arraySonidosEsfuerzoGolpeEstaticos[indiceSonidosEsfuerzo] = arraySonidosEsfuerzoGolpe[indiceSonidosEsfuerzo];
		}
		int indiceMaterialAnimales = default(int);
		indiceMaterialAnimales = 0;
		for (; indiceMaterialAnimales < arrayMaterialAnimales.Length; indiceMaterialAnimales++)
		{
			arrayMaterialAnimalesEstaticos[indiceMaterialAnimales] = arrayMaterialAnimales[indiceMaterialAnimales];
		}
		int indiceSonidosSalto = default(int);
		indiceSonidosSalto = 0;
		for (; indiceSonidosSalto < arraySonidosSalto.Length; indiceSonidosSalto++)
		{
			arraySonidosSaltoEstaticos[indiceSonidosSalto] = arraySonidosSalto[indiceSonidosSalto];
		}
	}

	/// <summary>
	/// Scans arrayTexturasObjetosEstatica from index 0 and returns the first sprite whose name
	/// equals nombreObjeto, or null if none does. encontrado is the stop flag for both outcomes: it
	/// is set on a match, and also once indice has run past the last slot. For a three-sprite array
	/// with the match at index 1, the first pass moves indice to 1 and the second pass takes that
	/// sprite. With no match, indice reaches 3, equal to Length, and the loop ends with sprite
	/// still null.
	/// </summary>
	public static Sprite DameTexturaObjetoSegunNombre(string nombreObjeto)
	{
		Sprite sprite = default(Sprite);
		sprite = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arrayTexturasObjetosEstatica[indice].name == nombreObjeto)
			{
				encontrado = true;
				sprite = arrayTexturasObjetosEstatica[indice];
			}
			else
			{
				// Only a miss advances the index, so a match at the last slot is still read before
				// the bound check below can end the loop.
				indice++;
			}
			// Checked after the increment so that the next pass never reads at index Length; this
			// is the exit taken when no name matches.
			if (indice >= arrayTexturasObjetosEstatica.Length)
			{
				encontrado = true;
			}
		}
		return sprite;
	}

	/// <summary>
	/// Same linear search as DameTexturaObjetoSegunNombre, over arrayTexturasObjetosCraftEstatica.
	/// Duplicate names resolve to the lowest index, because the loop stops at the first match.
	/// </summary>
	public static Sprite DameTexturaObjetoCraftSegunNombre(string nombreObjeto)
	{
		Sprite sprite = default(Sprite);
		sprite = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arrayTexturasObjetosCraftEstatica[indice].name == nombreObjeto)
			{
				encontrado = true;
				sprite = arrayTexturasObjetosCraftEstatica[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arrayTexturasObjetosCraftEstatica.Length)
			{
				encontrado = true;
			}
		}
		return sprite;
	}

	/// <summary>
	/// Same linear search, over arrayMaterialAnimalesEstaticos, comparing each material's name with
	/// nombreMaterialAnimal and returning null when the whole array is passed without a match.
	/// </summary>
	public static Material DameMaterialAnimalSegunNombreMaterialAnimal(string nombreMaterialAnimal)
	{
		Material material = default(Material);
		material = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arrayMaterialAnimalesEstaticos[indice].name == nombreMaterialAnimal)
			{
				encontrado = true;
				material = arrayMaterialAnimalesEstaticos[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arrayMaterialAnimalesEstaticos.Length)
			{
				encontrado = true;
			}
		}
		return material;
	}

	/// <summary>
	/// Returns true only for the ten exact, case-sensitive strings listed. Any other tag, including
	/// null, falls to the default branch and gives false.
	/// </summary>
	public static bool DimeSiEsElementoADestruir(string tagElemento)
	{
		bool result = default(bool);
		switch (tagElemento)
		{
			case "Hoguera":
			{
				result = true;
				break;
			}
			case "Cama":
			{
				result = true;
				break;
			}
			case "Horno":
			{
				result = true;
				break;
			}
			case "BancoConstruccion":
			{
				result = true;
				break;
			}
			case "Pozo":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Base de Madera":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Base de Piedra":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Planta de Madera":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Planta de Piedra":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Andamio":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Works in two steps. The switch picks a clip name, and several elements share one clip: every
	/// tree except Nogal and Roble uses "Cortar Arbol 3 B". A linear search over
	/// arraySonidosGolpeElementoEstaticos then returns the first clip with that name, or null. For
	/// "Piedra 4" the key becomes "Picar Piedra 1 B", and the first clip named that way is
	/// returned.
	/// </summary>
	public static AudioClip DameSonidoElementoSegunNombreSonidoElemento(string nombreElemento)
	{
		string nombreSonido = default(string);
		switch (nombreElemento)
		{
			case "Nogal":
			{
				nombreSonido = "Cortar Arbol 3 C";
				break;
			}
			case "Roble":
			{
				nombreSonido = "Cortar Arbol 3 A";
				break;
			}
			case "Pino":
			{
				nombreSonido = "Cortar Arbol 3 B";
				break;
			}
			case "Palmera Cocotera":
			{
				nombreSonido = "Cortar Arbol 3 B";
				break;
			}
			case "Palmera Platanera":
			{
				nombreSonido = "Cortar Arbol 3 B";
				break;
			}
			case "Manzano":
			{
				nombreSonido = "Cortar Arbol 3 B";
				break;
			}
			case "Naranjo":
			{
				nombreSonido = "Cortar Arbol 3 B";
				break;
			}
			case "Encina":
			{
				nombreSonido = "Cortar Arbol 3 B";
				break;
			}
			case "Piedra 1":
			{
				nombreSonido = "Picar Piedra 1 A";
				break;
			}
			case "Piedra 2":
			{
				nombreSonido = "Picar Piedra 1 A";
				break;
			}
			case "Piedra 3":
			{
				nombreSonido = "Picar Piedra 1 A";
				break;
			}
			case "Piedra 4":
			{
				nombreSonido = "Picar Piedra 1 B";
				break;
			}
			case "Piedra 5":
			{
				nombreSonido = "Picar Piedra 1 A";
				break;
			}
			case "Piedra 6":
			{
				nombreSonido = "Picar Piedra 1 A";
				break;
			}
			case "Piedra 7":
			{
				nombreSonido = "Picar Piedra 1 B";
				break;
			}
			case "Piedra 8":
			{
				nombreSonido = "Picar Piedra 1 B";
				break;
			}
			case "Piedra 9":
			{
				nombreSonido = "Picar Piedra 1 B";
				break;
			}
			case "Piedra 10":
			{
				nombreSonido = "Picar Piedra 1 C";
				break;
			}
			case "Piedra 11":
			{
				nombreSonido = "Picar Piedra 1 C";
				break;
			}
			case "Arena 1":
			{
				nombreSonido = "Sonido Coger Arena 1";
				break;
			}
			case "Tierra 2":
			{
				nombreSonido = "Sonido Coger Arena 1";
				break;
			}
			case "Tierra 3":
			{
				nombreSonido = "Sonido Coger Arena 2";
				break;
			}
			case "Tierra 4":
			{
				nombreSonido = "Sonido Coger Arena 2";
				break;
			}
			case "Tierra 5":
			{
				nombreSonido = "Sonido Coger Arena 3";
				break;
			}
			case "Tierra 6":
			{
				nombreSonido = "Sonido Coger Arena 3";
				break;
			}
			case "Tierra 7":
			{
				nombreSonido = "Sonido Coger Arena 4";
				break;
			}
			case "Tierra 8":
			{
				nombreSonido = "Sonido Coger Arena 4";
				break;
			}
			case "Tierra 9":
			{
				nombreSonido = "Sonido Coger Arena 1";
				break;
			}
			case "Tierra 10":
			{
				nombreSonido = "Sonido Coger Arena 2";
				break;
			}
			case "Matorral 1":
			{
				nombreSonido = "Sonido Matorral 1";
				break;
			}
			case "Matorral 2":
			{
				nombreSonido = "Sonido Matorral 1";
				break;
			}
			case "Matorral 3":
			{
				nombreSonido = "Sonido Matorral 3";
				break;
			}
			case "Matorral 4":
			{
				nombreSonido = "Sonido Matorral 2";
				break;
			}
			case "Matorral 5":
			{
				nombreSonido = "Sonido Matorral 3";
				break;
			}
			case "Matorral 6":
			{
				nombreSonido = "Sonido Matorral 2";
				break;
			}
			case "Agua":
			{
				nombreSonido = "Sonido Agua";
				break;
			}
		}
		// When no case matched, nombreSonido is still null, and the search below runs with null as
		// its key.
		AudioClip audioClip = default(AudioClip);
		audioClip = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arraySonidosGolpeElementoEstaticos[indice].name == nombreSonido)
			{
				encontrado = true;
				audioClip = arraySonidosGolpeElementoEstaticos[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arraySonidosGolpeElementoEstaticos.Length)
			{
				encontrado = true;
			}
		}
		return audioClip;
	}

	/// <summary>
	/// Searches arraySonidosEfectoEstaticos directly by clip name, with no translation of the
	/// argument; returns null after the last slot if nothing matches.
	/// </summary>
	public static AudioClip DameSonidoEfectosSegunNombreSonidoEfectos(string nombreEfectos)
	{
		AudioClip audioClip = default(AudioClip);
		audioClip = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arraySonidosEfectoEstaticos[indice].name == nombreEfectos)
			{
				encontrado = true;
				audioClip = arraySonidosEfectoEstaticos[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arraySonidosEfectoEstaticos.Length)
			{
				encontrado = true;
			}
		}
		return audioClip;
	}

	/// <summary>
	/// Same direct search, over arraySonidosZombiesEstaticos; the first clip whose name equals
	/// nombreSonidoZombie is returned.
	/// </summary>
	public static AudioClip DameSonidoZombiesSegunNombreSonidoZombies(string nombreSonidoZombie)
	{
		AudioClip audioClip = default(AudioClip);
		audioClip = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arraySonidosZombiesEstaticos[indice].name == nombreSonidoZombie)
			{
				encontrado = true;
				audioClip = arraySonidosZombiesEstaticos[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arraySonidosZombiesEstaticos.Length)
			{
				encontrado = true;
			}
		}
		return audioClip;
	}

	/// <summary>
	/// Searches arraySonidosBotonesEstaticos by exact clip name; the parameter is compared as
	/// given, with no mapping step.
	/// </summary>
	public static AudioClip DameSonidoBotonesSegunNombreSonidoBotones(string nombreSonidoAnimal)
	{
		AudioClip audioClip = default(AudioClip);
		audioClip = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arraySonidosBotonesEstaticos[indice].name == nombreSonidoAnimal)
			{
				encontrado = true;
				audioClip = arraySonidosBotonesEstaticos[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arraySonidosBotonesEstaticos.Length)
			{
				encontrado = true;
			}
		}
		return audioClip;
	}

	/// <summary>
	/// Searches arraySonidosAnimalesEstaticos by exact clip name; the result is null when the scan
	/// passes the end without a match.
	/// </summary>
	public static AudioClip DameSonidoSegunNombreSonido(string nombreSonidoAnimal)
	{
		AudioClip audioClip = default(AudioClip);
		audioClip = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arraySonidosAnimalesEstaticos[indice].name == nombreSonidoAnimal)
			{
				encontrado = true;
				audioClip = arraySonidosAnimalesEstaticos[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arraySonidosAnimalesEstaticos.Length)
			{
				encontrado = true;
			}
		}
		return audioClip;
	}

	/// <summary>
	/// Returns true for the four exact names Cueva_1 to Cueva_4; any other string, or null, gives
	/// false.
	/// </summary>
	public static bool DimeSiHaceCambioSondioCueva(string nombreCueva)
	{
		bool result = default(bool);
		switch (nombreCueva)
		{
			case "Cueva_1":
			{
				result = true;
				break;
			}
			case "Cueva_2":
			{
				result = true;
				break;
			}
			case "Cueva_3":
			{
				result = true;
				break;
			}
			case "Cueva_4":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Same linear search, over arrayTexturasObjetosMenusEstatica, returning the first sprite with
	/// a matching name.
	/// </summary>
	public static Sprite DameTexturaObjetoMenusSegunNombre(string nombreObjeto)
	{
		Sprite sprite = default(Sprite);
		sprite = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arrayTexturasObjetosMenusEstatica[indice].name == nombreObjeto)
			{
				encontrado = true;
				sprite = arrayTexturasObjetosMenusEstatica[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arrayTexturasObjetosMenusEstatica.Length)
			{
				encontrado = true;
			}
		}
		return sprite;
	}

	/// <summary>
	/// Fills arrayMeshElementosConstruccionObjetoEstatico from the instance array, index by index.
	/// DameMeshElementosConstruccionObjeto reads it, so this must run first, and the static array
	/// needs at least the source's length.
	/// </summary>
	public virtual void VolcarArrayarrayMeshElementosConstruccionObjetoToArrayarrayMeshElementosConstruccionObjetoEstatico()
	{
		var indice = default(int);
		indice = 0;
		for (; indice < arrayMeshElementosConstruccionObjeto.Length; indice++)
		{
			arrayMeshElementosConstruccionObjetoEstatico[indice] = arrayMeshElementosConstruccionObjeto[indice];
		}
	}

	/// <summary>
	/// Fills arrayMeshElementosConstruccionEstatico, which DameMeshElementosConstruccion and
	/// DameMeshElementosConstruccionPlantaSegunMesh both search. It must run before either, and the
	/// static array needs at least the source's length.
	/// </summary>
	public virtual void VolcarArrayarrayMeshElementosConstruccionToArrayarrayMeshElementosConstruccionEstatico()
	{
		var indice = default(int);
		indice = 0;
		for (; indice < arrayMeshElementosConstruccion.Length; indice++)
		{
			arrayMeshElementosConstruccionEstatico[indice] = arrayMeshElementosConstruccion[indice];
		}
	}

	/// <summary>
	/// Translates a placed-object name into a mesh name, then searches
	/// arrayMeshElementosConstruccionObjetoEstatico. The mesh names are not always a plain swap of
	/// spaces for underscores: "Cama de Hojas y Fibra" maps to "Cama_de_Fibras_y_Hojas". A new
	/// entry must therefore use the mesh's exact name as the search key.
	/// </summary>
	public static Mesh DameMeshElementosConstruccionObjeto(string nombreConstruccionObjeto)
	{
		string nombreMesh = default(string);
		switch (nombreConstruccionObjeto)
		{
			// This key differs from the display name in more than spaces, so it must stay exactly
			// as written to match the mesh's name.
			case "Almacen Pequeño":
			{
				nombreMesh = "Almacen_Peque__o";
				break;
			}
			case "Almacen Mediano":
			{
				nombreMesh = "Almacen_Mediano";
				break;
			}
			case "Almacen Grande":
			{
				nombreMesh = "Almacen_Grande";
				break;
			}
			case "Banco de Construccion":
			{
				nombreMesh = "Banco_de_Construccion";
				break;
			}
			case "Banco de Trabajo":
			{
				nombreMesh = "Banco_de_Trabajo";
				break;
			}
			case "Cama de Hojas":
			{
				nombreMesh = "Cama_de_Hojas";
				break;
			}
			case "Hamaca":
			{
				nombreMesh = "Hamaca";
				break;
			}
			case "Cama de Hojas y Fibra":
			{
				nombreMesh = "Cama_de_Fibras_y_Hojas";
				break;
			}
			case "Hoguera":
			{
				nombreMesh = "Hoguera";
				break;
			}
			case "Horno":
			{
				nombreMesh = "Horno";
				break;
			}
			case "Pozo":
			{
				nombreMesh = "Pozo";
				break;
			}
		}
		// Unknown object names leave nombreMesh null before this search begins.
		Mesh mesh = default(Mesh);
		mesh = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arrayMeshElementosConstruccionObjetoEstatico[indice].name == nombreMesh)
			{
				encontrado = true;
				mesh = arrayMeshElementosConstruccionObjetoEstatico[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arrayMeshElementosConstruccionObjetoEstatico.Length)
			{
				encontrado = true;
			}
		}
		return mesh;
	}

	/// <summary>
	/// Returns true for the wood base block and the wood stair block. The wood floor block "Bloque
	/// de Construccion Planta de Madera" is not in this set and has its own check below.
	/// </summary>
	public static bool DimeSiEsBloqueConstruccionMadera(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Bloque de Construccion Base de Madera":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Escalera de Madera":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Stone mirror of DimeSiEsBloqueConstruccionMadera, covering the base and stair blocks; the
	/// stone floor block is checked separately.
	/// </summary>
	public static bool DimeSiEsBloqueConstruccionPiedra(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Bloque de Construccion Base de Piedra":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Escalera de Piedra":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns true only for the wood floor block name; every other name gives false.
	/// </summary>
	public static bool DimeSiEsBloqueConstruccionPlantaMadera(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Bloque de Construccion Planta de Madera":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns true only for the stone floor block name; every other name gives false.
	/// </summary>
	public static bool DimeSiEsBloqueConstruccionPlantaPiedra(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Bloque de Construccion Planta de Piedra":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Translates a building-piece display name into a mesh name by replacing spaces with
	/// underscores, so "Pared de Madera con Ventana" becomes "Pared_de_Madera_con_Ventana". It then
	/// searches arrayMeshElementosConstruccionEstatico, and returns null when there is no match or
	/// the name is unknown.
	/// </summary>
	public static Mesh DameMeshElementosConstruccion(string nombreConstruccion)
	{
		string nombreMesh = default(string);
		switch (nombreConstruccion)
		{
			case "Bloque de Construccion Andamio":
			{
				nombreMesh = "Bloque_de_Construccion_Andamio";
				break;
			}
			case "Bloque de Construccion Base de Madera":
			{
				nombreMesh = "Bloque_de_Construccion_Base_de_Madera";
				break;
			}
			case "Bloque de Construccion Planta de Madera":
			{
				nombreMesh = "Bloque_de_Construccion_Planta_de_Madera";
				break;
			}
			case "Bloque de Construccion Escalera de Madera":
			{
				nombreMesh = "Bloque_de_Construccion_Escalera_de_Madera";
				break;
			}
			case "Bloque de Construccion Balcon de Madera":
			{
				nombreMesh = "Bloque_de_Construccion_Balcon_de_Madera";
				break;
			}
			case "Bloque de Construccion Base de Piedra":
			{
				nombreMesh = "Bloque_de_Construccion_Base_de_Piedra";
				break;
			}
			case "Bloque de Construccion Planta de Piedra":
			{
				nombreMesh = "Bloque_de_Construccion_Planta_de_Piedra";
				break;
			}
			case "Bloque de Construccion Escalera de Piedra":
			{
				nombreMesh = "Bloque_de_Construccion_Escalera_de_Piedra";
				break;
			}
			case "Bloque de Construccion Balcon de Piedra":
			{
				nombreMesh = "Bloque_de_Construccion_Balcon_de_Piedra";
				break;
			}
			case "Pared de Madera":
			{
				nombreMesh = "Pared_de_Madera";
				break;
			}
			case "Pared de Madera con Ventana":
			{
				nombreMesh = "Pared_de_Madera_con_Ventana";
				break;
			}
			case "Pared de Madera con Puerta":
			{
				nombreMesh = "Pared_de_Madera_con_Puerta";
				break;
			}
			case "SemiPared de Madera":
			{
				nombreMesh = "SemiPared_de_Madera";
				break;
			}
			case "Pared de Piedra":
			{
				nombreMesh = "Pared_de_Piedra";
				break;
			}
			case "Pared de Piedra con Ventana":
			{
				nombreMesh = "Pared_de_Piedra_con_Ventana";
				break;
			}
			case "Pared de Piedra con Puerta":
			{
				nombreMesh = "Pared_de_Piedra_con_Puerta";
				break;
			}
			case "SemiPared de Piedra":
			{
				nombreMesh = "SemiPared_de_Piedra";
				break;
			}
			case "Pilar de Madera":
			{
				nombreMesh = "Pilar_de_Madera";
				break;
			}
			case "Pilar Corto de Madera":
			{
				nombreMesh = "Pilar_Corto_de_Madera";
				break;
			}
			case "Pilar de Piedra":
			{
				nombreMesh = "Pilar_de_Piedra";
				break;
			}
			case "Pilar Corto de Piedra":
			{
				nombreMesh = "Pilar_Corto_de_Piedra";
				break;
			}
			case "Suelo de Madera":
			{
				nombreMesh = "Suelo_de_Madera";
				break;
			}
			case "Suelo de Piedra":
			{
				nombreMesh = "Suelo_de_Piedra";
				break;
			}
			case "Tejado de Madera":
			{
				nombreMesh = "Tejado_de_Madera";
				break;
			}
			case "Tejado de Piedra":
			{
				nombreMesh = "Tejado_de_Piedra";
				break;
			}
			case "Escalera de Madera 1":
			{
				nombreMesh = "Escalera_de_Madera_1";
				break;
			}
			case "Escalera de Madera 2":
			{
				nombreMesh = "Escalera_de_Madera_2";
				break;
			}
			case "Escalera de Piedra 1":
			{
				nombreMesh = "Escalera_de_Piedra_1";
				break;
			}
			case "Escalera de Piedra 2":
			{
				nombreMesh = "Escalera_de_Piedra_2";
				break;
			}
		}
		// A name with no case leaves nombreMesh null, and the search then runs with that key.
		Mesh mesh = default(Mesh);
		mesh = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arrayMeshElementosConstruccionEstatico[indice].name == nombreMesh)
			{
				encontrado = true;
				mesh = arrayMeshElementosConstruccionEstatico[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arrayMeshElementosConstruccionEstatico.Length)
			{
				encontrado = true;
			}
		}
		return mesh;
	}

	/// <summary>
	/// Takes a mesh name, not a display name. The switch maps each of sixteen wall, pillar, floor
	/// and roof mesh names to itself before the search. Any other name, such as a block or stair
	/// mesh, leaves the key null. This limits the meshes this path returns to those sixteen, even
	/// though they share an array with DameMeshElementosConstruccion.
	/// </summary>
	public static Mesh DameMeshElementosConstruccionPlantaSegunMesh(string nombreMeshConstruccion)
	{
		string nombreMesh = default(string);
		switch (nombreMeshConstruccion)
		{
			case "Pared_de_Madera":
			{
				nombreMesh = "Pared_de_Madera";
				break;
			}
			case "Pared_de_Madera_con_Ventana":
			{
				nombreMesh = "Pared_de_Madera_con_Ventana";
				break;
			}
			case "Pared_de_Madera_con_Puerta":
			{
				nombreMesh = "Pared_de_Madera_con_Puerta";
				break;
			}
			case "SemiPared_de_Madera":
			{
				nombreMesh = "SemiPared_de_Madera";
				break;
			}
			case "Pared_de_Piedra":
			{
				nombreMesh = "Pared_de_Piedra";
				break;
			}
			case "Pared_de_Piedra_con_Ventana":
			{
				nombreMesh = "Pared_de_Piedra_con_Ventana";
				break;
			}
			case "Pared_de_Piedra_con_Puerta":
			{
				nombreMesh = "Pared_de_Piedra_con_Puerta";
				break;
			}
			case "SemiPared_de_Piedra":
			{
				nombreMesh = "SemiPared_de_Piedra";
				break;
			}
			case "Pilar_de_Madera":
			{
				nombreMesh = "Pilar_de_Madera";
				break;
			}
			case "Pilar_Corto_de_Madera":
			{
				nombreMesh = "Pilar_Corto_de_Madera";
				break;
			}
			case "Pilar_de_Piedra":
			{
				nombreMesh = "Pilar_de_Piedra";
				break;
			}
			case "Pilar_Corto_de_Piedra":
			{
				nombreMesh = "Pilar_Corto_de_Piedra";
				break;
			}
			case "Suelo_de_Madera":
			{
				nombreMesh = "Suelo_de_Madera";
				break;
			}
			case "Suelo_de_Piedra":
			{
				nombreMesh = "Suelo_de_Piedra";
				break;
			}
			case "Tejado_de_Madera":
			{
				nombreMesh = "Tejado_de_Madera";
				break;
			}
			case "Tejado_de_Piedra":
			{
				nombreMesh = "Tejado_de_Piedra";
				break;
			}
		}
		Mesh mesh = default(Mesh);
		mesh = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arrayMeshElementosConstruccionEstatico[indice].name == nombreMesh)
			{
				encontrado = true;
				mesh = arrayMeshElementosConstruccionEstatico[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arrayMeshElementosConstruccionEstatico.Length)
			{
				encontrado = true;
			}
		}
		return mesh;
	}

	/// <summary>
	/// Returns a layer number for a mesh name: 13 for the eight wall meshes, 15 for the four pillar
	/// meshes, 16 for the two floor and two roof meshes, and 0 for anything else. For example,
	/// "SemiPared_de_Piedra" gives 13 and "Escalera_de_Madera_1" gives 0.
	/// </summary>
	public static int DameLayerNomalSegunNombreMesh(string nombreMeshElementoSeleccionado)
	{
		int result = default(int);
		switch (nombreMeshElementoSeleccionado)
		{
			case "Pared_de_Madera":
			{
				result = 13;
				break;
			}
			case "Pared_de_Madera_con_Ventana":
			{
				result = 13;
				break;
			}
			case "Pared_de_Madera_con_Puerta":
			{
				result = 13;
				break;
			}
			case "SemiPared_de_Madera":
			{
				result = 13;
				break;
			}
			case "Pared_de_Piedra":
			{
				result = 13;
				break;
			}
			case "Pared_de_Piedra_con_Ventana":
			{
				result = 13;
				break;
			}
			case "Pared_de_Piedra_con_Puerta":
			{
				result = 13;
				break;
			}
			case "SemiPared_de_Piedra":
			{
				result = 13;
				break;
			}
			case "Pilar_de_Madera":
			{
				result = 15;
				break;
			}
			case "Pilar_Corto_de_Madera":
			{
				result = 15;
				break;
			}
			case "Pilar_de_Piedra":
			{
				result = 15;
				break;
			}
			case "Pilar_Corto_de_Piedra":
			{
				result = 15;
				break;
			}
			case "Suelo_de_Madera":
			{
				result = 16;
				break;
			}
			case "Suelo_de_Piedra":
			{
				result = 16;
				break;
			}
			case "Tejado_de_Madera":
			{
				result = 16;
				break;
			}
			case "Tejado_de_Piedra":
			{
				result = 16;
				break;
			}
			default:
			{
				result = 0;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Counterpart of DameLayerNomalSegunNombreMesh that uses 17, 18 and 19 for the same groups.
	/// Only walls with a window or a door get 17; "Pared_de_Madera", "Pared_de_Piedra" and both
	/// SemiPared meshes have no case here and return 0.
	/// </summary>
	public static int DameLayerProvisionalSegunNombreMesh(string nombreMeshElementoSeleccionado)
	{
		int result = default(int);
		switch (nombreMeshElementoSeleccionado)
		{
			case "Pared_de_Madera_con_Ventana":
			{
				result = 17;
				break;
			}
			case "Pared_de_Madera_con_Puerta":
			{
				result = 17;
				break;
			}
			case "Pared_de_Piedra_con_Ventana":
			{
				result = 17;
				break;
			}
			case "Pared_de_Piedra_con_Puerta":
			{
				result = 17;
				break;
			}
			case "Pilar_de_Madera":
			{
				result = 18;
				break;
			}
			case "Pilar_Corto_de_Madera":
			{
				result = 18;
				break;
			}
			case "Pilar_de_Piedra":
			{
				result = 18;
				break;
			}
			case "Pilar_Corto_de_Piedra":
			{
				result = 18;
				break;
			}
			case "Suelo_de_Madera":
			{
				result = 19;
				break;
			}
			case "Suelo_de_Piedra":
			{
				result = 19;
				break;
			}
			case "Tejado_de_Madera":
			{
				result = 19;
				break;
			}
			case "Tejado_de_Piedra":
			{
				result = 19;
				break;
			}
			default:
			{
				result = 0;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns true for exactly the four meshes that DameLayerProvisionalSegunNombreMesh puts on
	/// layer 17, the walls with a window or a door. Every other mesh name, including walls without
	/// openings, gives false.
	/// </summary>
	public static bool DimeSiNecesitaMeshCollider(string nombreMeshElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreMeshElementoSeleccionado)
		{
			case "Pared_de_Madera_con_Ventana":
			{
				result = true;
				break;
			}
			case "Pared_de_Madera_con_Puerta":
			{
				result = true;
				break;
			}
			case "Pared_de_Piedra_con_Ventana":
			{
				result = true;
				break;
			}
			case "Pared_de_Piedra_con_Puerta":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns true for the nine display names that begin with "Bloque de Construccion", the same
	/// set that has a mesh case in DameMeshElementosConstruccion. Every other name gives false.
	/// </summary>
	public static bool DimeSiNoEsElementoConstruccionBasePlanta(string nombreConstruccion)
	{
		bool result = default(bool);
		switch (nombreConstruccion)
		{
			case "Bloque de Construccion Andamio":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Base de Madera":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Planta de Madera":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Escalera de Madera":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Balcon de Madera":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Base de Piedra":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Planta de Piedra":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Escalera de Piedra":
			{
				result = true;
				break;
			}
			case "Bloque de Construccion Balcon de Piedra":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns true for the four wood wall display names, the same four that
	/// DameMeshElementosConstruccion maps to wood wall meshes.
	/// </summary>
	public static bool DimeSiEsUnaParedMadera(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Pared de Madera":
			{
				result = true;
				break;
			}
			case "Pared de Madera con Ventana":
			{
				result = true;
				break;
			}
			case "Pared de Madera con Puerta":
			{
				result = true;
				break;
			}
			case "SemiPared de Madera":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Stone mirror of DimeSiEsUnaParedMadera, covering the plain, window, door and half wall
	/// names.
	/// </summary>
	public static bool DimeSiEsUnaParedPiedra(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Pared de Piedra":
			{
				result = true;
				break;
			}
			case "Pared de Piedra con Ventana":
			{
				result = true;
				break;
			}
			case "Pared de Piedra con Puerta":
			{
				result = true;
				break;
			}
			case "SemiPared de Piedra":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns true for the full-height and short wood pillar names only.
	/// </summary>
	public static bool DimeSiEsUnPilarMadera(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Pilar de Madera":
			{
				result = true;
				break;
			}
			case "Pilar Corto de Madera":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns true for the full-height and short stone pillar names only.
	/// </summary>
	public static bool DimeSiEsUnPilarPiedra(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Pilar de Piedra":
			{
				result = true;
				break;
			}
			case "Pilar Corto de Piedra":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Groups the wood floor and the wood roof under one check; both get layer 16 by mesh name
	/// elsewhere in this file.
	/// </summary>
	public static bool DimeSiEsUnSueloTechoMadera(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Suelo de Madera":
			{
				result = true;
				break;
			}
			case "Tejado de Madera":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Stone mirror of DimeSiEsUnSueloTechoMadera, covering the floor and roof names.
	/// </summary>
	public static bool DimeSiEsUnSueloTechoPiedra(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Suelo de Piedra":
			{
				result = true;
				break;
			}
			case "Tejado de Piedra":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Covers both wood and stone stairs, unlike the other checks here, which split by material.
	/// </summary>
	public static bool DimeSiEsUnEscalera(string nombreElementoSeleccionado)
	{
		bool result = default(bool);
		switch (nombreElementoSeleccionado)
		{
			case "Escalera de Madera 1":
			{
				result = true;
				break;
			}
			case "Escalera de Madera 2":
			{
				result = true;
				break;
			}
			case "Escalera de Piedra 1":
			{
				result = true;
				break;
			}
			case "Escalera de Piedra 2":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Adds elementosARecoger units of nombreElemento to inventory slots whose sprite has that name
	/// and whose counter is below 99, filling them in slot order and passing any overflow on to the
	/// next matching slot. For example, a slot holding 90 that receives 15 gives totalEnHueco 105
	/// and sobrante 6; the slot is set to 99 and 6 units go on to the next matching slot. Whatever
	/// is left after the last slot is not stored by this method; it is returned.
	/// </summary>
	public static int RecogerElementosConEquipoLLeno(string nombreElemento, int elementosARecoger)
	{
		var indice = default(int);
		indice = 0;
		// Keeps the amount first asked for, while elementosARecoger is reduced as slots fill.
		int elementosIniciales = default(int);
		elementosIniciales = elementosARecoger;
		int totalEnHueco = default(int);
		totalEnHueco = 0;
		int elementosRecogidos = default(int);
		elementosRecogidos = 0;
		int sobrante = default(int);
		sobrante = 0;
		// The loop ends at the end of the slot array or once terminado is set; terminado starts
		// false as its default. Slots that do not match, or that already hold 99 or more, are
		// passed over.
		for (bool terminado = default(bool); indice < sincronizarEquipo.objetosEquipo.Length && !terminado; indice++)
		{
			if (sincronizarEquipo.objetosEquipo[indice].sprite.name == nombreElemento && sincronizarEquipo.contadoresObjetosColectables[indice] < 99)
			{
				if (elementosARecoger > 0)
				{
					// sobrante is computed before the test, so it only means something when
					// totalEnHueco exceeds 99. Otherwise it is zero or negative and is not used.
					totalEnHueco = sincronizarEquipo.contadoresObjetosColectables[indice] + elementosARecoger;
					sobrante = totalEnHueco - 99;
					// Caps the slot at 99 and carries the excess to the next matching slot by
					// making it the new amount to place.
					if (totalEnHueco > 99)
					{
						elementosRecogidos = elementosIniciales - sobrante;
						sincronizarEquipo.contadoresObjetosColectables[indice] = 99;
						// Rebuilds the label text from the counter through the Boo runtime's
						// addition of an empty string and the number, so the shown label follows
						// the stored count.
						sincronizarEquipo.numeroObjetosColectables[indice].text = RuntimeServices.op_Addition(string.Empty, sincronizarEquipo.contadoresObjetosColectables[indice]);
						elementosARecoger = sobrante;
					}
					else
					{
						// Everything left fits in this slot, so the amount still to place drops to
						// 0 and the loop is told to end.
						elementosRecogidos = elementosIniciales;
						elementosARecoger = 0;
						sincronizarEquipo.contadoresObjetosColectables[indice] = totalEnHueco;
						sincronizarEquipo.numeroObjetosColectables[indice].text = RuntimeServices.op_Addition(string.Empty, sincronizarEquipo.contadoresObjetosColectables[indice]);
						terminado = true;
					}
				}
				else
				{
					// Reached only when a matching slot is found while elementosARecoger is
					// already zero or below. Given the branches above, that happens only if the
					// method was called with such a value.
					terminado = true;
				}
			}
		}
		// Returns what did not fit: 0 when everything was placed, the last carried excess when the
		// matching slots ran out, or the original amount when no slot matched. For 20 units with
		// matching slots at 95 and 97, the first slot takes 4, the second takes 2, and 14 is
		// returned.
		return elementosARecoger;
	}

	/// <summary>
	/// Fills arrayMeshArbolesEstatico from arrayMeshArboles, index by index. Both
	/// DameMeshMaterilesSegunNombre and DameMeshMateriles search it, so this must run first.
	/// </summary>
	public virtual void VolcarArrayMeshMaterialesToArrayMeshMaterialesEstatico()
	{
		var indice = default(int);
		indice = 0;
		for (; indice < arrayMeshArboles.Length; indice++)
		{
			arrayMeshArbolesEstatico[indice] = arrayMeshArboles[indice];
		}
	}

	/// <summary>
	/// Maps a tree name to its mesh name, then searches arrayMeshArbolesEstatico for the first mesh
	/// with that name.
	/// </summary>
	public static Mesh DameMeshMaterilesSegunNombre(string nombreElementoRompible)
	{
		string nombreMesh = default(string);
		switch (nombreElementoRompible)
		{
			case "Nogal":
			{
				nombreMesh = "Elemento_Madera_Nogal";
				break;
			}
			case "Roble":
			{
				nombreMesh = "Elemento_Madera_Roble";
				break;
			}
			case "Pino":
			{
				nombreMesh = "Elemento_Madera_Pino";
				break;
			}
			case "Palmera Cocotera":
			{
				nombreMesh = "Elemento_Madera_Palmera_Cocotera";
				break;
			}
			case "Palmera Platanera":
			{
				nombreMesh = "Elemento_Madera_Palmera_Platanera";
				break;
			}
			case "Manzano":
			{
				nombreMesh = "Elemento_Madera_Manzano";
				break;
			}
			case "Naranjo":
			{
				nombreMesh = "Elemento_Madera_Manzano";
				break;
			}
			case "Encina":
			{
				nombreMesh = "Elemento_Madera_Encina";
				break;
			}
		}
		// Names other than the eight trees leave nombreMesh null, and the search runs with that
		// key.
		Mesh mesh = default(Mesh);
		mesh = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arrayMeshArbolesEstatico[indice].name == nombreMesh)
			{
				encontrado = true;
				mesh = arrayMeshArbolesEstatico[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arrayMeshArbolesEstatico.Length)
			{
				encontrado = true;
			}
		}
		return mesh;
	}

	/// <summary>
	/// Same search over arrayMeshArbolesEstatico as DameMeshMaterilesSegunNombre, but with no
	/// translation: nombreMaterial must already be the mesh's own name, such as
	/// "Elemento_Madera_Pino".
	/// </summary>
	public static Mesh DameMeshMateriles(string nombreMaterial)
	{
		Mesh mesh = default(Mesh);
		mesh = null;
		bool encontrado = default(bool);
		encontrado = false;
		var indice = default(int);
		indice = 0;
		for (; !encontrado; )
		{
			if (arrayMeshArbolesEstatico[indice].name == nombreMaterial)
			{
				encontrado = true;
				mesh = arrayMeshArbolesEstatico[indice];
			}
			else
			{
				indice++;
			}
			if (indice >= arrayMeshArbolesEstatico.Length)
			{
				encontrado = true;
			}
		}
		return mesh;
	}

	/// <summary>
	/// Returns true only for the exact string "Escaleras"; every other name, including null, gives
	/// false.
	/// </summary>
	public static bool DimeSiEresElementoConBotonRotacion(string nombreElemento)
	{
		bool result = default(bool);
		switch (nombreElemento)
		{
			case "Escaleras":
			{
				result = true;
				break;
			}
			default:
			{
				result = false;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns the tag unchanged when it is "Arbol", "Piedra", "Tierra" or "Matorral", and null for
	/// any other tag. The "Piedra" test is written in negated form, so the Tierra and Matorral
	/// checks sit in its false branch; the outcome is the same as four plain equality checks.
	/// </summary>
	public static string DimeDeQueTipoElementoRompibleEs(string tagElementoRompible)
	{
		string tipo = default(string);
		tipo = null;
		string tag = tagElementoRompible;
		if (tag == "Arbol")
		{
			tipo = "Arbol";
		}
		else
		{
			if (!(tag == "Piedra"))
			{
				if (tag == "Tierra")
				{
					tipo = "Tierra";
				}
				else if (tag == "Matorral")
				{
					tipo = "Matorral";
				}
			}
			else
			{
				tipo = "Piedra";
			}
		}
		return tipo;
	}

	/// <summary>
	/// Maps each breakable element name to a type string. The eight trees give "Arbol", "Piedra 1"
	/// to "Piedra 11" give "Piedra", "Tierra 2" to "Tierra 10" give "Tierra", and "Matorral 1" to
	/// "Matorral 6" give "Matorral". "Arena 1" alone gives "Arena". Names with no case, "Agua"
	/// among them, return null because result is never assigned.
	/// </summary>
	public static string DimeDeQueTipoElementoRompibleEsSegunNombreElemento(string nombreElementoRompible)
	{
		string result = default(string);
		switch (nombreElementoRompible)
		{
			case "Nogal":
			{
				result = "Arbol";
				break;
			}
			case "Roble":
			{
				result = "Arbol";
				break;
			}
			case "Pino":
			{
				result = "Arbol";
				break;
			}
			case "Palmera Cocotera":
			{
				result = "Arbol";
				break;
			}
			case "Palmera Platanera":
			{
				result = "Arbol";
				break;
			}
			case "Manzano":
			{
				result = "Arbol";
				break;
			}
			case "Naranjo":
			{
				result = "Arbol";
				break;
			}
			case "Encina":
			{
				result = "Arbol";
				break;
			}
			case "Piedra 1":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 2":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 3":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 4":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 5":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 6":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 7":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 8":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 9":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 10":
			{
				result = "Piedra";
				break;
			}
			case "Piedra 11":
			{
				result = "Piedra";
				break;
			}
			case "Arena 1":
			{
				result = "Arena";
				break;
			}
			case "Tierra 2":
			{
				result = "Tierra";
				break;
			}
			case "Tierra 3":
			{
				result = "Tierra";
				break;
			}
			case "Tierra 4":
			{
				result = "Tierra";
				break;
			}
			case "Tierra 5":
			{
				result = "Tierra";
				break;
			}
			case "Tierra 6":
			{
				result = "Tierra";
				break;
			}
			case "Tierra 7":
			{
				result = "Tierra";
				break;
			}
			case "Tierra 8":
			{
				result = "Tierra";
				break;
			}
			case "Tierra 9":
			{
				result = "Tierra";
				break;
			}
			case "Tierra 10":
			{
				result = "Tierra";
				break;
			}
			case "Matorral 1":
			{
				result = "Matorral";
				break;
			}
			case "Matorral 2":
			{
				result = "Matorral";
				break;
			}
			case "Matorral 3":
			{
				result = "Matorral";
				break;
			}
			case "Matorral 4":
			{
				result = "Matorral";
				break;
			}
			case "Matorral 5":
			{
				result = "Matorral";
				break;
			}
			case "Matorral 6":
			{
				result = "Matorral";
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Copies arrayPrefabMateriales into arrayPrefabMaterialesEstatico index by index. As with the
	/// other copy methods, the static array must be at least as long as the source.
	/// </summary>
	public virtual void VolcarArrayPrefabMaterialesToArrayPrefabMaterialesEstatico()
	{
		var indice = default(int);
		indice = 0;
		for (; indice < arrayPrefabMateriales.Length; indice++)
		{
			arrayPrefabMaterialesEstatico[indice] = arrayPrefabMateriales[indice];
		}
	}
}
