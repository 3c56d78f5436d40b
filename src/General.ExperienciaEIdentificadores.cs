/*
 * Gives the game's fixed per-element numbers, looked up by exact display name: experience earned,
 * required level as text, and crafting time. It also saves and reloads two identifier arrays
 * through PlayerPrefs, rebuilds saved breakable elements from their stored transform and health,
 * and picks the ambient sound loop. The identifier arrays and counters are static members of the
 * partial General class, shared by the load, save and removal methods here. An identifier is a
 * prefab name with a suffix of stored length "tamano" added; the lookups strip that suffix to find
 * the prefab.
 */
using System;
using UnityEngine;

public partial class General : MonoBehaviour
{
	/// <summary>
	/// Coroutine, so it runs only when started with StartCoroutine. The amount is added to both the
	/// running total and the bar at once. "+N" is then shown in green for one second. All calls
	/// share one text object, so when calls overlap the text hides one second after the earliest of
	/// them started.
	/// </summary>
	public static System.Collections.IEnumerator SubirExperienciaPersonaje(int experiencia)
	{
		// expTotal holds the running sum; the bar gets the same increment on the next line, so the
		// two move together.
		sincronizarEquipo.expTotal += experiencia;
		sincronizarEquipo.barraConocimientoPersonaje.value = sincronizarEquipo.barraConocimientoPersonaje.value + experiencia;
		sincronizarEquipo.numeroAumentarQuitarConocimiento = experiencia;
		sincronizarEquipo.numeroConocimiento.color = sincronizarEquipo.colorVerdeEstatico;
		sincronizarEquipo.numeroConocimiento.gameObject.SetActive(true);
		// For example, experiencia 85 shows "+85". Only gains are shown here, always with a plus
		// sign.
		sincronizarEquipo.numeroConocimiento.text = "+" + sincronizarEquipo.numeroAumentarQuitarConocimiento;
		// The number stays on screen for this one second of scaled game time.
		yield return new WaitForSeconds(1f);
		sincronizarEquipo.numeroConocimiento.gameObject.SetActive(false);
	}

