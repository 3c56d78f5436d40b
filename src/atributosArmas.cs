/*
 * Fixed table of item stats keyed by display name and attribute name ("Dano", "Peso", "Duracion").
 * DameAtributosArma matches the item name, then the attribute, and returns the stored integer. An
 * unknown item or attribute, or a null argument, returns 0. Every listed item has Dano 100 and
 * Peso 100 except "Arma Principal", with Dano 8 and Duracion 0. Only Duracion differs among the
 * other items.
 */
using System;

[System.Serializable]
public class atributosArmas : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Matching is exact and case-sensitive, so a name carrying an extra suffix such as "(Clone)"
	/// falls through to 0. Examples: ("Pico de Metal", "Duracion") gives 90, and ("Arco",
	/// "Velocidad") gives 0.
	/// </summary>
	public static int DameAtributosArma(string nombreArma, string nombreAtributo)
	{
		// Stays 0 for any pair not in the table.
		int valor = default(int);
		string dx = nombreArma;
		
		// The only entry with a different damage value and a Duracion of 0.
		if (dx == "Arma Principal")
		{
			string dy = nombreAtributo;
			if (dy == "Dano")
			{
				valor = 8;
			}
			else if (dy == "Peso")
			{
				valor = 100;
			}
			else if (dy == "Duracion")
			{
				valor = 0;
			}
		}
		else if (dx == "Herramienta de Destruccion")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 40;
			}
		}
		else if (dx == "Palo de Madera")
		{
			// The wooden stick and both hammers share Duracion 10.
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 10;
			}
		}
		else if (dx == "Palo con Piedras")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 30;
			}
		}
		else if (dx == "Palo con Clavos")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 20;
			}
		}
		else if (dx == "Palo de Caza")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 15;
			}
		}
		else if (dx == "Martillo de Piedra")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 10;
			}
		}
		else if (dx == "Martillo de Metal")
		{
			string dz = nombreAtributo; 
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 10;
			}
		}
		else if (dx == "Pico de Piedra")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 45;
			}
		}
		else if (dx == "Pico de Metal")
		{
			// Metal pick, axe, spear, knife and shovel have Duracion 90, twice the 45 of their
			// stone or wooden version; the metal bucket has 45 against the wooden bucket's 25.
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 90;
			}
		}
		else if (dx == "Hacha de Piedra")
		{
			string dz = nombreAtributo; 
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 45;
			}
		}
		else if (dx == "Hacha de Metal")
		{
			string dz = nombreAtributo; 
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 90;
			}
		}
		else if (dx == "Lanza de Piedra")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 45;
			}
		}
		else if (dx == "Lanza de Metal")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 90;
			}
		}
		else if (dx == "Espada Corta")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 90;
			}
		}
		else if (dx == "Antorcha Corta")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				// The torches have by far the largest Duracion values, 3000 here and 6000 for the
				// long torch.
				valor = 3000;
			}
		}
		else if (dx == "Antorcha Larga")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 6000;
			}
		}
		else if (dx == "Cubo de Madera")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 25;
			}
		}
		else if (dx == "Cubo de Metal")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 45;
			}
		}
		else if (dx == "Pala de Madera")
		{
			string dz = nombreAtributo; 
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 45;
			}
		}
		else if (dx == "Pala de Metal")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 90;
			}
		}
		else if (dx == "Cuchillo de Piedra")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 45;
			}
		}
		else if (dx == "Cuchillo de Metal")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 90;
			}
		}
		else if (dx == "Arco")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 20;
			}
		}
		else if (dx == "Ballesta")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				valor = 30;
			}
		}
		else if (dx == "Cerbatana")
		{
			string dz = nombreAtributo;
			if (dz == "Dano")
			{
				valor = 100;
			}
			else if (dz == "Peso")
			{
				valor = 100;
			}
			else if (dz == "Duracion")
			{
				// 6 is the smallest non-zero Duracion in the table.
				valor = 6;
			}
		}
		
		
		// Exactly one branch can have set valor, since both name chains are exclusive else-if
		// ladders.
		return valor;

	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
