/*
 * Game-data lookup tables, all driven by exact, case-sensitive string matches on object, material,
 * weapon or item names. Breakable objects map to the material prefab and particle prefab they
 * yield, a random amount and a maximum health. Weapons map to whether they suit a tag and how much
 * they remove from breakables or animals, and consumables map to the health, hunger or thirst they
 * restore. The two prefab lookups scan static arrays by GameObject name, and the particle array is
 * filled by VolcarArraySistemaParticulasToArraySistemaParticulasEstatico. Unlisted names fall
 * through to null, zero or false, so a new breakable needs entries in several tables to behave
 * fully.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class General : MonoBehaviour {

	//Recibe el nombre del elemento que te has cargado y construye un prefab del material que consigues, para luego en esa clase construir el objeto al lado del personaje
	public static GameObject DamePrefabMaterilesSegunNombre(string nombreElementoRompible){
		//Nos creamos un string como apoyo para saber el nombre del material a construir
		string nombreMaterial = null;		

		// Two-step lookup: the breakable's name picks a material name here, then the loop below
		// finds the prefab with that exact name. Several sources share one material; for example,
		// all eight tree names give "Madera". A name with no case here, including null, leaves
		// nombreMaterial null.
		switch (nombreElementoRompible) {
			//Si nuestroElementoRompible, es cierto arboles, el material a crear es MADERA 
		case "Nogal" : 
				nombreMaterial = "Madera";
				break;
		case "Roble" : 
				nombreMaterial = "Madera";
				break;
		case "Pino" : 
				nombreMaterial = "Madera";
				break;
		case "Palmera Cocotera" : 
				nombreMaterial = "Madera";
				break;
		case "Palmera Platanera" : 
				nombreMaterial = "Madera";
				break;
		case "Manzano" : 
				nombreMaterial = "Madera";
				break;
		case "Naranjo" : 
				nombreMaterial = "Madera";
				break;
		case "Encina" : 
				nombreMaterial = "Madera";
				break;
		// Mined resources and fruit keep their own name as the material, so "Oro" looks up the
		// prefab named "Oro".
		case "Carbon" : 
				nombreMaterial = "Carbon";
				break;
		case "Metal" : 
				nombreMaterial = "Metal";
				break;
		case "Oro" : 
				nombreMaterial = "Oro";
				break;
		case "Fibra" : 
				nombreMaterial = "Fibra";
				break;
		case "Hoja" : 
				nombreMaterial = "Hoja";
				break;
		case "Platano" : 
				nombreMaterial = "Platano";
				break;
		case "Manzana" : 
				nombreMaterial = "Manzana";
				break;
		case "Naranja" : 
				nombreMaterial = "Naranja";
				break;
		case "Coco" : 
				nombreMaterial = "Coco";
				break;

		// Each numbered stone variant, 1 to 11, collapses to the single "Piedra" material. The
		// variant number only changes the amount and health values in the tables further down.
		case "Piedra 1" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 2" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 3" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 4" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 5" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 6" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 7" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 8" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 9" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 10" : 
				nombreMaterial = "Piedra";
				break;
		case "Piedra 11" : 
				nombreMaterial = "Piedra";
				break;

		// "Arena 1" is the only sand entry and yields "Arena". The earth variants that follow are
		// numbered 2 to 10.
		case "Arena 1" : 
				nombreMaterial = "Arena";
				break;

		case "Tierra 2" : 
				nombreMaterial = "Tierra";
				break;
		case "Tierra 3" : 
				nombreMaterial = "Tierra";
				break;
		case "Tierra 4" : 
				nombreMaterial = "Tierra";
				break;
		case "Tierra 5" : 
				nombreMaterial = "Tierra";
				break;
		case "Tierra 6" : 
				nombreMaterial = "Tierra";
				break;
		case "Tierra 7" : 
				nombreMaterial = "Tierra";
				break;
		case "Tierra 8" : 
				nombreMaterial = "Tierra";
				break;
		case "Tierra 9" : 
				nombreMaterial = "Tierra";
				break;
		case "Tierra 10" : 
				nombreMaterial = "Tierra";
				break;

		// All six bush variants yield "Fibra", the same material that the plain "Fibra" case
		// gives.
		case "Matorral 1" : 
				nombreMaterial = "Fibra";
				break;
		case "Matorral 2" : 
				nombreMaterial = "Fibra";
				break;
		case "Matorral 3" : 
				nombreMaterial = "Fibra";
				break;
		case "Matorral 4" : 
				nombreMaterial = "Fibra";
				break;
		case "Matorral 5" : 
				nombreMaterial = "Fibra";
				break;
		case "Matorral 6" : 
				nombreMaterial = "Fibra";
				break;

			//Cuando sean animales 
		case "Gallina" : 
				nombreMaterial = "Muslo de Pollo";
				break;
		case "Cerdo" : 
				nombreMaterial = "Chuleta de Cerdo";
				break;
		case "Cangrejo" : 
				nombreMaterial = "Cangrejo";
				break;
		case "Rana Venenosa" : 
				nombreMaterial = "Rana Venenosa";
				break;
		case "Jabali" : 
				nombreMaterial = "Chuleta de Cerdo";
				break;
		}

		// Linear search of arrayPrefabMaterialesEstatico by exact GameObject name, where the first
		// match wins. Index 0 is read before the length check, so the array needs at least one
		// element. Trace for "Pino": nombreMaterial is "Madera", and if that prefab sits at index
		// 3, i climbs 0, 1, 2, 3, then the match sets encontrado and the loop stops.
		GameObject nuevoMaterial = null;
		bool encontrado = false;
		int i = 0;
		do {
				if (arrayPrefabMaterialesEstatico [i].name == nombreMaterial) {
					encontrado = true;
					nuevoMaterial = arrayPrefabMaterialesEstatico [i];
				} else {
					i++;
				}

				// Ends the search once every index has been tried without a match. nuevoMaterial
				// is then still null, and that null is what the caller receives.
				if (i >= arrayPrefabMaterialesEstatico.Length) {
					encontrado = true;
				}

		} while(!encontrado);

		//Una vez que sabes el nombre de nuestro material que se construira al atacar
		//retornas un objeto que es ese material contruido
		return nuevoMaterial;
	}

	/// <summary>
	/// Same search as in DamePrefabMaterilesSegunNombre, but it takes a material name directly,
	/// such as "Piedra" rather than "Piedra 4". No mapping is applied, so the argument must equal a
	/// prefab's name exactly, including case and spaces.
	/// </summary>
	public static GameObject DameMateriales(string nombreMaterial){
		GameObject nuevoMaterial = null;
		bool encontrado = false;
		int i = 0;
		do {
			
			if (arrayPrefabMaterialesEstatico [i].name == nombreMaterial) {
				encontrado = true;
				nuevoMaterial = arrayPrefabMaterialesEstatico [i];
			} else {
				i++;
			}

			// Stops after the last index, and on a miss the method returns null. An empty array
			// fails earlier, at the first read of index 0.
			if (i >= arrayPrefabMaterialesEstatico.Length) {
				encontrado = true;
			}
		} while(!encontrado);

		return nuevoMaterial;
	}

	//Copia el array de particulas de la instancia al array estatico

	public virtual void VolcarArraySistemaParticulasToArraySistemaParticulasEstatico(){
		// Copies by index over the instance array's length, so the static array must be at least
		// that long. Entries past that length keep their previous values. The elements are
		// GameObject references, so both arrays point at the same prefabs.
		// DameParticulaSegunNombre searches only the static array, so it can only find what has
		// been copied here.
		for (int i = 0; i < arraySistemasParticulasElementosRompibles.Length; i++) {
			arraySistemasParticulasElementosRompiblesEstatico [i] = arraySistemasParticulasElementosRompibles [i];
		}
	}

	//Recibe el nombre del elemento que te has cargado y construye un prefab de la particula que necesitas, para luego en esa clase construir la particula
	public static GameObject DameParticulaSegunNombre(string nombreElementoRompible){
		//Nos creamos un string como apoyo para saber el nombre de la particula a construir
		string nombreParticula = null;		

		// Maps a breakable name to a particle prefab name, then searches by name the same way as
		// the material lookup. Earth and "Arena 1" share "Particula Tierra", while the plain
		// "Arena" case gives "Particula Arena".
		switch (nombreElementoRompible) {
			//Si nuestroElementoRompible, es cierto arboles, la particula a crear es de MADERA 
		case "Nogal" : 
				nombreParticula = "Particula Madera";
				break;
		case "Roble" : 
				nombreParticula = "Particula Madera";
				break;
		case "Pino" : 
				nombreParticula = "Particula Madera";
				break;
		case "Palmera Cocotera" : 
				nombreParticula = "Particula Madera";
				break;
		case "Palmera Platanera" : 
				nombreParticula = "Particula Madera";
				break;
		case "Manzano" : 
				nombreParticula = "Particula Madera";
				break;
		case "Naranjo" : 
				nombreParticula = "Particula Madera";
				break;
		case "Encina" : 
				nombreParticula = "Particula Madera";
				break;

		// All stone variants share one stone particle, whatever their number.
		case "Piedra 1" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 2" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 3" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 4" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 5" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 6" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 7" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 8" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 9" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 10" : 
				nombreParticula = "Particula Piedra";
				break;
		case "Piedra 11" : 
				nombreParticula = "Particula Piedra";
				break;

		case "Arena 1" : 
				nombreParticula = "Particula Tierra";
				break;

		case "Tierra 2" : 
				nombreParticula = "Particula Tierra";
				break;
		case "Tierra 3" : 
				nombreParticula = "Particula Tierra";
				break;
		case "Tierra 4" : 
				nombreParticula = "Particula Tierra";
				break;
		case "Tierra 5" : 
				nombreParticula = "Particula Tierra";
				break;
		case "Tierra 6" : 
				nombreParticula = "Particula Tierra";
				break;
		case "Tierra 7" : 
				nombreParticula = "Particula Tierra";
				break;
		case "Tierra 8" : 
				nombreParticula = "Particula Tierra";
				break;
		case "Tierra 9" : 
				nombreParticula = "Particula Tierra";
				break;
		case "Tierra 10" : 
				nombreParticula = "Particula Tierra";
				break;

		case "Matorral 1" : 
				nombreParticula = "Particula Matorral";
				break;
		case "Matorral 2" : 
				nombreParticula = "Particula Matorral";
				break;
		case "Matorral 3" : 
				nombreParticula = "Particula Matorral";
				break;
		case "Matorral 4" : 
				nombreParticula = "Particula Matorral";
				break;
		case "Matorral 5" : 
				nombreParticula = "Particula Matorral";
				break;
		case "Matorral 6" : 
				nombreParticula = "Particula Matorral";
				break;

		// These keys are not names accepted by DimeSiEsElementoRompible, so the method also
		// answers for short effect names such as "Sangre" or "Agua".
		case "Arena" : 
				nombreParticula = "Particula Arena";
				break;
		case "Agua" : 
				nombreParticula = "Particula Agua";
				break;
		case "Sangre" : 
				nombreParticula = "Particula Sangre";
				break;
		case "Tronco" : 
				nombreParticula = "Particula Tronco";
				break;
		case "Suelo" : 
				nombreParticula = "Particula Suelo";
				break;
		}

		// First match by name in the static particle array. An unlisted name leaves
		// nombreParticula null, and a miss returns null after the last index. Index 0 is read
		// before the length test, so the array must hold at least one element.
		GameObject nuevaParticula = null;
		bool encontrado = false;
		int i = 0;
		do {
				if (arraySistemasParticulasElementosRompiblesEstatico [i].name == nombreParticula) {
					encontrado = true;
					nuevaParticula = arraySistemasParticulasElementosRompiblesEstatico[i];
				} else {
					i++;
				}

				if (i >= arraySistemasParticulasElementosRompiblesEstatico.Length) {
					encontrado = true;
				}

		} while(!encontrado);

		//Una vez que sabes el nombre de nuestra particula
		//retornas el prefab de esa particula
		return nuevaParticula;
	}

	//Nos devolvera un numero aleatorio diferente para cada cosa rompible que golpeemos
	public static int DameRandomNumeroDeMateriales(string nombreElementoRompible){
		//Devolvera este valor en la funcion
		int numeroDado = 0;
		// Unity's integer Random.Range excludes its upper bound, so Random.Range(10, 22) for
		// "Nogal" yields 10 to 21. Each call draws afresh, so asking twice for the same name can
		// give different amounts. Names with no case, animals included, return 0.
		switch (nombreElementoRompible) {
			//Los arboles
				case "Nogal" : 
						numeroDado = Random.Range (10, 22);
						break;
				case "Roble" : 
						numeroDado = Random.Range (15, 20);
						break;
				case "Pino" : 
						numeroDado = Random.Range (20, 25);
						break;
				case "Palmera Cocotera" : 
						numeroDado = Random.Range (15, 20);
						break;
				case "Palmera Platanera" : 
						numeroDado = Random.Range (15, 20);
						break;
				case "Manzano" : 
						numeroDado = Random.Range (10, 15);
						break;
				case "Naranjo" : 
						numeroDado = Random.Range (10, 15);
						break;
				case "Encina" : 
						numeroDado = Random.Range (40, 60);
						break;

			//Las piedras
				case "Piedra 1" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Piedra 2" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Piedra 3" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Piedra 4" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Piedra 5" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Piedra 6" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Piedra 7" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Piedra 8" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Piedra 9" : 
						numeroDado = Random.Range (40, 60);
						break;
				case "Piedra 10" : 
						numeroDado = Random.Range (40, 60);
						break;
				case "Piedra 11" : 
						numeroDado = Random.Range (30, 40);
						break;

				case "Arena 1" : 
						numeroDado = Random.Range (30, 40);
						break;


			//Las tierras
				case "Tierra 2" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Tierra 3" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Tierra 4" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Tierra 5" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Tierra 6" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Tierra 7" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Tierra 8" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Tierra 9" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Tierra 10" : 
						numeroDado = Random.Range (25, 30);
						break;


			//Las plantas
				case "Matorral 1" : 
						numeroDado = Random.Range (23, 30);
						break;
				case "Matorral 2" : 
						numeroDado = Random.Range (30, 35);
						break;
				case "Matorral 3" : 
						numeroDado = Random.Range (30, 35);
						break;
				case "Matorral 4" : 
						numeroDado = Random.Range (10, 15);
						break;
				case "Matorral 5" : 
						numeroDado = Random.Range (18, 23);
						break;
				case "Matorral 6" : 
						numeroDado = Random.Range (18, 23);
						break;

		//MATERIALES
				case "Carbon" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Metal" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Oro" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Arena" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Fibra" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Lana" : 
						numeroDado = Random.Range (25, 30);
						break;
				case "Hoja" : 
						numeroDado = Random.Range (25, 30);
						break;


		//Frutas
				case "Platano" : 
						numeroDado = Random.Range (5, 8);
						break;
				case "Manzana" : 
						numeroDado = Random.Range (5, 8);
						break;
				case "Naranja" : 
						numeroDado = Random.Range (5, 8);
						break;
				case "Coco" : 
						numeroDado = Random.Range (5, 8);
						break;
		}


		return numeroDado;
	}

	//Nos devolvera la vida maxima de cada cosa rompible que golpeemos
	public static float DimeVidaMaximaElementoRompible(string nombreElementoRompible){
		//Devolvera este valor en la funcion
		float numeroDado = 0;
		// Fixed maximum health per breakable, returned as a float. Its keys are exactly the names
		// that DimeSiEsElementoRompible accepts, so a breakable added there also needs a value
		// here. Any other name, including null, gives 0.
		switch (nombreElementoRompible) {
			//Los arboles
				case "Nogal" : 
						numeroDado = 300;
						break;
				case "Roble" : 
						numeroDado = 200;
						break;
				case "Pino" : 
						numeroDado = 250;
						break;
				case "Palmera Cocotera" : 
						numeroDado =250;
						break;
				case "Palmera Platanera" : 
						numeroDado = 300;
						break;
				case "Manzano" : 
						numeroDado = 200;
						break;
				case "Naranjo" : 
						numeroDado = 200;
						break;
				// Encina is the toughest tree at 500. The 70 that "Hacha de Metal" removes in
				// DimeCuantoQuitaSegunArma goes into 500 about 7.1 times, so eight such amounts
				// are needed to exceed it.
				case "Encina" : 
						numeroDado = 500;
						break;

			//Las piedras
				case "Piedra 1" : 
						numeroDado = 400;
						break;
				case "Piedra 2" : 
						numeroDado =200;
						break;
				case "Piedra 3" : 
						numeroDado = 200;
						break;
				case "Piedra 4" : 
						numeroDado = 200;
						break;
				case "Piedra 5" : 
						numeroDado = 200;
						break;
				case "Piedra 6" : 
						numeroDado = 200;
						break;
				case "Piedra 7" : 
						numeroDado = 200;
						break;
				case "Piedra 8" : 
						numeroDado = 200;
						break;
				case "Piedra 9" : 
						numeroDado = 300;
						break;
				case "Piedra 10" : 
						numeroDado = 300;
						break;
				case "Piedra 11" : 
						numeroDado = 500;
						break;

				case "Arena 1" : 
						numeroDado = 350;
						break;


			//Las tierras
				case "Tierra 2" : 
						numeroDado = 100;
						break;
				case "Tierra 3" : 
						numeroDado = 100;
						break;
				case "Tierra 4" : 
						numeroDado =100;
						break;
				case "Tierra 5" : 
						numeroDado = 100;
						break;
				case "Tierra 6" : 
						numeroDado = 100;
						break;
				case "Tierra 7" : 
						numeroDado = 100;
						break;
				case "Tierra 8" : 
						numeroDado = 100;
						break;
				case "Tierra 9" : 
						numeroDado = 100;
						break;
				case "Tierra 10" : 
						numeroDado = 100;
						break;


			//Las plantas
				case "Matorral 1" : 
						numeroDado = 300;
						break;
				case "Matorral 2" : 
						numeroDado = 350;
						break;
				case "Matorral 3" : 
						numeroDado = 350;
						break;
				case "Matorral 4" : 
						numeroDado = 150;
						break;
				case "Matorral 5" : 
						numeroDado = 200;
						break;
				case "Matorral 6" : 
						numeroDado = 250;
						break;
		}

		return numeroDado;
	}

	//Suponiendo que el elemento que hemos dado es un elemento rompible real y no simplemente una caja de madera
	//esta lista la tenemos que rellenar con todos los nombres de elementos CORRECTOS, o sea el codigo funcionará
	//con todas las tierras y todos los arboles y piedras que queremos como rompible
	public virtual bool DimeSiEsElementoRompible(string nombreElemento){
		//Por defecto sera falso y luego controlamos la lista para ver si es verdadero
		bool condicion = false;
		// Whitelist of breakable names. Matching is exact, so a name with anything appended, such
		// as Unity's "(Clone)" suffix, is not accepted. Because the method is virtual, a subclass
		// can replace the list.
		switch (nombreElemento) {
		case "Nogal" :
			condicion = true;
			break;
		case "Roble" :
			condicion = true;
			break;
		case "Pino" :
			condicion = true;
			break;
		case "Palmera Cocotera" :
			condicion = true;
			break;
		case "Palmera Platanera" :
			condicion = true;
			break;
		case "Manzano" :
			condicion = true;
			break;
		case "Naranjo" :
			condicion = true;
			break;
		case "Encina" :
			condicion = true;
			break;

		case "Piedra 1" :
			condicion = true;
			break;
		case "Piedra 2" :
			condicion = true;
			break;
		case "Piedra 3" :
			condicion = true;
			break;
		case "Piedra 4" :
			condicion = true;
			break;
		case "Piedra 5" :
			condicion = true;
			break;
		case "Piedra 6" :
			condicion = true;
			break;
		case "Piedra 7" :
			condicion = true;
			break;
		case "Piedra 8" :
			condicion = true;
			break;
		case "Piedra 9" :
			condicion = true;
			break;
		case "Piedra 10" :
			condicion = true;
			break;
		case "Piedra 11" :
			condicion = true;
			break;

		case "Arena 1" :
			condicion = true;
			break;

		case "Tierra 2" :
			condicion = true;
			break;
		case "Tierra 3" :
			condicion = true;
			break;
		case "Tierra 4" :
			condicion = true;
			break;
		case "Tierra 5" :
			condicion = true;
			break;
		case "Tierra 6" :
			condicion = true;
			break;
		case "Tierra 7" :
			condicion = true;
			break;
		case "Tierra 8" :
			condicion = true;
			break;
		case "Tierra 9" :
			condicion = true;
			break;
		case "Tierra 10" :
			condicion = true;
			break;

		case "Matorral 1" :
			condicion = true;
			break;
		case "Matorral 2" :
			condicion = true;
			break;
		case "Matorral 3" :
			condicion = true;
			break;
		case "Matorral 4" :
			condicion = true;
			break;
		case "Matorral 5" :
			condicion = true;
			break;
		case "Matorral 6" :
			condicion = true;
			break;
		// Null and unlisted names both end here as false.
		default :
			condicion = false;
			break;
		}
		return condicion;
	}

	//Controla si el nombre del prefab que hemos encontrado es un material en si, es decir para saber CON TRUE Y FALSE
	//que se trata de un material y no un elemento rompible
	public virtual bool DimeSiEsMaterial(string nombreElemento){
		//Por defecto sera falso y luego controlamos la lista para ver si es verdadero
		bool condicion = false;
		// Returns true for collectable item names rather than their sources. Every name
		// DamePrefabMaterilesSegunNombre can produce is in this list, together with "Matorral" and
		// "Lana", which that method never outputs.
		switch (nombreElemento) {
		case "Madera" :
			condicion = true;
			break;
		case "Fibra" :
			condicion = true;
			break;
		case "Carbon" :
			condicion = true;
			break;
		case "Piedra" :
			condicion = true;
			break;
		case "Tierra" :
			condicion = true;
			break;
		case "Matorral" :
			condicion = true;
			break;
		case "Metal" :
			condicion = true;
			break;
		case "Oro" :
			condicion = true;
			break;
		case "Arena" :
			condicion = true;
			break;
		case "Lana" :
			condicion = true;
			break;
		case "Hoja" :
			condicion = true;
			break;
		case "Platano" :
			condicion = true;
			break;
		case "Manzana" :
			condicion = true;
			break;
		case "Naranja" :
			condicion = true;
			break;
		case "Coco" :
			condicion = true;
			break;
		case "Muslo de Pollo" :
			condicion = true;
			break;
		case "Chuleta de Cerdo" :
			condicion = true;
			break;
		case "Cangrejo" :
			condicion = true;
			break;
		case "Rana Venenosa" :
			condicion = true;
			break;

		default :
			condicion = false;
			break;
		}
		return condicion;
	}

	//Te dice segun el tag de tu elemento rompible si estas usando el arma correcta
	public static bool DiSiEsArmaCorrecta(string tagElementoRompible, string nombreArma){
		//Por defecto sera falso y luego controlamos la lista para ver si es verdadero
		bool condicion = false;
		// The outer switch picks the rule by the breakable's tag, and the inner switch checks the
		// weapon name. For example, ("Piedra", "Hacha de Piedra") enters the "Piedra" case, misses
		// all three weapon names and returns false. Any other tag, or null, leaves the result
		// false.
		switch (tagElementoRompible) {
		//Si el elemento rompible que ataco es un Arbol, esta segun mis diseños es la hacha,
		//por lo que si llevaba un arma Principal o un Hacha de Piedra o de Metal
		//que SI ES EL ARMA CORRECTA, debera poner a TRUE la condicion, ya que si es esa, si se ha metido
		//en este switch anidado.
		case "Arbol" :
			switch(nombreArma){
			case "Arma Principal":
				condicion = true;
				break;
			case "Hacha de Piedra":
				condicion = true;
				break;
			case "Hacha de Metal":
				condicion = true;
				break;
			default :
				condicion = false;
				break;
			}
			break;
		case "Piedra" :
			switch(nombreArma){
			case "Arma Principal":
				condicion = true;
				break;
			case "Pico de Piedra":
				condicion = true;
				break;
			case "Pico de Metal":
				condicion = true;
				break;
			default :
				condicion = false;
				break;
			}
			break;
		case "Matorral" :
			switch(nombreArma){
			case "Arma Principal":
				condicion = true;
				break;
			case "Cuchillo de Piedra":
				condicion = true;
				break;
			case "Cuchillo de Metal":
				condicion = true;
				break;
			default :
				condicion = false;
				break;
			}
			break;
		// Unlike the three tags above, "Tierra" does not accept "Arma Principal", only the two
		// shovels.
		case "Tierra" :
			switch(nombreArma){
			case "Pala de Madera":
				condicion = true;
				break;
			case "Pala de Metal":
				condicion = true;
				break;
			default :
				condicion = false;
				break;
			}
			break;
		}
		return condicion;
	}

	//Igual que el metodo anterior, pero esta vez comprobamos ya si el arma correcta golpea, cuanto golpea al elemento rompible
	public static int DimeCuantoQuitaSegunArma(string nombreArma){
		//Por defecto sera 0 y luego controlamos la lista para ver cuanto quita
		int condicion = 0;
		// Gives the amount a weapon removes from a breakable, without looking at the target's tag;
		// DiSiEsArmaCorrecta is the separate check for that. Unlisted weapons, such as "Cubo de
		// Madera" or "Lanza de Piedra", remove 0.
		switch (nombreArma) {
		case "Arma Principal":
			condicion = 8;
			break;
		case "Herramienta de Destruccion":
			condicion = 2;
			break;
		case "Palo de Madera":
			condicion = 30;
			break;
		case "Palo con Piedras":
			condicion = 50;
			break;
		case "Palo con Clavos":
			condicion = 40;
			break;
		case "Espada Corta":
			condicion = 100;
			break;
		case "Palo de Caza":
			condicion = 30;
			break;
		case "Hacha de Piedra":
			condicion = 35;
			break;
		case "Hacha de Metal":
			condicion = 70;
			break;
		case "Pico de Piedra":
			condicion = 35;
			break;
		case "Pico de Metal":
			condicion = 70;
			break;
		case "Martillo de Piedra":
			condicion = 12;
			break;
		case "Pala de Madera":
			condicion = 35;
			break;
		case "Pala de Metal":
			condicion = 70;
			break;
		case "Cuchillo de Piedra":
			condicion = 35;
			break;
		case "Cuchillo de Metal":
			condicion = 70;
			break;
		case "Flecha Arco":
			condicion = 15;
			break;
		}
		return condicion;
	}

	//Movida para que el contador de quitar y añadir salud se oculte despues de 1 segundo
	public static IEnumerator EsperarQuitarSalud(float s, int valorAQuitar){
		// Must be run as a coroutine, because an iterator method executes none of its body until
		// it is enumerated. The value is stored, shown in red as a minus sign plus the number, and
		// subtracted from barraSaludPersonaje at once. For example, valorAQuitar 25 shows "-25"
		// and lowers the bar by 25.
		sincronizarEquipo.numeroAumentarQuitarSalud = valorAQuitar;
		sincronizarEquipo.numeroSalud.color = sincronizarEquipo.colorRojoEstatico;
		sincronizarEquipo.numeroSalud.gameObject.SetActive (true);
		sincronizarEquipo.numeroSalud.text = "-" + sincronizarEquipo.numeroAumentarQuitarSalud;
		sincronizarEquipo.barraSaludPersonaje.value -= sincronizarEquipo.numeroAumentarQuitarSalud;
		// WaitForSeconds counts scaled game time, so a lowered time scale keeps the number visible
		// for longer.
		yield return new WaitForSeconds (s);
		// Hides the number and sets its color to the same red used when showing it; the health
		// reduction is not undone. If a second call starts during the wait, the first one to
		// finish hides the number the second one is showing.
		sincronizarEquipo.numeroSalud.gameObject.SetActive (false);
		sincronizarEquipo.numeroSalud.color = sincronizarEquipo.colorRojoEstatico;
	}

	//Nuestros enemigos con los que podemos trabajar en caso de que tenglamos algun fallo, Control de
	//compatibilidad
	public static bool DimeSiEsEnemigo(string nombreEnemigo){
		//Por defecto sera falso y luego controlamos la lista para ver si es verdadero
		bool condicion = false;
		// Exact names only. The zombie is matched with the "(Clone)" suffix that Unity's
		// Instantiate adds to copies, while the animals are matched by their plain names.
		switch (nombreEnemigo) {
			case "Zombie_1(Clone)" :
					condicion = true;
					break;
			case "Gallina" :
					condicion = true;
					break;
			case "Cerdo" :
					condicion = true;
					break;
			case "Cangrejo" :
					condicion = true;
					break;
			case "Rana Venenosa" :
					condicion = true;
					break;
			case "Jabali" :
					condicion = true;
					break;

		default :
			condicion = false;
			break;
		}
		return condicion;
	}

	//Nos devolvera el numero de materiales que se consiguen de cada animal
	public static int DameRandomNumeroDeMaterialesAnimales(string nombreMaterialAnimal){
		//Devolvera este valor en la funcion
		int numeroDado = 0;
		// Keyed by the drop's material name. "Muslo de Pollo" always gives 2, and "Chuleta de
		// Cerdo" gives Random.Range(2, 6), that is 2 to 5. The "Jabali" key uses the animal name
		// and gives 4 to 9, and all other names give 0.
		switch (nombreMaterialAnimal) {
		case "Muslo de Pollo" : 
			numeroDado = 2;
			break;
		case "Chuleta de Cerdo" : 
			numeroDado = Random.Range (2, 6);
			break;
		case "Cangrejo" : 
			numeroDado = 1;
			break;
		case "Rana Venenosa" : 
			numeroDado = 1;
			break;
		case "Jabali" : 
			numeroDado = Random.Range (4, 10);
			break;
		}
		return numeroDado;
	}

	//Nos devolvera la vida de nuestros animales segun su nombre
	public static int DameVidaSegunNombreAnimal(string nombreAnimal){
		//Devolvera este valor en la funcion
		int numeroDado = 0;
		// Integer health per animal name. Names not listed, such as "Zombie_1(Clone)" from
		// DimeSiEsEnemigo, give 0.
		switch (nombreAnimal) {
		case "Gallina" : 
			numeroDado = 8;
			break;
		case "Cerdo" : 
			numeroDado = 60;
			break;
		case "Cangrejo" : 
			numeroDado = 8;
			break;
		case "Rana Venenosa" : 
			numeroDado = 8;
			break;
		case "Jabali" : 
			numeroDado = 60;
			break;
		}
		return numeroDado;
	}

	//Igual que el metodo anterior, pero esta vez comprobamos ya si el arma correcta golpea, cuanto golpea
	//PERO A UN ANIMAL
	public static int DimeCuantoQuitaAnimalesSegunArma(string nombreArma){
		//Por defecto sera 0 y luego controlamos la lista para ver cuanto quita
		int condicion = 0;
		// A separate damage table for animals, mostly equal to or lower than
		// DimeCuantoQuitaSegunArma. "Dardo Cerbatana" removes 500, far above the 60 of the
		// toughest animals in DameVidaSegunNombreAnimal, and "Arma Principal" removes 8, equal to
		// a chicken's whole health. Unlisted weapons remove 0.
		switch (nombreArma) {
		case "Arma Principal":
			condicion = 8;
			break;
		case "Herramienta de Destruccion":
			condicion = 2;
			break;
		case "Palo de Madera":
			condicion = 18;
			break;
		case "Palo con Piedras":
			condicion = 45;
			break;
		case "Palo con Clavos":
			condicion = 36;
			break;
		case "Espada Corta":
			condicion = 60;
			break;
		case "Palo de Caza":
			condicion = 25;
			break;
		case "Hacha de Piedra":
			condicion = 25;
			break;
		case "Hacha de Metal":
			condicion = 50;
			break;
		case "Pico de Piedra":
			condicion = 25;
			break;
		case "Pico de Metal":
			condicion = 50;
			break;
		case "Cuchillo de Piedra":
			condicion = 10;
			break;
		case "Cuchillo de Metal":
			condicion = 15;
			break;
		case "Martillo de Piedra":
			condicion = 12;
			break;
		case "Pala de Madera":
			condicion = 5;
			break;
		case "Pala de Metal":
			condicion = 8;
			break;
		case "Cubo de Madera":
			condicion = 1;
			break;
		case "Cubo de Metal":
			condicion = 3;
			break;
		case "Flecha Arco":
			condicion = 12;
			break;
		case "Dardo Cerbatana":
			condicion = 500;
			break;
		}
		return condicion;
	}

	//Controla segun nuestro elemento comestible, cuanto valor de salud,sed u hambre recuperamos
	public static int DameValorARecuperarSegunElementoConsumible(string nombreElemento, string nombreTipoARecuperar){
		//Por defecto sera 0 y luego controlamos la lista para ver cuanto recuperamos
		int condicion = 0;
		// The first switch picks what is restored ("Salud", "Hambre" or "Sed"), and the second
		// picks the item; any other kind or item gives 0. Values are drawn on each call with an
		// exclusive upper bound, so ("Platano", "Hambre") gives 60 to 69 and ("Platano", "Salud")
		// gives 50 to 69.
		switch (nombreTipoARecuperar) {
		case "Salud":
			switch(nombreElemento){
			case "Platano":
				condicion = Random.Range (50, 70);
				break;
			case "Manzana":
				condicion = Random.Range (15, 20);
				break;
			case "Naranja":
				condicion = Random.Range (10, 15);
				break;
			case "Coco":
				condicion = Random.Range (30, 40);
				break;
			// Meat restores far more than fruit, for example 300 to 349 health for "Chuleta de
			// Cerdo" against 10 to 14 for "Naranja".
			case "Chuleta de Cerdo":
				condicion = Random.Range (300, 350);
				break;
			case "Cangrejo":
				condicion = Random.Range (50, 100);
				break;
			case "Jabali":
				condicion = Random.Range (300, 350);
				break;
			case "Muslo de Pollo":
				condicion = Random.Range (250, 300);
				break;
			case "Pescado":
				condicion = Random.Range (30, 40);
				break;
			default :
				condicion = 0;
				break;
			}
			break;
		case "Hambre":
			switch(nombreElemento){
			case "Platano":
				condicion = Random.Range (60, 70);
				break;
			case "Manzana":
				condicion = Random.Range (15, 20);
				break;
			case "Naranja":
				condicion = Random.Range (10, 15);
				break;
			case "Coco":
				condicion = Random.Range (30, 40);
				break;
			case "Chuleta de Cerdo":
				condicion = Random.Range (300, 350);
				break;
			case "Cangrejo":
				condicion = Random.Range (50, 100);
				break;
			case "Jabali":
				condicion = Random.Range (300, 350);
				break;
			case "Muslo de Pollo":
				condicion = Random.Range (250, 300);
				break;
			// "Pescado" restores a fixed 2 hunger, even though its health value is drawn from 30
			// to 39.
			case "Pescado":
				condicion = 2;
				break;
			default :
				condicion = 0;
				break;
			}
			break;
		case "Sed":
			switch(nombreElemento){
			// Only "Agua" restores thirst, giving 20 to 39; every food gives 0 for "Sed".
			case "Agua":
				condicion = Random.Range (20, 40);
				break;
			default :
				condicion = 0;
				break;
			}
			break;
		}
		return condicion;
	}

	//Metodo que nos devuelve true si ese objeto esta construido
    public static bool DimeSiEsElementoConstruccionOSegunTag(string nombreElemento){
		//Por defecto sera falso y luego controlamos la lista para ver si es verdadero
        bool condicion = false;
        // Exact-name set of six buildings. "Almacen" and "BancoConstruccion" are accepted here,
        // but the longer names that DimeQueTipoElementoEres files as "ConstruccionO", such as
        // "Almacen Pequeño" or "Banco de Construccion", return false.
        switch (nombreElemento) {
		case "Cama" :
			condicion = true;
			break;
		case "Hoguera" :
			condicion = true;
			break;
		case "Horno" :
			condicion = true;
			break;
		case "Pozo" :
			condicion = true;
			break;
		case "BancoConstruccion" :
			condicion = true;
			break;
		case "Almacen" :
			condicion = true;
			break;
        default :
            condicion = false;
            break;
        }
        return condicion;
    }

	//Segun el nombre nos dice nuestro subtag
	public static string DimeQueTipoElementoEres(string nombreElemento){
		//Por defecto sera null y luego controlamos la lista para ver que tipo es
		string condicion = null;
		// Maps an item name to a category string: "Recolectable", "Consumible", "Arma",
		// "ConstruccionC" for the listed walls, floors, pillars, roofs and stairs, or
		// "ConstruccionO" for the listed objects. Unlisted names and null return null, so a caller
		// comparing the result has to allow for that.
		switch (nombreElemento) {
		//Recolectable
		case "Piedra":
			condicion = "Recolectable";
			break;
		case "Madera":
			condicion = "Recolectable";
			break;
		case "Carbon":
			condicion = "Recolectable";
			break;
		case "Metal":
			condicion = "Recolectable";
			break;
		case "Oro":
			condicion = "Recolectable";
			break;
		case "Tierra":
			condicion = "Recolectable";
			break;
		case "Arena":
			condicion = "Recolectable";
			break;
		case "Fibra":
			condicion = "Recolectable";
			break;
		case "Lana":
			condicion = "Recolectable";
			break;
		case "Hoja":
			condicion = "Recolectable";
			break;
		// "Rana Venenosa" counts as collectable here, and
		// DameValorARecuperarSegunElementoConsumible returns 0 for it.
		case "Rana Venenosa":
			condicion = "Recolectable";
			break;
			//Consumible
		case "Agua":
			condicion = "Consumible";
			break;
		case "Platano":
			condicion = "Consumible";
			break;
		case "Manzana":
			condicion = "Consumible";
			break;
		case "Naranja":
			condicion = "Consumible";
			break;
		case "Coco":
			condicion = "Consumible";
			break;
		case "Chuleta de Cerdo":
			condicion = "Consumible";
			break;
		case "Cangrejo":
			condicion = "Consumible";
			break;
		// "Jabali" is listed under the animal name, while the material the boar drops, "Chuleta de
		// Cerdo", has its own case above.
		case "Jabali":
			condicion = "Consumible";
			break;
		case "Muslo de Pollo":
			condicion = "Consumible";
			break;
		case "Pescado":
			condicion = "Consumible";
			break;
			//Construccion
		case "Clavo":
			// Despite the heading above, "Clavo" and "Tela" return "Recolectable", not a
			// construction category.
			condicion = "Recolectable";
			break;
		case "Tela":
			condicion = "Recolectable";
			break;
			//Arma
		case "Arma Principal":
			condicion = "Arma";
			break;
		case "Herramienta de Destruccion":
			condicion = "Arma";
			break;
		case "Palo de Madera":
			condicion = "Arma";
			break;
		case "Palo con Piedras":
			condicion = "Arma";
			break;
		case "Palo con Clavos":
			condicion = "Arma";
			break;
		case "Espada Corta":
			condicion = "Arma";
			break;
		case "Palo de Caza":
			condicion = "Arma";
			break;
		case "Hacha de Piedra":
			condicion = "Arma";
			break;
		case "Hacha de Metal":
			condicion = "Arma";
			break;
		case "Pico de Piedra":
			condicion = "Arma";
			break;
		case "Pico de Metal":
			condicion = "Arma";
			break;
		case "Martillo de Piedra":
			condicion = "Arma";
			break;
		case "Martillo de Metal":
			condicion = "Arma";
			break;
		case "Lanza de Piedra":
			condicion = "Arma";
			break;
		case "Lanza de Metal":
			condicion = "Arma";
			break;
		case "Antorcha Corta":
			condicion = "Arma";
			break;
		case "Antorcha Larga":
			condicion = "Arma";
			break;
		case "Cubo de Madera":
			condicion = "Arma";
			break;
		case "Cubo de Metal":
			condicion = "Arma";
			break;
		case "Pala de Madera":
			condicion = "Arma";
			break;
		case "Pala de Metal":
			condicion = "Arma";
			break;
		case "Cuchillo de Piedra":
			condicion = "Arma";
			break;
		case "Cuchillo de Metal":
			condicion = "Arma";
			break;
		case "Arco":
			condicion = "Arma";
			break;
		case "Ballesta":
			condicion = "Arma";
			break;
		case "Cerbatana":
			condicion = "Arma";
			break;

		//ConstruccionConstruccion
		case "Bloque de Construccion Base de Madera":
			condicion = "ConstruccionC";
			break;
		case "Bloque de Construccion Andamio":
			condicion = "ConstruccionC";
			break;		
		case "Bloque de Construccion Planta de Madera":
			condicion = "ConstruccionC";
			break;				
		case "Bloque de Construccion Escalera de Madera":
			condicion = "ConstruccionC";
			break;			
		case "Bloque de Construccion Balcon de Madera":
			condicion = "ConstruccionC";
			break;
		case "Bloque de Construccion Base de Piedra":
			condicion = "ConstruccionC";
			break;		
		case "Bloque de Construccion Planta de Piedra":
			condicion = "ConstruccionC";
			break;					
		case "Bloque de Construccion Escalera de Piedra":
			condicion = "ConstruccionC";
			break;			
		case "Bloque de Construccion Balcon de Piedra":
			condicion = "ConstruccionC";
			break;	

		case "Pared de Madera":
			condicion = "ConstruccionC";
			break;		
		case "Pared de Madera con Ventana":
			condicion = "ConstruccionC";
			break;				
		case "Pared de Madera con Puerta":
			condicion = "ConstruccionC";
			break;			
		case "SemiPared de Madera":
			condicion = "ConstruccionC";
			break;	

		case "Pared de Piedra":
			condicion = "ConstruccionC";
			break;		
		case "Pared de Piedra con Ventana":
			condicion = "ConstruccionC";
			break;				
		case "Pared de Piedra con Puerta":
			condicion = "ConstruccionC";
			break;			
		case "SemiPared de Piedra":
			condicion = "ConstruccionC";
			break;	

		case "Pilar de Madera":
			condicion = "ConstruccionC";
			break;
		case "Pilar Corto de Madera":
			condicion = "ConstruccionC";
			break;				
		case "Pilar de Piedra":
			condicion = "ConstruccionC";
			break;			
		case "Pilar Corto de Piedra":
			condicion = "ConstruccionC";
			break;		

		case "Suelo de Madera":
			condicion = "ConstruccionC";
			break;
		case "Suelo de Piedra":
			condicion = "ConstruccionC";
			break;				

		case "Tejado de Madera":
			condicion = "ConstruccionC";
			break;			
		case "Tejado de Piedra":
			condicion = "ConstruccionC";
			break;		

		case "Escalera de Madera 1":
			condicion = "ConstruccionC";
			break;
		case "Escalera de Madera 2":
			condicion = "ConstruccionC";
			break;				

		case "Escalera de Piedra 1":
			condicion = "ConstruccionC";
			break;			
		case "Escalera de Piedra 2":
			condicion = "ConstruccionC";
			break;		

		//ConstruccionObjeto

		case "Cama de Hojas":
			condicion = "ConstruccionO";
			break;
		case "Hamaca":
			condicion = "ConstruccionO";
			break;
		case "Cama de Hojas y Fibra":
			condicion = "ConstruccionO";
			break;

		case "Almacen Pequeño":
			condicion = "ConstruccionO";
			break;
		case "Almacen Mediano":
			condicion = "ConstruccionO";
			break;
		case "Almacen Grande":
			condicion = "ConstruccionO";
			break;		

		case "Banco de Trabajo":
			condicion = "ConstruccionO";
			break;
		case "Banco de Construccion":
			condicion = "ConstruccionO";
			break;

		case "Horno":
			condicion = "ConstruccionO";
			break;
		case "Hoguera":
			condicion = "ConstruccionO";
			break;		

		case "Espejo":
			condicion = "ConstruccionO";
			break;
		case "Pozo":
			condicion = "ConstruccionO";
			break;		
		case "Totem":
			condicion = "ConstruccionO";
			break;

	  // "Vacio Bolsa" returns its own name as the category rather than one of the groups above.
	  case "Vacio Bolsa":
	    	condicion = "Vacio Bolsa";
		break;
	
		}
		return condicion;
	}
}