	/// <summary>
	/// Experience granted for an element, matched by exact, case-sensitive display name. Any name
	/// not listed returns 0, the default. Most entries are constants, and a few are drawn at random
	/// on each call.
	/// </summary>
	public static int DameExperienciaPersonajeSegunElemento(string nombreElemento)
	{
		int result = default(int);
		// The chain is checked top to bottom and the first equal name wins. Every name appears
		// once, so the order does not change the result.
		if (nombreElemento == "Zombie_1")
		{
			result = 85;
		}
		else if (nombreElemento == "Nogal")
		{
			result = 70;
		}
		else if (nombreElemento == "Roble")
		{
			result = 65;
		}
		else if (nombreElemento == "Pino")
		{
			result = 70;
		}
		else if (nombreElemento == "Palmera Cocotera")
		{
			result = 80;
		}
		else if (nombreElemento == "Palmera Platanera")
		{
			result = 80;
		}
		else if (nombreElemento == "Manzano")
		{
			result = 70;
		}
		else if (nombreElemento == "Naranjo")
		{
			result = 70;
		}
		else if (nombreElemento == "Encina")
		{
			result = 90;
		}
		else if (nombreElemento == "Piedra 1")
		{
			result = 90;
		}
		else if (nombreElemento == "Piedra 2")
		{
			result = 60;
		}
		else if (nombreElemento == "Piedra 3")
		{
			result = 50;
		}
		else if (nombreElemento == "Piedra 4")
		{
			result = 57;
		}
		else if (nombreElemento == "Piedra 5")
		{
			result = 63;
		}
		else if (nombreElemento == "Piedra 6")
		{
			result = 65;
		}
		else if (nombreElemento == "Piedra 7")
		{
			result = 66;
		}
		else if (nombreElemento == "Piedra 8")
		{
			result = 48;
		}
		else if (nombreElemento == "Piedra 9")
		{
			result = 68;
		}
		else if (nombreElemento == "Piedra 10")
		{
			result = 52;
		}
		else if (nombreElemento == "Piedra 11")
		{
			result = 88;
		}
		else if (nombreElemento == "Arena 1")
		{
			result = 65;
		}
		else if (nombreElemento == "Tierra 2")
		{
			result = 60;
		}
		else if (nombreElemento == "Tierra 3")
		{
			result = 60;
		}
		else if (nombreElemento == "Tierra 4")
		{
			result = 60;
		}
		else if (nombreElemento == "Tierra 5")
		{
			result = 60;
		}
		else if (nombreElemento == "Tierra 6")
		{
			result = 60;
		}
		else if (nombreElemento == "Tierra 7")
		{
			result = 60;
		}
		else if (nombreElemento == "Tierra 8")
		{
			result = 60;
		}
		else if (nombreElemento == "Tierra 9")
		{
			result = 60;
		}
		else if (nombreElemento == "Tierra 10")
		{
			result = 60;
		}
		else if (nombreElemento == "Matorral 1")
		{
			result = 65;
		}
		else if (nombreElemento == "Matorral 2")
		{
			result = 75;
		}
		else if (nombreElemento == "Matorral 3")
		{
			result = 80;
		}
		else if (nombreElemento == "Matorral 4")
		{
			result = 55;
		}
		else if (nombreElemento == "Matorral 5")
		{
			result = 65;
		}
		else if (nombreElemento == "Matorral 6")
		{
			result = 64;
		}
		else if (nombreElemento == "Agua")
		{
			result = 65;
		}
		else if (nombreElemento == "Herramienta de Destruccion")
		{
			result = 22;
		}
		else if (nombreElemento == "Palo de Madera")
		{
			result = 12;
		}
		else if (nombreElemento == "Palo con Piedras")
		{
			result = 30;
		}
		else if (nombreElemento == "Palo con Clavos")
		{
			result = 22;
		}
		else if (nombreElemento == "Espada Corta")
		{
			result = 142;
		}
		else if (nombreElemento == "Palo de Caza")
		{
			result = 30;
		}
		else if (nombreElemento == "Hacha de Piedra")
		{
			result = 34;
		}
		else if (nombreElemento == "Hacha de Metal")
		{
			result = 65;
		}
		else if (nombreElemento == "Pico de Piedra")
		{
			result = 38;
		}
		else if (nombreElemento == "Pico de Metal")
		{
			result = 62;
		}
		else if (nombreElemento == "Martillo de Piedra")
		{
			result = 40;
		}
		else if (nombreElemento == "Martillo de Metal")
		{
			result = 70;
		}
		else if (nombreElemento == "Lanza de Piedra")
		{
			result = 29;
		}
		else if (nombreElemento == "Lanza de Metal")
		{
			result = 63;
		}
		else if (nombreElemento == "Antorcha Corta")
		{
			result = 28;
		}
		else if (nombreElemento == "Antorcha Larga")
		{
			result = 58;
		}
		else if (nombreElemento == "Cuchillo de Piedra")
		{
			result = 26;
		}
		else if (nombreElemento == "Cuchillo de Metal")
		{
			result = 57;
		}
		else if (nombreElemento == "Cubo de Madera")
		{
			result = 31;
		}
		else if (nombreElemento == "Cubo de Metal")
		{
			result = 60;
		}
		else if (nombreElemento == "Pala de Madera")
		{
			result = 35;
		}
		else if (nombreElemento == "Pala de Metal")
		{
			result = 60;
		}
		else if (nombreElemento == "Arco")
		{
			result = 65;
		}
		else if (nombreElemento == "Ballesta")
		{
			result = 20;
		}
		else if (nombreElemento == "Cerbatana")
		{
			result = 20;
		}
		else if (nombreElemento == "Cama de Hojas")
		{
			result = 35;
		}
		else if (nombreElemento == "Hamaca")
		{
			result = 65;
		}
		else if (nombreElemento == "Cama de Hojas y Fibra")
		{
			result = 100;
		}
		else if (nombreElemento == "Cama Grande")
		{
			// The int overload of Random.Range excludes its maximum, so this gives 20 to 44
			// inclusive, a new value on each call.
			result = UnityEngine.Random.Range(20, 45);
		}
		else if (nombreElemento == "Almacen Pequeño")
		{
			result = 38;
		}
		else if (nombreElemento == "Almacen Mediano")
		{
			// Same 20 to 44 inclusive draw as "Cama Grande", so repeated calls for the same
			// element can return different experience.
			result = UnityEngine.Random.Range(20, 45);
		}
		else if (nombreElemento == "Almacen Grande")
		{
			result = 150;
		}
		else if (nombreElemento == "Banco de Trabajo")
		{
			result = UnityEngine.Random.Range(100, 45);
		}
		else if (nombreElemento == "Banco de Construccion")
		{
			result = 110;
		}
		else if (nombreElemento == "Horno")
		{
			result = 88;
		}
		else if (nombreElemento == "Hoguera")
		{
			result = 45;
		}
		else if (nombreElemento == "Espejo")
		{
			result = 20;
		}
		else if (nombreElemento == "Pozo")
		{
			result = 150;
		}
		else if (nombreElemento == "Totem")
		{
			result = 20;
		}
		else if (nombreElemento == "Bloque de Construccion Andamio")
		{
			result = 40;
		}
		else if (nombreElemento == "Bloque de Construccion Base de Madera")
		{
			result = 40;
		}
		else if (nombreElemento == "Bloque de Construccion Planta de Madera")
		{
			result = 60;
		}
		else if (nombreElemento == "Bloque de Construccion Escalera de Madera")
		{
			result = 55;
		}
		else if (nombreElemento == "Bloque de Construccion Balcon de Madera")
		{
			result = 55;
		}
		else if (nombreElemento == "Bloque de Construccion Base de Piedra")
		{
			result = 40;
		}
		else if (nombreElemento == "Bloque de Construccion Planta de Piedra")
		{
			result = 60;
		}
		else if (nombreElemento == "Bloque de Construccion Escalera de Piedra")
		{
			result = 55;
		}
		else if (nombreElemento == "Bloque de Construccion Balcon de Piedra")
		{
			result = 55;
		}
		else if (nombreElemento == "Pared de Madera")
		{
			result = 33;
		}
		else if (nombreElemento == "Pared de Madera con Ventana")
		{
			result = 66;
		}
		else if (nombreElemento == "Pared de Madera con Puerta")
		{
			result = 68;
		}
		else if (nombreElemento == "SemiPared de Madera")
		{
			result = 30;
		}
		else if (nombreElemento == "Pared de Piedra")
		{
			result = 38;
		}
		else if (nombreElemento == "Pared de Piedra con Ventana")
		{
			result = 68;
		}
		else if (nombreElemento == "Pared de Piedra con Puerta")
		{
			result = 74;
		}
		else if (nombreElemento == "SemiPared de Piedra")
		{
			result = 35;
		}
		else if (nombreElemento == "Pilar de Madera")
		{
			result = 35;
		}
		else if (nombreElemento == "Pilar Corto de Madera")
		{
			result = 30;
		}
		else if (nombreElemento == "Pilar de Piedra")
		{
			result = 38;
		}
		else if (nombreElemento == "Pilar Corto de Piedra")
		{
			result = 32;
		}
		else if (nombreElemento == "Suelo de Madera")
		{
			result = 30;
		}
		else if (nombreElemento == "Suelo de Piedra")
		{
			result = 32;
		}
		else if (nombreElemento == "Tejado de Madera")
		{
			result = 40;
		}
		else if (nombreElemento == "Tejado de Piedra")
		{
			result = 40;
		}
		else if (nombreElemento == "Escalera de Madera 1")
		{
			result = 35;
		}
		else if (nombreElemento == "Escalera de Madera 2")
		{
			result = 35;
		}
		else if (nombreElemento == "Escalera de Piedra 1")
		{
			result = 38;
		}
		else if (nombreElemento == "Escalera de Piedra 2")
		{
			result = 38;
		}
		else if (nombreElemento == "Carbon")
		{
			result = 29;
		}
		else if (nombreElemento == "Clavo")
		{
			result = 40;
		}
		else if (nombreElemento == "Tela")
		{
			// Int Random.Range excludes the top, so "Tela" yields 30 to 44 inclusive.
			result = UnityEngine.Random.Range(30, 45);
		}
		else if (nombreElemento == "Gallina")
		{
			result = 55;
		}
		else if (nombreElemento == "Cerdo")
		{
			result = 78;
		}
		else if (nombreElemento == "Cangrejo")
		{
			result = 30;
		}
		else if (nombreElemento == "Rana Venenosa")
		{
			result = 30;
		}
		else if (nombreElemento == "Jabali")
		{
			result = 90;
		}
		// Reached for every name. An unmatched name leaves result at default(int), 0.
		return result;
	}

