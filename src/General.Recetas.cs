/*
 * Holds the crafting recipes as two switch tables keyed by exact item name. One writes a per-batch
 * recipe into the static members of CraftHorno, multiplying each per-unit amount by the requested
 * count; the other writes a fixed single-item recipe into Craft. A recipe is a knowledge level
 * plus two parallel arrays, materials and amounts, where entry i of one pairs with entry i of the
 * other. The ingredient-text methods call a table first and then read those shared members back,
 * so the write must come before the read. Two predicates sort item names by projectile use and by
 * ranged hunting.
 */
using UnityEngine;


public partial class General: MonoBehaviour
{

	/// <summary>
	/// METODO QUE PERMITE ASIGNAR LOS ELEMENTOS PARA FABRICAR UN OBJETO CONSTRUIBLE SIEGUN EL NUMERO DE ELEMENTOS A CONSTRUIR
	/// </summary>
	/// <param name="nombreElemento">Nombre elemento.</param>
	/// <param name="numeroElementosAFabricar">Numero elementos a fabricar.</param>
	public static void AsignarMaterialesSegunNumeroElementosAFabricar(string nombreElemento, int numeroElementosAFabricar)
	{
		// The match is on the exact, case-sensitive name. There is no default branch, so a name
		// not listed here changes nothing, and CraftHorno keeps whatever level and arrays the
		// previous call left. Callers must pass one of the listed names to get that item's recipe.
		switch (nombreElemento) {


	

		//CONSTRUIBLES


		case "Bloque de Construccion Andamio":

			// Every case follows the same order: set the level, allocate both arrays, then fill
			// entry 0. Setting all three members on each call means no value from an earlier
			// recipe is mixed into this one.
			CraftHorno.nivelConocimientoElemento = 8;

			// Fresh arrays are allocated instead of reusing the old ones. Their length always
			// matches this recipe's material count, so no extra entry from a longer earlier recipe
			// can remain. Any reference to the previous arrays still holds the old contents.
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			// The amount is per unit times count. For 3 scaffolds this gives 15 * 3 = 45 Madera. A
			// count of 0 gives 0 and a negative count gives a negative amount, since nothing here
			// checks the range. The int product wraps on overflow in the default unchecked
			// context.
			CraftHorno.arrayNumeroMateriales [0] = 15 * numeroElementosAFabricar;

			break;


		// Same level and per-unit cost as the scaffold block, so the two names always produce
		// identical recipes.
		case "Bloque de Construccion Base de Madera":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] =  15 * numeroElementosAFabricar;
			
			break;
			
			
		// The floor, stair and balcony blocks cost 20 Madera per unit, 5 more than the base and
		// scaffold blocks. For 2 units, 20 * 2 = 40.
		case "Bloque de Construccion Planta de Madera":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] =  20 * numeroElementosAFabricar;
			
			break;	

