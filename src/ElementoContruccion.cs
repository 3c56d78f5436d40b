/*
 * Colours the building preview in Jugabilidad.elementoConstruccion from its trigger contacts and
 * publishes the result in General.chocaConOtroObjeto. On each physics step of contact,
 * OnTriggerStay picks a rule set from the sprite name of the selected equipment slot. Wooden,
 * stone and scaffold blocks clash with a twelve-tag set, wooden and stone floor pieces clash only
 * with their own floor tag, and any other item clashes with that set minus scaffolds. A clash
 * turns the preview red and sets the flag. OnTriggerExit turns it green and clears the flag for
 * the same tags, without the noPuedeChocar gates that Stay checks.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class ElementoContruccion : MonoBehaviour {
	/// <summary>
	/// Unity calls this every physics step for each collider inside the preview's trigger, so the
	/// red state is reasserted while any listed contact remains.
	/// </summary>
	public virtual void OnTriggerStay(Collider colisionador) {
		bool s = true;
		// The category comes from the sprite name at index armaSeleccionado of
		// sincronizarEquipo.objetosEquipo. colisionador.tag and colisionador.gameObject.tag return
		// the same tag in Unity, so the mixed forms in these conditions test one value.
		if(General.DimeSiEsBloqueConstruccionMadera(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == s)
		{if(!General.noPuedeChocar)
			if((colisionador.gameObject.tag == "Bloque de Construccion Andamio") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Madera") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra") || (colisionador.tag == "Suelo Piedra") || (colisionador.tag == "Pared") || (colisionador.tag == "Horno") || (colisionador.tag == "Almacen") || (colisionador.tag == "BancoTrabajo") || (colisionador.tag == "BancoConstruccion") || (colisionador.tag == "Hoguera") || (colisionador.tag == "ElementoRompible") || (colisionador.tag == "Elemento Agua")) {
				// When General.noPuedeChocar is true this whole check is skipped, and the colour
				// and the flag stay as they were.
				Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
				// All contacts share this one flag. If the preview leaves one listed object while
				// still inside another, Exit clears the flag and the next Stay on the remaining
				// object sets it again.
				General.chocaConOtroObjeto = true;
			}
		}
		else {
			// Stone blocks use exactly the same tag set and red material as wooden blocks; only
			// the category test differs.
			if(General.DimeSiEsBloqueConstruccionPiedra(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == s)
			{if(!General.noPuedeChocar)
				if((colisionador.gameObject.tag == "Bloque de Construccion Andamio") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Madera") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra") || (colisionador.tag == "Suelo Piedra") || (colisionador.tag == "Pared") || (colisionador.tag == "Horno") || (colisionador.tag == "Almacen") || (colisionador.tag == "BancoTrabajo") || (colisionador.tag == "BancoConstruccion") || (colisionador.tag == "Hoguera") || (colisionador.tag == "ElementoRompible") || (colisionador.tag == "Elemento Agua")) {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
					General.chocaConOtroObjeto = true;
				}
			}
			else {
				// Scaffolds are matched by exact sprite name rather than by a General helper, and
				// they may clash with other scaffolds.
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Andamio")
				{if(!General.noPuedeChocar)
					if((colisionador.gameObject.tag == "Bloque de Construccion Andamio") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Madera") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra") || (colisionador.tag == "Suelo Piedra") || (colisionador.tag == "Pared") || (colisionador.tag == "Horno") || (colisionador.tag == "Almacen") || (colisionador.tag == "BancoTrabajo") || (colisionador.tag == "BancoConstruccion") || (colisionador.tag == "Hoguera") || (colisionador.tag == "ElementoRompible") || (colisionador.tag == "Elemento Agua")) {
						Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
						General.chocaConOtroObjeto = true;
					}
				}
				else {
					// Floor pieces use their own gate, General.noPuedeChocarPlanta, and clash only
					// with a floor of the same material: a wooden floor ignores walls, ovens and
					// stone floors.
					if(General.DimeSiEsBloqueConstruccionPlantaMadera(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == s)
					{if(!General.noPuedeChocarPlanta)
						if((colisionador.gameObject.tag == "Bloque de Construccion Planta de Madera")) {
							// Floor pieces get their own red material, materialRojoPlantaEstatico.
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoPlantaEstatico;
							General.chocaConOtroObjeto = true;
						}
					}
					else {
						// Stone floors follow the wooden-floor rule, using the stone floor tag.
						if(General.DimeSiEsBloqueConstruccionPlantaPiedra(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == s)
						{if(!General.noPuedeChocarPlanta)
							if((colisionador.gameObject.tag == "Bloque de Construccion Planta de Piedra")) {
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoPlantaEstatico;
								General.chocaConOtroObjeto = true;
							}
						}
						else {
							// Any other held item uses a set that begins with the wooden and stone
							// base tags. It leaves out scaffolds.
							if(!General.noPuedeChocar)
								if((colisionador.gameObject.tag == "Bloque de Construccion Base de Madera") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra") || (colisionador.tag == "Suelo Piedra") || (colisionador.tag == "Pared") || (colisionador.tag == "Horno") || (colisionador.tag == "Almacen") || (colisionador.tag == "BancoTrabajo") || (colisionador.tag == "BancoConstruccion") || (colisionador.tag == "Hoguera") || (colisionador.tag == "ElementoRompible") || (colisionador.tag == "Elemento Agua")) {
									Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialRojoEstatico;
									General.chocaConOtroObjeto = true;
								}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Undoes Stay's colouring when a contact leaves. It is not gated by noPuedeChocar or
	/// noPuedeChocarPlanta, so leaving a listed object resets the preview even while those flags
	/// are set.
	/// </summary>
	public virtual void OnTriggerExit(Collider colisionador) {
		bool s = true;
		if(General.DimeSiEsBloqueConstruccionMadera(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == s)
		{if((colisionador.gameObject.tag == "Bloque de Construccion Andamio") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Madera") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra") || (colisionador.tag == "Suelo Piedra") || (colisionador.tag == "Pared") || (colisionador.tag == "Horno") || (colisionador.tag == "Almacen") || (colisionador.tag == "BancoTrabajo") || (colisionador.tag == "BancoConstruccion") || (colisionador.tag == "Hoguera") || (colisionador.tag == "ElementoRompible") || (colisionador.tag == "Elemento Agua")) {
				// Every branch here restores materialVerdeEstatico; no separate green material is
				// used for floor pieces.
				Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
				General.chocaConOtroObjeto = false;
			}
		}
		else {
			if(General.DimeSiEsBloqueConstruccionPiedra(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == s)
			{if((colisionador.gameObject.tag == "Bloque de Construccion Andamio") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Madera") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra") || (colisionador.tag == "Suelo Piedra") || (colisionador.tag == "Pared") || (colisionador.tag == "Horno") || (colisionador.tag == "Almacen") || (colisionador.tag == "BancoTrabajo") || (colisionador.tag == "BancoConstruccion") || (colisionador.tag == "Hoguera") || (colisionador.tag == "ElementoRompible") || (colisionador.tag == "Elemento Agua")) {
					Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
					General.chocaConOtroObjeto = false;
				}
			}
			else {
				// Scaffolds again include their own tag, matching the Stay rule.
				if(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name == "Bloque de Construccion Andamio")
				{if((colisionador.gameObject.tag == "Bloque de Construccion Andamio") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Madera") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra") || (colisionador.tag == "Suelo Piedra") || (colisionador.tag == "Pared") || (colisionador.tag == "Horno") || (colisionador.tag == "Almacen") || (colisionador.tag == "BancoTrabajo") || (colisionador.tag == "BancoConstruccion") || (colisionador.tag == "Hoguera") || (colisionador.tag == "ElementoRompible") || (colisionador.tag == "Elemento Agua")) {
						Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						General.chocaConOtroObjeto = false;
					}
				}
				else {
					// Floor pieces have no branch here and reach this set, which holds neither
					// floor tag, so leaving a floor contact changes nothing in this method.
					if((colisionador.gameObject.tag == "Bloque de Construccion Base de Madera") || (colisionador.gameObject.tag == "Bloque de Construccion Base de Piedra") || (colisionador.tag == "Suelo Piedra") || (colisionador.tag == "Pared") || (colisionador.tag == "Horno") || (colisionador.tag == "Almacen") || (colisionador.tag == "BancoTrabajo") || (colisionador.tag == "BancoConstruccion") || (colisionador.tag == "Hoguera") || (colisionador.tag == "ElementoRompible") || (colisionador.tag == "Elemento Agua")) {
						Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
						General.chocaConOtroObjeto = false;
					}
				}
			}
		}
	}
	public virtual void Start() {}
	public virtual void Update() {}
	public virtual void Main() {}
}