	/// <summary>
	/// Level needed to craft an item at the general crafting list, returned as a decimal string
	/// such as "10". The method returns null for any name outside this list, which includes the
	/// construction blocks and materials handled by the Horno variant below.
	/// </summary>
	public static string DameNivelRequeridoSegunNombreElementoCraft(string nombreElemento)
	{
		string result = null;
		if (nombreElemento == "Herramienta de Destruccion")
		{
			result = "3";
		}
		else if (nombreElemento == "Palo de Madera")
		{
			result = "1";
		}
		else if (nombreElemento == "Palo con Piedras")
		{
			result = "5";
		}
		else if (nombreElemento == "Palo con Clavos")
		{
			result = "8";
		}
		else if (nombreElemento == "Espada Corta")
		{
			result = "50";
		}
		else if (nombreElemento == "Palo de Caza")
		{
			result = "4";
		}
		else if (nombreElemento == "Hacha de Piedra")
		{
			result = "3";
		}
		else if (nombreElemento == "Hacha de Metal")
		{
			result = "10";
		}
		else if (nombreElemento == "Pico de Piedra")
		{
			result = "3";
		}
		else if (nombreElemento == "Pico de Metal")
		{
			result = "10";
		}
		else if (nombreElemento == "Martillo de Piedra")
		{
			result = "2";
		}
		else if (nombreElemento == "Martillo de Metal")
		{
			result = "2";
		}
		else if (nombreElemento == "Lanza de Piedra")
		{
			result = "2";
		}
		else if (nombreElemento == "Lanza de Metal")
		{
			result = "2";
		}
		else if (nombreElemento == "Antorcha Corta")
		{
			result = "5";
		}
		else if (nombreElemento == "Antorcha Larga")
		{
			result = "10";
		}
		else if (nombreElemento == "Cuchillo de Piedra")
		{
			result = "3";
		}
		else if (nombreElemento == "Cuchillo de Metal")
		{
			result = "10";
		}
		else if (nombreElemento == "Cubo de Madera")
		{
			result = "3";
		}
		else if (nombreElemento == "Cubo de Metal")
		{
			result = "10";
		}
		else if (nombreElemento == "Pala de Madera")
		{
			result = "3";
		}
		else if (nombreElemento == "Pala de Metal")
		{
			result = "10";
		}
		else if (nombreElemento == "Arco")
		{
			result = "10";
		}
		else if (nombreElemento == "Ballesta")
		{
			result = "2";
		}
		else if (nombreElemento == "Cerbatana")
		{
			result = "14";
		}
		else if (nombreElemento == "Cama de Hojas")
		{
			result = "3";
		}
		else if (nombreElemento == "Hamaca")
		{
			result = "10";
		}
		else if (nombreElemento == "Cama de Hojas y Fibra")
		{
			result = "16";
		}
		else if (nombreElemento == "Cama Grande")
		{
			result = "3";
		}
		else if (nombreElemento == "Almacen Pequeño")
		{
			result = "3";
		}
		else if (nombreElemento == "Almacen Mediano")
		{
			result = "18";
		}
		else if (nombreElemento == "Almacen Grande")
		{
			result = "18";
		}
		else if (nombreElemento == "Banco de Trabajo")
		{
			result = "2";
		}
		else if (nombreElemento == "Banco de Construccion")
		{
			result = "8";
		}
		else if (nombreElemento == "Horno")
		{
			result = "6";
		}
		else if (nombreElemento == "Hoguera")
		{
			result = "3";
		}
		else if (nombreElemento == "Espejo")
		{
			result = "2";
		}
		else if (nombreElemento == "Pozo")
		{
			result = "15";
		}
		else if (nombreElemento == "Totem")
		{
			result = "2";
		}
		// Null here means the name is not in this list, not level zero.
		return result;
	}