		case "Bloque de Construccion Escalera de Madera":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] =  20 * numeroElementosAFabricar;
			
			break;

		case "Bloque de Construccion Balcon de Madera":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] =  20 * numeroElementosAFabricar;
			
			break;




		// The stone blocks mirror the wooden ones with level 12 in place of 8 and Piedra in place
		// of Madera. The per-unit counts stay at 15 for the base and 20 for the floor, stair and
		// balcony.
		case "Bloque de Construccion Base de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] = 15 * numeroElementosAFabricar;
			
			break;
			
			
		case "Bloque de Construccion Planta de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] =  20 * numeroElementosAFabricar;
			
			break;	
			
		case "Bloque de Construccion Escalera de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] =  20 * numeroElementosAFabricar;
			
			break;
			
		case "Bloque de Construccion Balcon de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] =  20 * numeroElementosAFabricar;
			
			break;






		// The walls scale with how much they cover: 10 per full wall, 8 with a window or door, and
		// 6 for the half wall. For example, 5 half walls need 6 * 5 = 30 Madera.
		case "Pared de Madera":

			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 10 * numeroElementosAFabricar;
			
			break;
			
			
		case "Pared de Madera con Ventana":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] =  8 * numeroElementosAFabricar;
			
			break;	
			
		case "Pared de Madera con Puerta":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] =  8 * numeroElementosAFabricar;
			
			break;
			
		case "SemiPared de Madera":

			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 6 * numeroElementosAFabricar;
			
			break;




		// The stone walls use the same 10, 8, 8 and 6 per-unit counts as the wooden walls, at
		// level 12.
		case "Pared de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] = 10 * numeroElementosAFabricar;
			
			break;
			
			
		case "Pared de Piedra con Ventana":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] =  8 * numeroElementosAFabricar;
			
			break;	
			
		case "Pared de Piedra con Puerta":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] =  8 * numeroElementosAFabricar;
			
			break;

		case "SemiPared de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] = 6 * numeroElementosAFabricar;
			
			break;




		// A pillar costs 4 per unit and the short pillar costs half of that, 2. For example, 7
		// short pillars need 14 Madera.
		case "Pilar de Madera":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 4 * numeroElementosAFabricar;
			
			break;

		case "Pilar Corto de Madera":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 2 * numeroElementosAFabricar;
			
			break;

			
		case "Pilar de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] = 4 * numeroElementosAFabricar;
			
			break;

		case "Pilar Corto de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] = 2 * numeroElementosAFabricar;
			
			break;




		// Floors cost 10 per unit in both materials. The level follows the material: 8 for Madera,
		// 12 for Piedra.
		case "Suelo de Madera":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 10 * numeroElementosAFabricar;
			
			break;

		case "Suelo de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] = 10 * numeroElementosAFabricar;
			
			break;




		// Roofs cost 20 per unit, twice a floor. For example, 3 stone roofs need 60 Piedra.
		case "Tejado de Madera":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 20 * numeroElementosAFabricar;
			
			break;

		case "Tejado de Piedra":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] = 20 * numeroElementosAFabricar;
			
			break;




		// Both numbered wooden staircases have the same recipe, 20 Madera per unit at level 8.
		case "Escalera de Madera 1":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 20 * numeroElementosAFabricar;
			
			break;

		case "Escalera de Madera 2":
			
			CraftHorno.nivelConocimientoElemento = 8;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 20 * numeroElementosAFabricar;
			
			break;




		// The numbered stone staircases also match each other, 20 Piedra per unit at level 12.
		case "Escalera de Piedra 1":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] = 20 * numeroElementosAFabricar;
			
			break;

		case "Escalera de Piedra 2":
			
			CraftHorno.nivelConocimientoElemento = 12;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Piedra";
			CraftHorno.arrayNumeroMateriales [0] = 20 * numeroElementosAFabricar;
			
			break;





		//OTROS MATERIALES
		
		
		
		
		
		//CARBON
		case "Carbon":
			
			// Carbon is made from Madera at 2 per unit, so 5 Carbon charge 10 Madera. Its level of
			// 2 is lower than that of any building piece in this table.
			CraftHorno.nivelConocimientoElemento = 2;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 2 * numeroElementosAFabricar;
			
			break;
			
			
			
			
			
		//CLAVO
		case "Clavo":
			
			CraftHorno.nivelConocimientoElemento = 3;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			// Clavo turns Metal into nails at 2 Metal each. The Craft table below uses Clavo as an
			// ingredient, so nails counted there trace back to Metal through this rule.
			CraftHorno.arrayMateriales [0] = "Metal";
			CraftHorno.arrayNumeroMateriales [0] = 2 * numeroElementosAFabricar;	
			
			break;
			
			
			
			
			
		//TELA
		case "Tela":
			
			CraftHorno.nivelConocimientoElemento = 2;
			
			CraftHorno.arrayMateriales = new string[1];
			CraftHorno.arrayNumeroMateriales = new int[1];
			
			// Tela is made from Madera here, at 3 per unit. For example, 4 Tela need 12 Madera.
			CraftHorno.arrayMateriales [0] = "Madera";
			CraftHorno.arrayNumeroMateriales [0] = 3 * numeroElementosAFabricar;	
			
			break;
		}

	}

















	
	/// <summary>
	/// Sets the single-item recipe in Craft. There is no count parameter, so every amount is fixed
	/// for one item. As in the per-batch table, a name with no case leaves Craft's level and arrays
	/// as they were.
	/// </summary>
	public static void AsignarMateriales(string nombreElemento)
	{
		// The match is exact and case-sensitive, with no default branch. The array length in each
		// case equals that recipe's number of distinct materials, from 1 up to 4.
		switch (nombreElemento) {

		
		//ARMAS (CORTE|PERFORACION|CONTUNDENTE)
		

		case "Herramienta de Destruccion":
			
			// Entry i of arrayMateriales is paid in the amount at entry i of
			// arrayNumeroMateriales, so both arrays are created with the same length and filled
			// together.
			Craft.nivelConocimientoElemento = 3;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 4;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 4;
			
			break;
			
			
			
			
			
		//PALO DE MADERA
		case "Palo de Madera":
			
			// The smallest recipe in this table: one material and level 1.
			Craft.nivelConocimientoElemento = 1;
			
			Craft.arrayMateriales = new string[1];
			Craft.arrayNumeroMateriales = new int[1];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			break;
			
			
		//PALO CON PIEDRAS
		case "Palo con Piedras":
			
			Craft.nivelConocimientoElemento = 5;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 2;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 4;
			
			break;
			
			
			
			
			
		//PALO CON CLAVOS 
		case "Palo con Clavos":
			
			// The 10 Clavo here cost 10 * 2 = 20 Metal when they are made with the per-batch Clavo
			// recipe.
			Craft.nivelConocimientoElemento = 8;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;

			Craft.arrayMateriales [1] = "Clavo";
			Craft.arrayNumeroMateriales [1] = 10;
			
			break;
			
			
			
			
		//ESPADA CORTA
		case "Espada Corta":
			
			// Level 50 is the highest value set in either table, and 100 Metal is the only
			// material for this item.
			Craft.nivelConocimientoElemento = 50;
			
			Craft.arrayMateriales = new string[1];
			Craft.arrayNumeroMateriales = new int[1];
			
			Craft.arrayMateriales [0] = "Metal";
			Craft.arrayNumeroMateriales [0] = 100;
			
			break;
			
			
			




		//PALO DE CAZA 
		case "Palo de Caza":
			
			// This item is one of the four names that DimeSiEsElementoCazaADistancia accepts, but
			// DimeSiTieneFlecha rejects it.
			Craft.nivelConocimientoElemento = 4;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 20;
			
			Craft.arrayMateriales [1] = "Fibra";
			Craft.arrayNumeroMateriales [1] = 1;
			
			break;
			



			
			
			
			
		//HACHA DE PIEDRA
		case "Hacha de Piedra":
			
			// The stone and metal versions of the axe, pick, hammer, spear, knife and shovel keep
			// the same counts and swap Piedra for Metal, or add Metal. The level usually rises to
			// 10 with the metal version, but both hammers and both spears stay at 2.
			Craft.nivelConocimientoElemento = 3;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 4;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 4;
			
			break;
			
			
		//HACHA DE METAL
		case "Hacha de Metal":
			
			Craft.nivelConocimientoElemento = 10;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Metal";
			Craft.arrayNumeroMateriales [1] = 4;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 4;
			
			break;
			
			
		//PICO DE PIEDRA
		case "Pico de Piedra":
			
			Craft.nivelConocimientoElemento = 3;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 12;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 8;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 8;
			
			break;
			
			
		//PICO DE METAL
		case "Pico de Metal":
			
			Craft.nivelConocimientoElemento = 10;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 12;
			
			Craft.arrayMateriales [1] = "Metal";
			Craft.arrayNumeroMateriales [1] = 8;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 8;
			
			break;
			
			
			
			
		//MARTILLO DE PIEDRA
		case "Martillo de Piedra":
			
			Craft.nivelConocimientoElemento = 2;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 6;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 6;
			
			break;
			
			
		//MARTILLO DE METAL
		case "Martillo de Metal":
			
			Craft.nivelConocimientoElemento = 2;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Metal";
			Craft.arrayNumeroMateriales [1] = 6;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 6;
			
			break;
			
			
			
			
		//LANZA DE PIEDRA
		case "Lanza de Piedra":
			
			Craft.nivelConocimientoElemento = 2;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 10;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 8;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 8;
			
			break;
			
			
		//LANZA DE METAL
		case "Lanza de Metal":
			
			Craft.nivelConocimientoElemento = 2;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 10;
			
			Craft.arrayMateriales [1] = "Metal";
			Craft.arrayNumeroMateriales [1] = 8;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 8;
			
			break;

		


			
			
		//ANTORCHA CORTA
		case "Antorcha Corta":
			
			// The long torch doubles the Madera of the short one, from 8 to 16, with Fibra
			// unchanged at 8.
			Craft.nivelConocimientoElemento = 5;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Fibra";
			Craft.arrayNumeroMateriales [1] = 8;
			
			break;
			
			
		//ANTORCHA LARGA
		case "Antorcha Larga":
			
			Craft.nivelConocimientoElemento = 10;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 16;
			
			Craft.arrayMateriales [1] = "Fibra";
			Craft.arrayNumeroMateriales [1] = 8;
			
			break;




			
			
		//CUCHILLO DE PIEDRA
		case "Cuchillo de Piedra":
			
			Craft.nivelConocimientoElemento = 3;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 6;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 2;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 2;
			
			break;
			
			
		//CUCHILLO DE METAL
		case "Cuchillo de Metal":
			
			Craft.nivelConocimientoElemento = 10;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 6;
			
			Craft.arrayMateriales [1] = "Metal";
			Craft.arrayNumeroMateriales [1] = 2;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 2;
			
			break;
			
			
			
			
			
		//CUBO DE MADERA
		case "Cubo de Madera":
			
			// The wooden bucket uses only Madera. The metal bucket below keeps the same 14 Madera
			// and adds 10 Metal.
			Craft.nivelConocimientoElemento = 3;
			
			Craft.arrayMateriales = new string[1];
			Craft.arrayNumeroMateriales = new int[1];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 14;
			
			break;
			
			
		//CUBO DE METAL
		case "Cubo de Metal":
			
			Craft.nivelConocimientoElemento = 10;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 14;
			
			Craft.arrayMateriales [1] = "Metal";
			Craft.arrayNumeroMateriales [1] = 10;
			
			break;
			
			
		//PALA DE MADERA
		case "Pala de Madera":
			
			Craft.nivelConocimientoElemento = 3;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 16;
			
			Craft.arrayMateriales [1] = "Fibra";
			Craft.arrayNumeroMateriales [1] = 10;
			
			break;
			
			
		//PALA DE METAL
		case "Pala de Metal":
			
			Craft.nivelConocimientoElemento = 10;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 16;

			Craft.arrayMateriales [1] = "Metal";
			Craft.arrayNumeroMateriales [1] = 10;

			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 10;
			
			break;










		//ARCO 
		case "Arco":
			
			// Arco, Ballesta and Cerbatana are exactly the names both predicates below answer true
			// for.
			Craft.nivelConocimientoElemento = 10;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 20;
			
			Craft.arrayMateriales [1] = "Fibra";
			Craft.arrayNumeroMateriales [1] = 8;
			
			break;
			

		//BALLESTA 
		case "Ballesta":
			
			Craft.nivelConocimientoElemento = 2;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 10;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 8;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 8;
			
			break;
			
			

		//CERBATANA 
		case "Cerbatana":
			
			// The only recipe here that takes Rana Venenosa, one per blowpipe, at level 14.
			Craft.nivelConocimientoElemento = 14;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 10;
			
			Craft.arrayMateriales [1] = "Rana Venenosa";
			Craft.arrayNumeroMateriales [1] = 1;
			
			break;














		//CAMA DE HOJAS  
		case "Cama de Hojas":
			
			Craft.nivelConocimientoElemento = 3;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 20;
			
			Craft.arrayMateriales [1] = "Fibra";
			Craft.arrayNumeroMateriales [1] = 20;
			
			Craft.arrayMateriales [2] = "Hoja";
			Craft.arrayNumeroMateriales [2] = 20;
			
			break;
			
			
		//HAMACA 
		case "Hamaca":
			
			Craft.nivelConocimientoElemento = 10;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 12;
			
			Craft.arrayMateriales [1] = "Fibra";
			Craft.arrayNumeroMateriales [1] = 60;
			
			break;
			
			
		//CAMA DE HOJAS Y FIBRA
		case "Cama de Hojas y Fibra":
			
			// A four-material recipe. Its 24 Clavo correspond to 24 * 2 = 48 Metal through the
			// per-batch Clavo rule.
			Craft.nivelConocimientoElemento = 16;
			
			Craft.arrayMateriales = new string[4];
			Craft.arrayNumeroMateriales = new int[4];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 40;
			
			Craft.arrayMateriales [1] = "Hoja";
			Craft.arrayNumeroMateriales [1] = 40;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 40;
			
			Craft.arrayMateriales [3] = "Clavo";
			Craft.arrayNumeroMateriales [3] = 24;

			break;




			


		//ALMACEN PEQUEÑO
		case "Almacen Pequeño":
			
			// Large amounts compared with the tools: 80 Madera and 60 Fibra for one small store.
			Craft.nivelConocimientoElemento = 3;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 80;
			
			Craft.arrayMateriales [1] = "Fibra";
			Craft.arrayNumeroMateriales [1] = 60;
			
			break;
			
			
			
			
			
		//ALMACEN MEDIANO
		case "Almacen Mediano":
			
			Craft.nivelConocimientoElemento = 18;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 160;
			
			Craft.arrayMateriales [1] = "Clavo";
			Craft.arrayNumeroMateriales [1] = 60;
			
			break;
			
			
			
			
			
		//ALMACEN GRANDE
		case "Almacen Grande":
			
			// Same level and materials as Almacen Mediano, so the two names always give the same
			// ingredient text.
			Craft.nivelConocimientoElemento = 18;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 160;
			
			Craft.arrayMateriales [1] = "Clavo";
			Craft.arrayNumeroMateriales [1] = 60;
			
			break;




			
			
			
			
		//BANCO DE TRABAJO
		case "Banco de Trabajo":
			
			Craft.nivelConocimientoElemento = 2;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 10;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 8;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 8;
			
			break;
			

			
		//BANCO DE CONSTRUCCION
		case "Banco de Construccion":
			
			// One of three recipes here that use Clavo. Its 60 nails correspond to 120 Metal
			// through the per-batch Clavo rule.
			Craft.nivelConocimientoElemento = 8;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 100;
			
			Craft.arrayMateriales [1] = "Clavo";
			Craft.arrayNumeroMateriales [1] = 60;
			
			break;





			
		//HORNO
		case "Horno":
			
			// Along with Espada Corta, one of only two recipes in this table that use no Madera.
			// It needs Piedra and Arena.
			Craft.nivelConocimientoElemento = 6;
			
			Craft.arrayMateriales = new string[2];
			Craft.arrayNumeroMateriales = new int[2];
			
			Craft.arrayMateriales [0] = "Piedra";
			Craft.arrayNumeroMateriales [0] = 50;
			
			Craft.arrayMateriales [1] = "Arena";
			Craft.arrayNumeroMateriales [1] = 40;
			
			break;




			
		//HOGUERA
		case "Hoguera":
			
			Craft.nivelConocimientoElemento = 3;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 16;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 8;
			
			Craft.arrayMateriales [2] = "Hoja";
			Craft.arrayNumeroMateriales [2] = 20;
			
			break;


			
			
		//ESPEJO
		case "Espejo":
			
			Craft.nivelConocimientoElemento = 2;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 6;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 6;
			
			break;
			


			
		//POZO
		case "Pozo":
			
			Craft.nivelConocimientoElemento = 15;
			
			// Four materials, dominated by 80 Piedra. Entry 3 is Metal, so the arrays are sized 4.
			Craft.arrayMateriales = new string[4];
			Craft.arrayNumeroMateriales = new int[4];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 80;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 8;
			
			Craft.arrayMateriales [3] = "Metal";
			Craft.arrayNumeroMateriales [3] = 8;
			
			break;











		//TOTEM
		case "Totem":
			
			Craft.nivelConocimientoElemento = 2;
			
			Craft.arrayMateriales = new string[3];
			Craft.arrayNumeroMateriales = new int[3];
			
			Craft.arrayMateriales [0] = "Madera";
			Craft.arrayNumeroMateriales [0] = 8;
			
			Craft.arrayMateriales [1] = "Piedra";
			Craft.arrayNumeroMateriales [1] = 6;
			
			Craft.arrayMateriales [2] = "Fibra";
			Craft.arrayNumeroMateriales [2] = 6;
			
			break;
		}
		
	}



	/// <summary>
	/// METODO QUE DA RESPUESTA A SI UN ELEMENTO ES UN ARMA QUE DISPARA PROYECTILES
	/// </summary>
	/// <returns><c>true</c>, si el elemento es un arco, una ballesta o una cerbatana, <c>false</c> en otro caso.</returns>
	/// <param name="nombreElemento">Nombre elemento.</param>
	
	public static bool DimeSiTieneFlecha (string nombreElemento) {
		
		// new bool() is false, but every branch below sets the value anyway before the return.
		bool respuesta = new bool();
		
		// Only the three exact names listed give true. Any other string, including null or a
		// different letter case, falls to the default branch.
		switch (nombreElemento) {
			
			
			//ARCO 
		case "Arco":
			
			respuesta = true;
			
			break;
			
			
			
			//BALLESTA
		case "Ballesta":
			
			respuesta = true;
			
			break;
			
			
			//CERBATANA
		case "Cerbatana":
			
			respuesta = true;
			
			break;

			// Every unmatched name, null included, ends here and yields false.
			default:
				respuesta = false;
		
			break;
			
		}
		
		return respuesta;
		
	}
	
	
	
	
	
	
	/// <summary>
	/// METODO QUE DA RESPUESTA A SI UN ELEMENTO ES UN ELEMENTO DE CAZA A DISTANCIA
	/// </summary>
	/// <returns><c>true</c>, si el elemento es de caza a distancia, <c>false</c> en otro caso.</returns>
	/// <param name="nombreElemento">Nombre elemento.</param>
	
	public static bool DimeSiEsElementoCazaADistancia (string nombreElemento) {
		
		bool respuesta = new bool();
		
		// Accepts the same three names as DimeSiTieneFlecha plus Palo de Caza, so it returns true
		// for every name that method accepts.
		switch (nombreElemento) {
			case "Arco":

				respuesta = true;

				break;

			//BALLESTA
			case "Ballesta":

				respuesta = true;

				break;

			//CERBATANA
			case "Cerbatana":

				respuesta = true;

				break;

			//PALO DE CAZA
			case "Palo de Caza":

				respuesta = true;

				break;

			default:
				respuesta = false;

				break;
		}
		
		return respuesta;
		
	}










	/// <summary>
	/// Text of the materials that one item needs, with their amounts (for example "8 Madera"), read
	/// from the recipe that AsignarMateriales puts in Craft. Material names are given in the language
	/// of indiceIdioma where the text library holds them.
	/// </summary>
	public static string DimeIngredientesNecesarios(string nombreElemento, int indiceIdioma)
	{
		// Writes the recipe into Craft's shared members as a side effect. The next line reads
		// those members, so the order matters. Other code reading Craft afterwards sees this
		// recipe.
		AsignarMateriales(nombreElemento);
		// For "Palo de Caza" the arrays are Madera and Fibra with 20 and 1. The text is "20
		// Madera, 1 Fibra", with each name as LibreriaTextos returns it for the given language.
		return DameTextoMateriales(Craft.arrayMateriales, Craft.arrayNumeroMateriales, indiceIdioma);
	}

	/// <summary>
	/// The same text for a batch at the oven or the building bench, from the recipe that
	/// AsignarMaterialesSegunNumeroElementosAFabricar puts in CraftHorno, which is what the craft charges.
	/// </summary>
	public static string DimeIngredientesNecesariosSegunElementosAFabricar(string nombreElemento, int numeroElementosAFabricar, int indiceIdioma)
	{
		// Overwrites CraftHorno's members before they are read. For "Pared de Madera" with 4
		// units, the amount is 10 * 4 = 40, and the result is "40 Madera".
		AsignarMaterialesSegunNumeroElementosAFabricar(nombreElemento, numeroElementosAFabricar);
		return DameTextoMateriales(CraftHorno.arrayMateriales, CraftHorno.arrayNumeroMateriales, indiceIdioma);
	}

	/// <summary>
	/// Builds a single comma-separated line from the two parallel arrays. It reads only its
	/// arguments, so the same helper serves both Craft and CraftHorno.
	/// </summary>
	static string DameTextoMateriales(string[] materiales, int[] cantidades, int indiceIdioma)
	{
		string texto = "";
		// The null test sits in the loop condition, so a null material array returns "" without
		// touching cantidades. A zero-length array also returns "".
		for (int i = 0; materiales != null && i < materiales.Length; i++)
		{
			// When the lookup yields null, the stored material name is shown instead, so an entry
			// is never dropped from the text.
			string nombreMaterial = LibreriaTextos.DameTextoElementosMenusCraft(materiales[i], indiceIdioma) ?? materiales[i];
			// The separator is added only before the second and later entries, so there is never a
			// leading comma. cantidades is indexed in step with materiales and must be at least as
			// long.
			texto += (i > 0 ? ", " : "") + cantidades[i] + " " + nombreMaterial;
		}
		return texto;
	}
}