	/// <summary>
	/// Level needed for items made at the oven or building bench, such as construction blocks,
	/// walls, pillars, floors, roofs, stairs and the materials Carbon, Clavo and Tela. Wood pieces
	/// need "8" and stone pieces need "12". Returns null for any other name, including the items
	/// covered by DameNivelRequeridoSegunNombreElementoCraft.
	/// </summary>
	public static string DameNivelRequeridoSegunNombreElementoCraftHorno(string nombreElemento)
	{
		string result = null;
		if (nombreElemento == "Bloque de Construccion Andamio")
		{
			result = "8";
		}
		else if (nombreElemento == "Bloque de Construccion Base de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Bloque de Construccion Planta de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Bloque de Construccion Escalera de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Bloque de Construccion Balcon de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Bloque de Construccion Base de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Bloque de Construccion Planta de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Bloque de Construccion Escalera de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Bloque de Construccion Balcon de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Pared de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Pared de Madera con Ventana")
		{
			result = "8";
		}
		else if (nombreElemento == "Pared de Madera con Puerta")
		{
			result = "8";
		}
		else if (nombreElemento == "SemiPared de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Pared de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Pared de Piedra con Ventana")
		{
			result = "12";
		}
		else if (nombreElemento == "Pared de Piedra con Puerta")
		{
			result = "12";
		}
		else if (nombreElemento == "SemiPared de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Pilar de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Pilar Corto de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Pilar de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Pilar Corto de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Suelo de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Suelo de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Tejado de Madera")
		{
			result = "8";
		}
		else if (nombreElemento == "Tejado de Piedra")
		{
			result = "12";
		}
		else if (nombreElemento == "Escalera de Madera 1")
		{
			result = "8";
		}
		else if (nombreElemento == "Escalera de Madera 2")
		{
			result = "8";
		}
		else if (nombreElemento == "Escalera de Piedra 1")
		{
			result = "12";
		}
		else if (nombreElemento == "Escalera de Piedra 2")
		{
			result = "12";
		}
		else if (nombreElemento == "Carbon")
		{
			result = "2";
		}
		else if (nombreElemento == "Clavo")
		{
			result = "3";
		}
		else if (nombreElemento == "Tela")
		{
			result = "2";
		}
		// This list and the general one share no names, so a caller can try both and take the
		// non-null result.
		return result;
	}

	/// <summary>
	/// Per-item crafting time for the general crafting list. Names outside it, including every oven
	/// or bench item, return 0. The batch method below turns that 0 into 2.
	/// </summary>
	public static int DameTiempoSegunNombreElemento(string nombreElemento)
	{
		int result = default(int);
		if (nombreElemento == "Herramienta de Destruccion")
		{
			result = 10;
		}
		else if (nombreElemento == "Palo de Madera")
		{
			result = 5;
		}
		else if (nombreElemento == "Palo con Piedras")
		{
			result = 15;
		}
		else if (nombreElemento == "Palo con Clavos")
		{
			result = 9;
		}
		else if (nombreElemento == "Espada Corta")
		{
			result = 120;
		}
		else if (nombreElemento == "Palo de Caza")
		{
			result = 15;
		}
		else if (nombreElemento == "Hacha de Piedra")
		{
			result = 8;
		}
		else if (nombreElemento == "Hacha de Metal")
		{
			result = 12;
		}
		else if (nombreElemento == "Pico de Piedra")
		{
			result = 8;
		}
		else if (nombreElemento == "Pico de Metal")
		{
			result = 12;
		}
		else if (nombreElemento == "Martillo de Piedra")
		{
			result = 15;
		}
		else if (nombreElemento == "Martillo de Metal")
		{
			result = 15;
		}
		else if (nombreElemento == "Lanza de Piedra")
		{
			result = 3;
		}
		else if (nombreElemento == "Lanza de Metal")
		{
			result = 3;
		}
		else if (nombreElemento == "Antorcha Corta")
		{
			result = 8;
		}
		else if (nombreElemento == "Antorcha Larga")
		{
			result = 12;
		}
		else if (nombreElemento == "Cuchillo de Piedra")
		{
			result = 8;
		}
		else if (nombreElemento == "Cuchillo de Metal")
		{
			result = 12;
		}
		else if (nombreElemento == "Cubo de Madera")
		{
			result = 8;
		}
		else if (nombreElemento == "Cubo de Metal")
		{
			result = 12;
		}
		else if (nombreElemento == "Pala de Madera")
		{
			result = 8;
		}
		else if (nombreElemento == "Pala de Metal")
		{
			result = 12;
		}
		else if (nombreElemento == "Arco")
		{
			result = 25;
		}
		else if (nombreElemento == "Ballesta")
		{
			result = 3;
		}
		else if (nombreElemento == "Cerbatana")
		{
			result = 16;
		}
		else if (nombreElemento == "Cama de Hojas")
		{
			result = 20;
		}
		else if (nombreElemento == "Hamaca")
		{
			result = 25;
		}
		else if (nombreElemento == "Cama de Hojas y Fibra")
		{
			result = 35;
		}
		else if (nombreElemento == "Cama Grande")
		{
			result = 15;
		}
		else if (nombreElemento == "Almacen Pequeño")
		{
			result = 15;
		}
		else if (nombreElemento == "Almacen Mediano")
		{
			result = 3;
		}
		else if (nombreElemento == "Almacen Grande")
		{
			result = 30;
		}
		else if (nombreElemento == "Banco de Trabajo")
		{
			result = 3;
		}
		else if (nombreElemento == "Banco de Construccion")
		{
			result = 35;
		}
		else if (nombreElemento == "Horno")
		{
			result = 35;
		}
		else if (nombreElemento == "Hoguera")
		{
			result = 10;
		}
		else if (nombreElemento == "Espejo")
		{
			result = 10;
		}
		else if (nombreElemento == "Pozo")
		{
			result = 45;
		}
		else if (nombreElemento == "Totem")
		{
			result = 10;
		}
		// Returns 0 for unmatched names, which
		// DameTiempoSegunNombreElementoSegunElementosAFabricar treats as the signal to use its
		// 2-second fallback.
		return result;
	}

	/// <summary>
	/// Seconds that a batch of cantidad items takes at the oven or the building bench: the per-item
	/// time of DameTiempoSegunNombreElemento where that table holds the item, and, since it lists no
	/// oven or bench items, a plain 2 seconds per item otherwise, times cantidad.
	/// </summary>
	public static int DameTiempoSegunNombreElementoSegunElementosAFabricar(string nombreElemento, int cantidad)
	{
		// For example, "Clavo" is not in that table and returns 0, so with cantidad 5 the batch
		// takes 2 × 5 = 10. For "Hacha de Metal" the table gives 12, and 3 items take 36.
		int tiempoPorElemento = DameTiempoSegunNombreElemento(nombreElemento);
		if (tiempoPorElemento == 0)
		{
			tiempoPorElemento = 2;
		}
		// The total is linear in cantidad. There is no setup time, so cantidad 0 gives 0.
		return tiempoPorElemento * cantidad;
	}

	/// <summary>
	/// Debug dump of every slot of arrayIndentificadores to the Unity console, including empty
	/// ones. A null slot prints with nothing after the "=".
	/// </summary>
	public virtual void MostrarContenido()
	{
		for (int i = 0; i < arrayIndentificadores.Length; i++)
		{
			print("arrayIndentificadores[i]=" + arrayIndentificadores[i]);
		}
	}

	/// <summary>
	/// Same console dump for the breakable-element identifier array.
	/// </summary>
	public virtual void MostrarContenido2()
	{
		for (int i = 0; i < arrayIndentificadoresElementosRompibles.Length; i++)
		{
			print("arrayIndentificadoresElementosRompibles[i]=" + arrayIndentificadoresElementosRompibles[i]);
		}
	}

	/// <summary>
	/// Restores the identifier array from PlayerPrefs. The stored size becomes
	/// contadorIndentificadores, and keys "Identificador0" up to size-1 fill the slots in order.
	/// The array must already be allocated with at least that many slots. Keys and size come from
	/// GuardarIdentificadores.
	/// </summary>
	public virtual void CargarElementoDelArrayDeIdentificadores()
	{
		int @int = PlayerPrefs.GetInt("tamanoArrayIdentificadores");
		// The counter is taken from the saved size and not recounted from the slots, so it matches
		// what GuardarIdentificadores wrote.
		contadorIndentificadores = @int;
		for (int i = 0; i < @int; i++)
		{
			string @string = PlayerPrefs.GetString("Identificador" + i);
			arrayIndentificadores[i] = @string;
		}
	}

	/// <summary>
	/// Same restore for breakable elements, using "tamanoArrayIdentificadoresElementosRompibles"
	/// for the count and "IdentificadorElementosRompibles"+i for each slot.
	/// CargarElementosDentroDeIdentificadoresElementosRompibles reads the array this fills, so this
	/// runs first.
	/// </summary>
	public virtual void CargarElementoDelArrayDeIdentificadoresElementosRompibles()
	{
		int @int = PlayerPrefs.GetInt("tamanoArrayIdentificadoresElementosRompibles");
		contadorIndentificadoresElementosRompibles = @int;
		for (int i = 0; i < @int; i++)
		{
			string @string = PlayerPrefs.GetString("IdentificadorElementosRompibles" + i);
			arrayIndentificadoresElementosRompibles[i] = @string;
		}
	}

	/// <summary>
	/// Picks one ambient loop by priority: storm if it is raining, else cave if the player is
	/// inside one, else jungle day, else jungle night. The chosen sound gets its "Subir Volumen"
	/// animation played. The AudioSource of each of the other three is disabled, so only one of the
	/// four is left with an enabled source.
	/// </summary>
	public static void CargarSondioAmbiental()
	{
		bool flag = true;
		// Rain is tested first, so it overrides the cave and the day/night choice. In a cave
		// during rain the storm loop plays.
		if (Entorno.lluvia)
		{
			Jugabilidad.sonidoTormenta.animation.Play("Subir Volumen");
			Jugabilidad.sonidoSelvaDia.audio.enabled = false;
			Jugabilidad.sonidoSelvaNoche.audio.enabled = false;
			Jugabilidad.sonidoCueva.audio.enabled = false;
		}
		else if (CollSuelo.estaDentroCueva == flag)
		{
			Jugabilidad.sonidoCueva.animation.Play("Subir Volumen");
			Jugabilidad.sonidoSelvaDia.audio.enabled = false;
			Jugabilidad.sonidoTormenta.audio.enabled = false;
			Jugabilidad.sonidoSelvaNoche.audio.enabled = false;
		}
		else if (!Entorno.noche)
		{
			Jugabilidad.sonidoSelvaDia.animation.Play("Subir Volumen");
			Jugabilidad.sonidoTormenta.audio.enabled = false;
			Jugabilidad.sonidoSelvaNoche.audio.enabled = false;
			Jugabilidad.sonidoCueva.audio.enabled = false;
		}
		else
		{
			Jugabilidad.sonidoSelvaNoche.animation.Play("Subir Volumen");
			Jugabilidad.sonidoTormenta.audio.enabled = false;
			Jugabilidad.sonidoSelvaDia.audio.enabled = false;
			Jugabilidad.sonidoCueva.audio.enabled = false;
		}
	}

	/// <summary>
	/// Finds a construction prefab by name in arrayObjetosInstanciasElementosConstruccionEstatico.
	/// When necesitaTamano is true, the last tamano characters are first cut off the identifier.
	/// For example, "Suelo de Madera_12" with tamano 3 searches for "Suelo de Madera". The first
	/// prefab whose name matches is returned, or null when none does.
	/// </summary>
	public static GameObject DameObjetoConstruccionSegunNombre(string nombreObjeto, int tamano, bool necesitaTamano)
	{
		bool flag = true;
		string text = null;
		if (necesitaTamano == flag)
		{
			text = nombreObjeto;
			// tamano must not exceed the name length, or Substring throws
			// ArgumentOutOfRangeException.
			text = text.Substring(0, text.Length - tamano);
		}
		else
		{
			text = nombreObjeto;
		}
		bool flag2 = false;
		GameObject result = null;
		int num = 0;
		// Linear scan. A match stops the loop without advancing num, and a miss advances num. Once
		// num reaches the array length the loop ends with result still null.
		while (true)
		{
			if (arrayObjetosInstanciasElementosConstruccionEstatico[num].name == text)
			{
				result = arrayObjetosInstanciasElementosConstruccionEstatico[num];
				flag2 = true;
			}
			else
			{
				num++;
			}
			// Checked after the increment, so the element at the last index is compared before the
			// loop gives up.
			if (num >= arrayObjetosInstanciasElementosConstruccionEstatico.Length)
			{
				flag2 = true;
			}
			if (flag2)
			{
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns the first projectile Rigidbody in arrayObjetosDisparoEstaticos whose GameObject name
	/// equals the argument exactly, or null after the whole array is scanned with no match. No
	/// suffix is stripped here.
	/// </summary>
	public static Rigidbody DameObjetoDisparoSegunNombreObjetoDisparo(string nombreObjetoDisparo)
	{
		Rigidbody result = null;
		bool flag = false;
		int num = 0;
		while (true)
		{
			if (arrayObjetosDisparoEstaticos[num].name == nombreObjetoDisparo)
			{
				flag = true;
				result = arrayObjetosDisparoEstaticos[num];
			}
			else
			{
				num++;
			}
			if (num >= arrayObjetosDisparoEstaticos.Length)
			{
				flag = true;
			}
			if (flag)
			{
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Same lookup as DameObjetoConstruccionSegunNombre, but over the breakable-element prefabs,
	/// arrayObjetosInstanciasElementosRompiblesEstatico.
	/// CargarElementosDentroDeIdentificadoresElementosRompibles uses it to find the prefab to
	/// instantiate for each saved identifier.
	/// </summary>
	public static GameObject DameObjetoSegunNombre(string nombreObjeto, int tamano, bool necesitaTamano)
	{
		bool flag = true;
		string text = null;
		if (necesitaTamano == flag)
		{
			text = nombreObjeto;
			// The cut length is the suffix length stored under "tamano"+identifier, so what
			// remains is the prefab name.
			text = text.Substring(0, text.Length - tamano);
		}
		else
		{
			text = nombreObjeto;
		}
		bool flag2 = false;
		GameObject result = null;
		int num = 0;
		while (true)
		{
			if (arrayObjetosInstanciasElementosRompiblesEstatico[num].name == text)
			{
				result = arrayObjetosInstanciasElementosRompiblesEstatico[num];
				flag2 = true;
			}
			else
			{
				num++;
			}
			if (num >= arrayObjetosInstanciasElementosRompiblesEstatico.Length)
			{
				flag2 = true;
			}
			if (flag2)
			{
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Writes the identifier array to PlayerPrefs. The size key receives contadorIndentificadores
	/// and not the array length. Every non-null slot is stored under "Identificador"+index. Null
	/// slots write nothing, so a key saved earlier for that index keeps its old value.
	/// </summary>
	public static void GuardarIdentificadores()
	{
		// CargarElementoDelArrayDeIdentificadores later reads only this many slots, starting from
		// 0.
		PlayerPrefs.SetInt("tamanoArrayIdentificadores", contadorIndentificadores);
		for (int i = 0; i < arrayIndentificadores.Length; i++)
		{
			if (arrayIndentificadores[i] != null)
			{
				PlayerPrefs.SetString("Identificador" + i, arrayIndentificadores[i]);
			}
		}
	}

	/// <summary>
	/// Breakable-element counterpart of GuardarIdentificadores. It uses the same rules: the counter
	/// becomes the size, and only non-null slots are written.
	/// </summary>
	public static void GuardarIdentificadoresElementosRompibles()
	{
		PlayerPrefs.SetInt("tamanoArrayIdentificadoresElementosRompibles", contadorIndentificadoresElementosRompibles);
		for (int i = 0; i < arrayIndentificadoresElementosRompibles.Length; i++)
		{
			if (arrayIndentificadoresElementosRompibles[i] != null)
			{
				PlayerPrefs.SetString("IdentificadorElementosRompibles" + i, arrayIndentificadoresElementosRompibles[i]);
			}
		}
	}

	/// <summary>
	/// True only for the three storage sizes: "Almacen Pequeño", "Almacen Mediano" and "Almacen
	/// Grande". The names must match exactly, including the "ñ".
	/// </summary>
	public virtual bool DimeSiEsElementoDeposito(string nombreElemento)
	{
		bool result = default(bool);
		if (nombreElemento == "Almacen Pequeño")
		{
			result = true;
		}
		else if (nombreElemento == "Almacen Mediano")
		{
			result = true;
		}
		else if (nombreElemento == "Almacen Grande")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// True only for the exact name "Banco de Trabajo". The building bench has its own test,
	/// DimeSiEsElementoBancoConstruccion.
	/// </summary>
	public virtual bool DimeSiEsElementoBancoDeTrabajo(string nombreElemento)
	{
		bool result = default(bool);
		if (nombreElemento == "Banco de Trabajo")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Counts as a base block the scaffold plus the wood and stone base and stair blocks. Planta
	/// blocks are matched by DimeSiEsUnBloqueConstruccionPlanta instead. Balcon blocks match
	/// neither method.
	/// </summary>
	public virtual bool DimeSiEsUnBloqueConstruccionBase(string nombreElemento)
	{
		bool result = default(bool);
		if (nombreElemento == "Bloque de Construccion Andamio")
		{
			result = true;
		}
		else if (nombreElemento == "Bloque de Construccion Base de Madera")
		{
			result = true;
		}
		else if (nombreElemento == "Bloque de Construccion Escalera de Madera")
		{
			result = true;
		}
		else if (nombreElemento == "Bloque de Construccion Base de Piedra")
		{
			result = true;
		}
		else if (nombreElemento == "Bloque de Construccion Escalera de Piedra")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// True only for the wood and stone "Planta" construction blocks.
	/// </summary>
	public virtual bool DimeSiEsUnBloqueConstruccionPlanta(string nombreElemento)
	{
		bool result = default(bool);
		if (nombreElemento == "Bloque de Construccion Planta de Madera")
		{
			result = true;
		}
		else if (nombreElemento == "Bloque de Construccion Planta de Piedra")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// True only for the exact name "Pozo".
	/// </summary>
	public virtual bool DimeSiEsElementoPozo(string nombreElemento)
	{
		bool result = default(bool);
		if (nombreElemento == "Pozo")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// True only for the exact name "Horno".
	/// </summary>
	public virtual bool DimeSiEsElementoHorno(string nombreElemento)
	{
		bool result = default(bool);
		if (nombreElemento == "Horno")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// True only for the exact name "Banco de Construccion".
	/// </summary>
	public virtual bool DimeSiEsElementoBancoConstruccion(string nombreElemento)
	{
		bool result = default(bool);
		if (nombreElemento == "Banco de Construccion")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Counts three beds: "Cama de Hojas", "Hamaca" and "Cama de Hojas y Fibra". "Cama Grande" is
	/// not included and returns false.
	/// </summary>
	public virtual bool DimeSiEsElementoCama(string nombreElemento)
	{
		bool result = default(bool);
		if (nombreElemento == "Cama de Hojas")
		{
			result = true;
		}
		else if (nombreElemento == "Hamaca")
		{
			result = true;
		}
		else if (nombreElemento == "Cama de Hojas y Fibra")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// True only for the exact name "Hoguera".
	/// </summary>
	public virtual bool DimeSiEsElementoHoguera(string nombreElemento)
	{
		bool result = default(bool);
		if (nombreElemento == "Hoguera")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Coroutine that destroys as many objects tagged "ElementoRompible" as the saved
	/// "contadorElementosRompible" count, one per pass. It leaves the tagged scene copies in place
	/// of the saved breakable elements. It pauses between passes because Destroy only removes an
	/// object after the current frame's update. Without the pause, FindWithTag would keep returning
	/// the object already queued for destruction.
	/// </summary>
	public virtual System.Collections.IEnumerator DestruirElementosRompibleNoInstanciados()
	{
		// The field is overwritten from PlayerPrefs here, so the loop count is the saved value and
		// not the current one.
		contadorElementosRompible = PlayerPrefs.GetInt("contadorElementosRompible");
		GameObject elementoADestruir = null;
		int i = 0;
		// Runs contadorElementosRompible times, for example 0 to 4 for a count of 5. A count of 0
		// or less skips the loop.
		while (i <= contadorElementosRompible - 1)
		{
			elementoADestruir = GameObject.FindWithTag("ElementoRompible");
			Destroy(elementoADestruir);
			// The 0.01 s wait lets the pending Destroy finish before the next FindWithTag search.
			yield return new WaitForSeconds(0.01f);
			elementoADestruir = null;
			i++;
		}
	}

	/// <summary>
	/// Reverses bool.ToString, which writes "True". Only that exact text gives true; "true",
	/// "TRUE", null and anything else give false.
	/// </summary>
	public static bool ConvertirStringToBoolean(string valorString)
	{
		bool result;
		if (valorString == "True")
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Coroutine that shows the autosave indicator, autoGuardadoEstatico, for s seconds of scaled
	/// time and then hides it.
	/// </summary>
	public virtual System.Collections.IEnumerator EsperarGuardando(float s)
	{
		autoGuardadoEstatico.SetActive(true);
		yield return new WaitForSeconds(s);
		autoGuardadoEstatico.SetActive(false);
	}

	/// <summary>
	/// Rebuilds each saved breakable element from its identifier. It cuts the stored suffix to get
	/// the element name. If DimeSiEsElementoRompible returns true for that name and
	/// "SeHaDestruido"+identifier is 0, it instantiates the matching prefab. It then restores the
	/// saved position, rotation, scale and, if saved, health. The rebuilt object is named with the
	/// full identifier, so later saves and removals use the same PlayerPrefs keys.
	/// </summary>
	public virtual void CargarElementosDentroDeIdentificadoresElementosRompibles()
	{
		bool flag = true;
		for (int i = 0; i < arrayIndentificadoresElementosRompibles.Length; i++)
		{
			// Slots set to "Vacio" mark removed elements, the marker that
			// QuitarNombreIndentificadores writes into the other array. They are skipped.
			if (!(arrayIndentificadoresElementosRompibles[i] != "Vacio"))
			{
				continue;
			}
			// For example, "Piedra 3_07" with a stored tamano of 3 gives "Piedra 3".
			string text = arrayIndentificadoresElementosRompibles[i].Substring(0, arrayIndentificadoresElementosRompibles[i].Length - PlayerPrefs.GetInt("tamano" + arrayIndentificadoresElementosRompibles[i]));
			// flag is true, so this reads: the name is breakable, and no destroyed flag is stored.
			// A missing key reads as 0, so an element saved with no destroyed flag is rebuilt.
			if (!(DimeSiEsElementoRompible(text) != flag) && PlayerPrefs.GetInt("SeHaDestruido" + arrayIndentificadoresElementosRompibles[i]) == 0)
			{
				// The prefab comes from DameObjetoSegunNombre with the same stored suffix length,
				// so the search uses the cut name. It is placed at the saved position with
				// identity rotation.
				GameObject gameObject = (GameObject)Instantiate(DameObjetoSegunNombre(arrayIndentificadoresElementosRompibles[i], PlayerPrefs.GetInt("tamano" + arrayIndentificadoresElementosRompibles[i]), true), new Vector3(PlayerPrefs.GetFloat("positionx" + arrayIndentificadoresElementosRompibles[i]), PlayerPrefs.GetFloat("positiony" + arrayIndentificadoresElementosRompibles[i]), PlayerPrefs.GetFloat("positionz" + arrayIndentificadoresElementosRompibles[i])), Quaternion.identity);
				Transform transform = gameObject.transform;
				// The saved Euler angles are written one axis at a time onto the new object's
				// rotation.
				float rotacionX = PlayerPrefs.GetFloat("rotationx" + arrayIndentificadoresElementosRompibles[i]);
				Vector3 eulerAngles = transform.eulerAngles;
				eulerAngles.x = rotacionX;
				transform.eulerAngles = eulerAngles;
				float rotacionY = PlayerPrefs.GetFloat("rotationy" + arrayIndentificadoresElementosRompibles[i]);
				eulerAngles = transform.eulerAngles;
				eulerAngles.y = rotacionY;
				transform.eulerAngles = eulerAngles;
				float rotacionZ = PlayerPrefs.GetFloat("rotationz" + arrayIndentificadoresElementosRompibles[i]);
				eulerAngles = transform.eulerAngles;
				eulerAngles.z = rotacionZ;
				transform.eulerAngles = eulerAngles;
				// "Piedra 9" and "Piedra 10" keep the prefab's own scale. Every other element
				// takes the saved x, y and z scale.
				if (text != "Piedra 9" && text != "Piedra 10")
				{
					float escalaX = PlayerPrefs.GetFloat("scalex" + arrayIndentificadoresElementosRompibles[i]);
					Vector3 localScale = transform.localScale;
					localScale.x = escalaX;
					transform.localScale = localScale;
					float escalaY = PlayerPrefs.GetFloat("scaley" + arrayIndentificadoresElementosRompibles[i]);
					localScale = transform.localScale;
					localScale.y = escalaY;
					transform.localScale = localScale;
					float escalaZ = PlayerPrefs.GetFloat("scalez" + arrayIndentificadoresElementosRompibles[i]);
					localScale = transform.localScale;
					localScale.z = escalaZ;
					transform.localScale = localScale;
				}
				gameObject.name = arrayIndentificadoresElementosRompibles[i];
				// The element's GuardarElementoRompible component receives the suffix length and
				// full identifier, the same values the loader itself used as keys.
				scriptElementoRompible = (GuardarElementoRompible)gameObject.GetComponent(typeof(GuardarElementoRompible));
				scriptElementoRompible.tamanoIdentificador = PlayerPrefs.GetInt("tamano" + arrayIndentificadoresElementosRompibles[i]);
				scriptElementoRompible.nombreElementoRompible = arrayIndentificadoresElementosRompibles[i];
				// Health is restored only when "HaGuardado" is 1. Otherwise the component keeps
				// the prefab's starting health.
				if (PlayerPrefs.GetInt("HaGuardado" + arrayIndentificadoresElementosRompibles[i]) == 1)
				{
					scriptElementoRompible.vidaActualElemento = PlayerPrefs.GetFloat("vidaActualElemento" + arrayIndentificadoresElementosRompibles[i]);
				}
			}
		}
	}

	/// <summary>
	/// Marks the first slot of arrayIndentificadores equal to nombre as "Vacio" and stops. A name
	/// that is not present leaves the array unchanged. The change reaches PlayerPrefs only when
	/// GuardarIdentificadores runs next.
	/// </summary>
	public static void QuitarNombreIndentificadores(string nombre)
	{
		bool flag = false;
		int num = 0;
		// On a match num is not advanced, and flag ends the loop. Without a match, num walks to
		// the array length and the loop ends.
		while (true)
		{
			if (arrayIndentificadores[num] == nombre)
			{
				arrayIndentificadores[num] = "Vacio";
				flag = true;
			}
			else
			{
				num++;
			}
			if (num >= arrayIndentificadores.Length)
			{
				flag = true;
			}
			if (flag)
			{
				break;
			}
		}
	}

	/// <summary>
	/// Takes a knocked-down element out of the world (the Destruir* methods of the placed elements):
	/// its destroyed flag and its freed identifier slot are written at once, since an inactive object
	/// no longer saves itself, so the loader does not rebuild it. The object is deactivated rather than
	/// destroyed, because the demolition camera still reads its component in the next frame.
	/// </summary>
	public static void RetirarElementoDestruido(GameObject elemento)
	{
		PlayerPrefs.SetInt("haDestruidoElemento" + elemento.name, 1);
		// The slot is freed in memory first so that the save on the next line writes "Vacio" over
		// the stored identifier.
		QuitarNombreIndentificadores(elemento.name);
		GuardarIdentificadores();
		// The object is deactivated only after its name has been read for the keys above.
		elemento.SetActive(false);
	}
}
