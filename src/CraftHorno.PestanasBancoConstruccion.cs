using UnityEngine;
using Boo.Lang.Runtime;

public partial class CraftHorno : MonoBehaviour{
	/// <summary>
	/// Refreshes every craft slot of the tab named by pestanaSeleccionada, then reapplies the saved
	/// state of up to three items being crafted in that tab. Only the six tab names in the switch
	/// do anything; any other name leaves the menu unchanged. desdeDondeCarga is matched against
	/// "Coger Elemento", "Crear Elemento" and "Flechas" to decide what happens to the arrows. Any
	/// other value only changes the sprites and texts.
	/// </summary>
	public static void CargarElementosBancoConstruccionSegunPestanaSeleccionada(BancoConstruccion script, string pestanaSeleccionada, string desdeDondeCarga)//se llama desde el script BancoConstruccion en la funcion Update
    {
        // This local is always true, so every comparison with it is a plain boolean test.
        var privateVarTrue = true;
        switch(pestanaSeleccionada)
        {
            case "CraftConstruccion":
                // contElementoAFabricar is indexed by the same count as this tab's array, so it
                // and every slot UI array must be at least as long as the longest tab list. Slots
                // past this tab's length are not touched and keep whatever the previous tab left
                // in them.
                for (var count = 0; count < elementosCraftConstruccionEstatico.Length; count++) //recorremos cada posicion del array arrayElementosCraftConstruccionEstatico para comprobar si estan o no disponibles
                {
                    // DimeSiSePuedeONoFabricar takes no arguments, so it checks whatever this call
                    // has just prepared for this slot's recipe and quantity. Keep the two calls in
                    // this order.
                    General.AsignarMaterialesSegunNumeroElementosAFabricar(elementosCraftConstruccionEstatico[count], contElementoAFabricar[count]); //metodo del script General para actualizar el array elementosNecesariosCraftEstatica en funcion de la cantidad de elementos a fabricar contElementoAFabricar
                    // When the recipe can be made, the left arrow is never touched here. Only the
                    // right arrow is shown, and only when the caller passes "Coger Elemento".
                    if (DimeSiSePuedeONoFabricar() == privateVarTrue) // si todos los elementos necesarios para la receta estan disponibles en el inventario
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Disponible Menu Horno"); //establecemos el sprite de fondo en el que estan los componenetes necesarios, icono objeto, nivel etc
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");//establecemos la imagen del boton "Craft" estatico
                        if(desdeDondeCarga == "Coger Elemento")//cargaremos las flechas las cuales  seran visibles si preguntamos desde el metodo Update como en este caso
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(true); //  mostramos la flecha para poder subir la cantidad de elementos a fabricar
                    }else //else si falta alguno de los elementos necesario o ninguno de estos no esta disponible
                    {
                        // When the recipe cannot be made, each caller value hides a different set
                        // of arrows. "Coger Elemento" and "Crear Elemento" hide both arrows, and
                        // "Flechas" hides only the right one.
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo No Disponible Menu Horno");// mostramos desactivado
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear"); // mostramos el boton de esta manera
                        if(desdeDondeCarga == "Coger Elemento")//sino las flechas no estaran disponibles ya que el crafteo no no esta disponible
                        {
                            arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Crear Elemento")//si desde que se llame es de creando el elemento
                        {
                          if(arrayBotonCraftHornoEstatica[count].sprite.name != "Vacio Bolsa" && arrayBotonCraftHornoEstatica[count].sprite.name != "Boton Coger")
                          {
                              // On the "Crear Elemento" path, the quantity goes back to 1 and the
                              // label is rewritten so the two stay in step. For example, a stored
                              // 4 shows as "1" afterwards.
                              contElementoAFabricar[count] = 1; // establecemos la cantidad de elementos a fabricar a 1
                              // Adding an int to string.Empty gives its decimal text, so 3 becomes
                              // "3".
                              arrayNumeroElementosHornoEstatica[count].text = string.Empty + contElementoAFabricar[count]; //actualizamos el testo que nos dice la cantidad de elementos a fabricar
                          }
                          arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);//y las flechas no lo estan
                          arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Flechas")
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false); //mostramos desactivado la flecha para aumentar la cantidad de elementos a fabricar
                    }

                    //mostramos los elementos y elementos del objeto
                    arraySlotPanelCraftHornoEstatica[count].gameObject.SetActive(true);
                    // This stores the recipe key, not the translated text. The visible name is
                    // looked up from the key with the current language index on the next line.
                    arrayNombreCraftEstatico[count] = elementosCraftConstruccionEstatico[count]; //mostramos el nombre del craft que en este caso ponemos en el codigo de la libreria para que nos muestre asi la frase en el idioma correspondiente
                    arrayNombreCraftHornoEstatica[count].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftConstruccionEstatico[count], SeleccionDeIdiomas.indiceIdioma); // ponemos el texto en su idioma correspondiente
                    arrayImgenCraftHornoEstatica[count].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftConstruccionEstatico[count]); //establecemos la imagen de los elementos del craft
                    // The ingredient text is built from the quantity held for this slot. If that
                    // quantity changes later, the text only updates on the next refresh.
                    arrayElementosNecesariosCraftHornoEstatica[count].text = General.DimeIngredientesNecesariosSegunElementosAFabricar(elementosCraftConstruccionEstatico[count], contElementoAFabricar[count], SeleccionDeIdiomas.indiceIdioma);//mostramos los elementos necesarios para el crafteo
                    arrayElementosNivelCraftHornoEstatica[count].text = General.DameNivelRequeridoSegunNombreElementoCraftHorno(elementosCraftConstruccionEstatico[count]);//mostramos el nivel requerido del craft
                }
                //hacemos las comprobaciones de si la posicion que se esta modificando es la misma que en el BancoConstruccion y asi actualizar los componentes en tiempo real
                if (script.pestanaDelElementoCrafteandoseConstruccion[0] == pestanaSeleccionada) //si la pestaña que pasamos por parametro es la misma que la del elemento crafteandose ahora mismo, los botones cambian segun resolucion pero la posicion es la misma para cada pestaña
                {
                    // The arrows at an in-progress position are hidden here even if the loop
                    // showed them.
                    if (script.flechasDesactivadasConstruccion[0] == privateVarTrue) //si es cierto lo desactivamos
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[0]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[0]].gameObject.SetActive(false);
                    }
                    // "Vacio Bolsa" is looked up with DameTexturaObjetoSegunNombre, while "Coger"
                    // below uses DameTexturaObjetoMenusSegunNombre. The two names are resolved by
                    // different lookups.
                    if (script.nombreTexturaCogerElementoCreadoConstruccion[0] == "Vacio Bolsa")//si el nombre de la textura pasada es "Vacio Bolsa" significa que venimos del menu bolsa y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        // The shown quantity is replaced by the one saved for the item being
                        // crafted, not by the loop's value.
                        contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[0]] = script.numeroElementoAFabricarConstruccion[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[0]];//actualizamos el numero de elementos a crear
                    }
                    // This test is separate from the one above, not an else. If neither name
                    // matches, the button and quantity keep what the loop set.
                    if(script.nombreTexturaCogerElementoCreadoConstruccion[0] == "Coger")//si el nombre de la textura pasada es "Coger" significa que venimos del menu coger el elemento y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[0]] = script.numeroElementoAFabricarConstruccion[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[0]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la segunda posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseConstruccion[1] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasConstruccion[1] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[1]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[1]].gameObject.SetActive(false);
                    }

                    if (script.nombreTexturaCogerElementoCreadoConstruccion[1] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[1]] = script.numeroElementoAFabricarConstruccion[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[1]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoConstruccion[1] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[1]] = script.numeroElementoAFabricarConstruccion[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[1]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la tercera posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseConstruccion[2] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasConstruccion[2] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[2]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[2]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoConstruccion[2] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[2]] = script.numeroElementoAFabricarConstruccion[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[2]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoConstruccion[2] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[2]] = script.numeroElementoAFabricarConstruccion[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseConstruccion[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseConstruccion[2]];//actualizamos el numero de elementos a crear
                    }
                }
                break;
            // This case follows the same steps as "CraftConstruccion", but uses the Paredes list
            // and the Paredes fields of BancoConstruccion.
            case "CraftParedes"://aqui efectuamos lo mismo para los elementos craft de la pestaña CraftParedes
                //hacemos lo mismo que en el caso anterior
                for (var count = 0; count < elementosCraftParedesEstatica.Length; count++) //recorremos cada posicion del array arrayElementosCraftParedesEstatica para comprobar si estan o no disponibles
                {
                    // The order matters here too: materials are prepared first, then checked.
                    General.AsignarMaterialesSegunNumeroElementosAFabricar(elementosCraftParedesEstatica[count], contElementoAFabricar[count]); //metodo del script General para actualizar el array elementosNecesariosCraftEstatica en funcion de la cantidad de elementos a fabricar contElementoAFabricar
                    if(DimeSiSePuedeONoFabricar() == privateVarTrue) // si todos los elementos necesarios para la receta estan disponibles en el inventario
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Disponible Menu Horno"); //establecemos el sprite de fondo en el que estan los componenetes necesarios, icono objeto, nivel etc
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");//establecemos la imagen del boton "Craft" estatico
                        if(desdeDondeCarga == "Coger Elemento")//cargaremos las flechas las cuales  seran visibles si preguntamos desde el metodo Update como en este caso
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(true); //  mostramos la flecha para poder subir la cantidad de elementos a fabricar
                    }else //else si falta alguno de los elementos necesario o ninguno de estos no esta disponible
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo No Disponible Menu Horno");// mostramos desactivado
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear"); // mostramos el boton de esta manera
                        if(desdeDondeCarga == "Coger Elemento")//sino las flechas no estaran disponibles ya que el crafteo no no esta disponible
                        {
                            arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Crear Elemento")//si desde que se llame es de creando el elemento
                        {
                          if(arrayBotonCraftHornoEstatica[count].sprite.name != "Vacio Bolsa" && arrayBotonCraftHornoEstatica[count].sprite.name != "Boton Coger")
                          {
                              contElementoAFabricar[count] = 1; // establecemos la cantidad de elementos a fabricar a 1
                              arrayNumeroElementosHornoEstatica[count].text = string.Empty + contElementoAFabricar[count]; //actualizamos el testo que nos dice la cantidad de elementos a fabricar
                          }
                        arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);//y las flechas no lo estan
                        arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Flechas")
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false); //mostramos desactivado la flecha para aumentar la cantidad de elementos a fabricar
                    }

                    //mostramos los elementos y elementos del objeto
                    arraySlotPanelCraftHornoEstatica[count].gameObject.SetActive(true);
                    arrayNombreCraftEstatico[count] = elementosCraftParedesEstatica[count]; //mostramos el nombre del craft que en este caso ponemos en el codigo de la libreria para que nos muestre asi la frase en el idioma correspondiente
                    arrayNombreCraftHornoEstatica[count].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftParedesEstatica[count], SeleccionDeIdiomas.indiceIdioma); // ponemos el texto en su idioma correspondiente
                    arrayImgenCraftHornoEstatica[count].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftParedesEstatica[count]); //establecemos la imagen de los elementos del craft
                    arrayElementosNecesariosCraftHornoEstatica[count].text = General.DimeIngredientesNecesariosSegunElementosAFabricar(elementosCraftParedesEstatica[count], contElementoAFabricar[count], SeleccionDeIdiomas.indiceIdioma);//mostramos los elementos necesarios para el crafteo
                    arrayElementosNivelCraftHornoEstatica[count].text = General.DameNivelRequeridoSegunNombreElementoCraftHorno(elementosCraftParedesEstatica[count]);//mostramos el nivel requerido del craft
                }
                //hacemos las comprobaciones de si la posicion que se esta modificando es la misma que en el BancoConstruccion y asi actualizar los componentes en tiempo real
                if (script.pestanaDelElementoCrafteandoseParedes[0] == pestanaSeleccionada) //si la pestaña que pasamos por parametro es la misma que la del elemento crafteandose ahora mismo, los botones cambian segun resolucion pero la posicion es la misma para cada pestaña
                {
                    if (script.flechasDesactivadasParedes[0] == privateVarTrue) //si es cierto lo desactivamos
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseParedes[0]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseParedes[0]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoParedes[0] == "Vacio Bolsa")//si el nombre de la textura pasada es "Vacio Bolsa" significa que venimos del menu bolsa y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseParedes[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[0]] = script.numeroElementoAFabricarParedes[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseParedes[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[0]];//actualizamos el numero de elementos a crear
                    }
                    if(script.nombreTexturaCogerElementoCreadoParedes[0] == "Coger")//si el nombre de la textura pasada es "Coger" significa que venimos del menu coger el elemento y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseParedes[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[0]] = script.numeroElementoAFabricarParedes[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseParedes[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[0]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la segunda posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseParedes[1] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasParedes[1] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseParedes[1]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseParedes[1]].gameObject.SetActive(false);
                    }

                    if (script.nombreTexturaCogerElementoCreadoParedes[1] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseParedes[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[1]] = script.numeroElementoAFabricarParedes[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseParedes[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[1]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoParedes[1] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseParedes[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[1]] = script.numeroElementoAFabricarParedes[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseParedes[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[1]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la tercera posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseParedes[2] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasParedes[2] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseParedes[2]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseParedes[2]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoParedes[2] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseParedes[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[2]] = script.numeroElementoAFabricarParedes[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseParedes[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[2]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoParedes[2] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseParedes[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[2]] = script.numeroElementoAFabricarParedes[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseParedes[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseParedes[2]];//actualizamos el numero de elementos a crear
                    }
                }
                break;
            // This case follows the same steps as "CraftConstruccion", but uses the Columnas list
            // and fields.
            case "CraftColumnas":
                //hacemos lo mismo que en el caso anterior
                for (var count = 0; count < elementosCraftColumnasEstatica.Length; count++) //recorremos cada posicion del array arrayElementosCraftColumnasEstatica para comprobar si estan o no disponibles
                {
                    General.AsignarMaterialesSegunNumeroElementosAFabricar(elementosCraftColumnasEstatica[count], contElementoAFabricar[count]); //metodo del script General para actualizar el array elementosNecesariosCraftEstatica en funcion de la cantidad de elementos a fabricar contElementoAFabricar
                    if (DimeSiSePuedeONoFabricar() == privateVarTrue) // si todos los elementos necesarios para la receta estan disponibles en el inventario
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Disponible Menu Horno"); //establecemos el sprite de fondo en el que estan los componenetes necesarios, icono objeto, nivel etc
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");//establecemos la imagen del boton "Craft" estatico
                        if(desdeDondeCarga == "Coger Elemento")//cargaremos las flechas las cuales  seran visibles si preguntamos desde el metodo Update como en este caso
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(true); //  mostramos la flecha para poder subir la cantidad de elementos a fabricar
                    }else //else si falta alguno de los elementos necesario o ninguno de estos no esta disponible
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo No Disponible Menu Horno");// mostramos desactivado
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear"); // mostramos el boton de esta manera
                        if(desdeDondeCarga == "Coger Elemento")//sino las flechas no estaran disponibles ya que el crafteo no no esta disponible
                        {
                            arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Crear Elemento")//si desde que se llame es de creando el elemento
                        {
                          if(arrayBotonCraftHornoEstatica[count].sprite.name != "Vacio Bolsa" && arrayBotonCraftHornoEstatica[count].sprite.name != "Boton Coger")
                          {
                              contElementoAFabricar[count] = 1; // establecemos la cantidad de elementos a fabricar a 1
                              arrayNumeroElementosHornoEstatica[count].text = string.Empty + contElementoAFabricar[count]; //actualizamos el testo que nos dice la cantidad de elementos a fabricar
                          }
                          arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);//y las flechas no lo estan
                          arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Flechas")
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false); //mostramos desactivado la flecha para aumentar la cantidad de elementos a fabricar
                    }

                    //mostramos los elementos y elementos del objeto
                    arraySlotPanelCraftHornoEstatica[count].gameObject.SetActive(true);
                    arrayNombreCraftEstatico[count] = elementosCraftColumnasEstatica[count]; //mostramos el nombre del craft que en este caso ponemos en el codigo de la libreria para que nos muestre asi la frase en el idioma correspondiente
                    arrayNombreCraftHornoEstatica[count].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftColumnasEstatica[count], SeleccionDeIdiomas.indiceIdioma); // ponemos el texto en su idioma correspondiente
                    arrayImgenCraftHornoEstatica[count].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftColumnasEstatica[count]); //establecemos la imagen de los elementos del craft
                    arrayElementosNecesariosCraftHornoEstatica[count].text = General.DimeIngredientesNecesariosSegunElementosAFabricar(elementosCraftColumnasEstatica[count], contElementoAFabricar[count], SeleccionDeIdiomas.indiceIdioma);//mostramos los elementos necesarios para el crafteo
                    arrayElementosNivelCraftHornoEstatica[count].text = General.DameNivelRequeridoSegunNombreElementoCraftHorno(elementosCraftColumnasEstatica[count]);//mostramos el nivel requerido del craft
                }
                //hacemos las comprobaciones de si la posicion que se esta modificando es la misma que en el BancoConstruccion y asi actualizar los componentes en tiempo real
                if (script.pestanaDelElementoCrafteandoseColumnas[0] == pestanaSeleccionada) //si la pestaña que pasamos por parametro es la misma que la del elemento crafteandose ahora mismo, los botones cambian segun resolucion pero la posicion es la misma para cada pestaña
                {
                    if (script.flechasDesactivadasColumnas[0] == privateVarTrue) //si es cierto lo desactivamos
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseColumnas[0]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseColumnas[0]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoColumnas[0] == "Vacio Bolsa")//si el nombre de la textura pasada es "Vacio Bolsa" significa que venimos del menu bolsa y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseColumnas[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[0]] = script.numeroElementoAFabricarColumnas[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseColumnas[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[0]];//actualizamos el numero de elementos a crear
                    }
                    if(script.nombreTexturaCogerElementoCreadoColumnas[0] == "Coger")//si el nombre de la textura pasada es "Coger" significa que venimos del menu coger el elemento y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseColumnas[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[0]] = script.numeroElementoAFabricarColumnas[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseColumnas[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[0]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la segunda posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseColumnas[1] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasColumnas[1] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseColumnas[1]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseColumnas[1]].gameObject.SetActive(false);
                    }

                    if (script.nombreTexturaCogerElementoCreadoColumnas[1] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseColumnas[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[1]] = script.numeroElementoAFabricarColumnas[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseColumnas[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[1]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoColumnas[1] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseColumnas[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[1]] = script.numeroElementoAFabricarColumnas[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseColumnas[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[1]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la tercera posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseColumnas[2] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasColumnas[2] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseColumnas[2]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseColumnas[2]].gameObject.SetActive(false);
                    }

                    if (script.nombreTexturaCogerElementoCreadoColumnas[2] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseColumnas[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[2]] = script.numeroElementoAFabricarColumnas[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseColumnas[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[2]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoColumnas[2] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseColumnas[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[2]] = script.numeroElementoAFabricarColumnas[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseColumnas[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseColumnas[2]];//actualizamos el numero de elementos a crear
                    }
                }
                break;
            // This case follows the same steps as "CraftConstruccion", but uses the Suelos list
            // and fields.
            case "CraftSuelos":
                //hacemos lo mismo que en el caso anterior
                for (var count = 0; count < elementosCraftSuelosEstatica.Length; count++) //recorremos cada posicion del array arrayElementosCraftSuelosEstatica para comprobar si estan o no disponibles
                {
                    General.AsignarMaterialesSegunNumeroElementosAFabricar(elementosCraftSuelosEstatica[count], contElementoAFabricar[count]); //metodo del script General para actualizar el array elementosNecesariosCraftEstatica en funcion de la cantidad de elementos a fabricar contElementoAFabricar
                    if (DimeSiSePuedeONoFabricar() == privateVarTrue) // si todos los elementos necesarios para la receta estan disponibles en el inventario
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Disponible Menu Horno"); //establecemos el sprite de fondo en el que estan los componenetes necesarios, icono objeto, nivel etc
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");//establecemos la imagen del boton "Craft" estatico
                        if(desdeDondeCarga == "Coger Elemento")//cargaremos las flechas las cuales  seran visibles si preguntamos desde el metodo Update como en este caso
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(true); //  mostramos la flecha para poder subir la cantidad de elementos a fabricar
                    }else //else si falta alguno de los elementos necesario o ninguno de estos no esta disponible
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo No Disponible Menu Horno");// mostramos desactivado
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear"); // mostramos el boton de esta manera
                        if(desdeDondeCarga == "Coger Elemento")//sino las flechas no estaran disponibles ya que el crafteo no no esta disponible
                        {
                            arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Crear Elemento")//si desde que se llame es de creando el elemento
                        {
                          if(arrayBotonCraftHornoEstatica[count].sprite.name != "Vacio Bolsa" && arrayBotonCraftHornoEstatica[count].sprite.name != "Boton Coger")
                          {
                              contElementoAFabricar[count] = 1; // establecemos la cantidad de elementos a fabricar a 1
                              arrayNumeroElementosHornoEstatica[count].text = string.Empty + contElementoAFabricar[count]; //actualizamos el testo que nos dice la cantidad de elementos a fabricar
                          }
                          arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);//y las flechas no lo estan
                          arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Flechas")
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false); //mostramos desactivado la flecha para aumentar la cantidad de elementos a fabricar
                    }

                    //mostramos los elementos y elementos del objeto
                    arraySlotPanelCraftHornoEstatica[count].gameObject.SetActive(true);
                    arrayNombreCraftEstatico[count] = elementosCraftSuelosEstatica[count]; //mostramos el nombre del craft que en este caso ponemos en el codigo de la libreria para que nos muestre asi la frase en el idioma correspondiente
                    arrayNombreCraftHornoEstatica[count].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftSuelosEstatica[count], SeleccionDeIdiomas.indiceIdioma); // ponemos el texto en su idioma correspondiente
                    arrayImgenCraftHornoEstatica[count].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftSuelosEstatica[count]); //establecemos la imagen de los elementos del craft
                    arrayElementosNecesariosCraftHornoEstatica[count].text = General.DimeIngredientesNecesariosSegunElementosAFabricar(elementosCraftSuelosEstatica[count], contElementoAFabricar[count], SeleccionDeIdiomas.indiceIdioma);//mostramos los elementos necesarios para el crafteo
                    arrayElementosNivelCraftHornoEstatica[count].text = General.DameNivelRequeridoSegunNombreElementoCraftHorno(elementosCraftSuelosEstatica[count]);//mostramos el nivel requerido del craft
                }
                //hacemos las comprobaciones de si la posicion que se esta modificando es la misma que en el BancoConstruccion y asi actualizar los componentes en tiempo real
                if (script.pestanaDelElementoCrafteandoseSuelos[0] == pestanaSeleccionada) //si la pestaña que pasamos por parametro es la misma que la del elemento crafteandose ahora mismo, los botones cambian segun resolucion pero la posicion es la misma para cada pestaña
                {
                    if (script.flechasDesactivadasSuelos[0] == privateVarTrue) //si es cierto lo desactivamos
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseSuelos[0]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseSuelos[0]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoSuelos[0] == "Vacio Bolsa")//si el nombre de la textura pasada es "Vacio Bolsa" significa que venimos del menu bolsa y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseSuelos[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[0]] = script.numeroElementoAFabricarSuelos[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseSuelos[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[0]];//actualizamos el numero de elementos a crear
                    }
                    if(script.nombreTexturaCogerElementoCreadoSuelos[0] == "Coger")//si el nombre de la textura pasada es "Coger" significa que venimos del menu coger el elemento y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseSuelos[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[0]] = script.numeroElementoAFabricarSuelos[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseSuelos[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[0]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la segunda posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseSuelos[1] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasSuelos[1] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseSuelos[1]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseSuelos[1]].gameObject.SetActive(false);
                    }

                    if (script.nombreTexturaCogerElementoCreadoSuelos[1] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseSuelos[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[1]] = script.numeroElementoAFabricarSuelos[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseSuelos[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[1]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoSuelos[1] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseSuelos[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[1]] = script.numeroElementoAFabricarSuelos[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseSuelos[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[1]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la tercera posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseSuelos[2] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasSuelos[2] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseSuelos[2]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseSuelos[2]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoSuelos[2] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseSuelos[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[2]] = script.numeroElementoAFabricarSuelos[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseSuelos[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[2]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoSuelos[2] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseSuelos[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[2]] = script.numeroElementoAFabricarSuelos[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseSuelos[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseSuelos[2]];//actualizamos el numero de elementos a crear
                    }
                }
                break;
            // This case follows the same steps as "CraftConstruccion", but uses the Tejados list
            // and fields.
            case "CraftTejados":
                //hacemos lo mismo que en el caso anterior
                for (var count = 0; count < elementosCraftTejadosEstatica.Length; count++) //recorremos cada posicion del array arrayElementosCraftTejadosEstatica para comprobar si estan o no disponibles
                {
                    General.AsignarMaterialesSegunNumeroElementosAFabricar(elementosCraftTejadosEstatica[count], contElementoAFabricar[count]); //metodo del script General para actualizar el array elementosNecesariosCraftEstatica en funcion de la cantidad de elementos a fabricar contElementoAFabricar
                    if (DimeSiSePuedeONoFabricar() == privateVarTrue) // si todos los elementos necesarios para la receta estan disponibles en el inventario
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Disponible Menu Horno"); //establecemos el sprite de fondo en el que estan los componenetes necesarios, icono objeto, nivel etc
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");//establecemos la imagen del boton "Craft" estatico
                        if(desdeDondeCarga == "Coger Elemento")//cargaremos las flechas las cuales  seran visibles si preguntamos desde el metodo Update como en este caso
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(true); //  mostramos la flecha para poder subir la cantidad de elementos a fabricar
                    }else //else si falta alguno de los elementos necesario o ninguno de estos no esta disponible
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo No Disponible Menu Horno");// mostramos desactivado
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear"); // mostramos el boton de esta manera
                        if(desdeDondeCarga == "Coger Elemento")//sino las flechas no estaran disponibles ya que el crafteo no no esta disponible
                        {
                            arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Crear Elemento")//si desde que se llame es de creando el elemento
                        {
                          if(arrayBotonCraftHornoEstatica[count].sprite.name != "Vacio Bolsa" && arrayBotonCraftHornoEstatica[count].sprite.name != "Boton Coger")
                          {
                              contElementoAFabricar[count] = 1; // establecemos la cantidad de elementos a fabricar a 1
                              arrayNumeroElementosHornoEstatica[count].text = string.Empty + contElementoAFabricar[count]; //actualizamos el testo que nos dice la cantidad de elementos a fabricar
                          }
                          arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);//y las flechas no lo estan
                          arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Flechas")
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false); //mostramos desactivado la flecha para aumentar la cantidad de elementos a fabricar
                    }

                    //mostramos los elementos y elementos del objeto
                    arraySlotPanelCraftHornoEstatica[count].gameObject.SetActive(true);
                    arrayNombreCraftEstatico[count] = elementosCraftTejadosEstatica[count]; //mostramos el nombre del craft que en este caso ponemos en el codigo de la libreria para que nos muestre asi la frase en el idioma correspondiente
                    arrayNombreCraftHornoEstatica[count].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftTejadosEstatica[count], SeleccionDeIdiomas.indiceIdioma); // ponemos el texto en su idioma correspondiente
                    arrayImgenCraftHornoEstatica[count].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftTejadosEstatica[count]); //establecemos la imagen de los elementos del craft
                    arrayElementosNecesariosCraftHornoEstatica[count].text = General.DimeIngredientesNecesariosSegunElementosAFabricar(elementosCraftTejadosEstatica[count], contElementoAFabricar[count], SeleccionDeIdiomas.indiceIdioma);//mostramos los elementos necesarios para el crafteo
                    arrayElementosNivelCraftHornoEstatica[count].text = General.DameNivelRequeridoSegunNombreElementoCraftHorno(elementosCraftTejadosEstatica[count]);//mostramos el nivel requerido del craft
                }
                //hacemos las comprobaciones de si la posicion que se esta modificando es la misma que en el BancoConstruccion y asi actualizar los componentes en tiempo real
                if (script.pestanaDelElementoCrafteandoseTejados[0] == pestanaSeleccionada) //si la pestaña que pasamos por parametro es la misma que la del elemento crafteandose ahora mismo, los botones cambian segun resolucion pero la posicion es la misma para cada pestaña
                {
                    if (script.flechasDesactivadasTejados[0] == privateVarTrue) //si es cierto lo desactivamos
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseTejados[0]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseTejados[0]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoTejados[0] == "Vacio Bolsa")//si el nombre de la textura pasada es "Vacio Bolsa" significa que venimos del menu bolsa y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseTejados[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[0]] = script.numeroElementoAFabricarTejados[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseTejados[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[0]];//actualizamos el numero de elementos a crear
                    }
                    if(script.nombreTexturaCogerElementoCreadoTejados[0] == "Coger")//si el nombre de la textura pasada es "Coger" significa que venimos del menu coger el elemento y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseTejados[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[0]] = script.numeroElementoAFabricarTejados[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseTejados[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[0]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la segunda posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseTejados[1] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasTejados[1] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseTejados[1]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseTejados[1]].gameObject.SetActive(false);
                    }

                    if (script.nombreTexturaCogerElementoCreadoTejados[1] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseTejados[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[1]] = script.numeroElementoAFabricarTejados[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseTejados[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[1]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoTejados[1] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseTejados[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[1]] = script.numeroElementoAFabricarTejados[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseTejados[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[1]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la tercera posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseTejados[2] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasTejados[2] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseTejados[2]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseTejados[2]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoTejados[2] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseTejados[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[2]] = script.numeroElementoAFabricarTejados[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseTejados[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[2]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoTejados[2] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseTejados[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[2]] = script.numeroElementoAFabricarTejados[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseTejados[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseTejados[2]];//actualizamos el numero de elementos a crear
                    }
                }
                break;
            // This case follows the same steps as "CraftConstruccion", but uses the OtrosElementos
            // list and fields.
            case "CraftOtrosElementos":
                //hacemos lo mismo que en el caso anterior
                for (var count = 0; count < elementosCraftOtrosElementosEstatica.Length; count++) //recorremos cada posicion del array arrayElementosCraftOtrosElementosEstatica para comprobar si estan o no disponibles
                {
                    General.AsignarMaterialesSegunNumeroElementosAFabricar(elementosCraftOtrosElementosEstatica[count], contElementoAFabricar[count]); //metodo del script General para actualizar el array elementosNecesariosCraftEstatica en funcion de la cantidad de elementos a fabricar contElementoAFabricar
                    if (DimeSiSePuedeONoFabricar() == privateVarTrue) // si todos los elementos necesarios para la receta estan disponibles en el inventario
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo Disponible Menu Horno"); //establecemos el sprite de fondo en el que estan los componenetes necesarios, icono objeto, nivel etc
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Craft");//establecemos la imagen del boton "Craft" estatico
                        if(desdeDondeCarga == "Coger Elemento")//cargaremos las flechas las cuales  seran visibles si preguntamos desde el metodo Update como en este caso
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(true); //  mostramos la flecha para poder subir la cantidad de elementos a fabricar
                    }else //else si falta alguno de los elementos necesario o ninguno de estos no esta disponible
                    {
                        arraySlotPanelCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("Fondo No Disponible Menu Horno");// mostramos desactivado
                        arrayBotonCraftHornoEstatica[count].sprite = General.DameTexturaObjetoMenusSegunNombre("No Puede Craftear"); // mostramos el boton de esta manera
                        if(desdeDondeCarga == "Coger Elemento")//sino las flechas no estaran disponibles ya que el crafteo no no esta disponible
                        {
                            arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Crear Elemento")//si desde que se llame es de creando el elemento
                        {
                          if(arrayBotonCraftHornoEstatica[count].sprite.name != "Vacio Bolsa" && arrayBotonCraftHornoEstatica[count].sprite.name != "Boton Coger")
                          {
                              contElementoAFabricar[count] = 1; // establecemos la cantidad de elementos a fabricar a 1
                              arrayNumeroElementosHornoEstatica[count].text = string.Empty + contElementoAFabricar[count]; //actualizamos el testo que nos dice la cantidad de elementos a fabricar
                          }
                          arrayFlechasIzquierdaHornoEstatica[count].gameObject.SetActive(false);//y las flechas no lo estan
                          arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false);
                        }else if (desdeDondeCarga == "Flechas")
                            arrayFlechasDerechaHornoEstatica[count].gameObject.SetActive(false); //mostramos desactivado la flecha para aumentar la cantidad de elementos a fabricar
                    }

                    //mostramos los elementos y elementos del objeto
                    arraySlotPanelCraftHornoEstatica[count].gameObject.SetActive(true);
                    arrayNombreCraftEstatico[count] = elementosCraftOtrosElementosEstatica[count]; //mostramos el nombre del craft que en este caso ponemos en el codigo de la libreria para que nos muestre asi la frase en el idioma correspondiente
                    arrayNombreCraftHornoEstatica[count].text = LibreriaTextos.DameTextoElementosMenusCraft(elementosCraftOtrosElementosEstatica[count], SeleccionDeIdiomas.indiceIdioma); // ponemos el texto en su idioma correspondiente
                    arrayImgenCraftHornoEstatica[count].sprite = General.DameTexturaObjetoCraftSegunNombre(elementosCraftOtrosElementosEstatica[count]); //establecemos la imagen de los elementos del craft
                    arrayElementosNecesariosCraftHornoEstatica[count].text = General.DimeIngredientesNecesariosSegunElementosAFabricar(elementosCraftOtrosElementosEstatica[count], contElementoAFabricar[count], SeleccionDeIdiomas.indiceIdioma);//mostramos los elementos necesarios para el crafteo
                    arrayElementosNivelCraftHornoEstatica[count].text = General.DameNivelRequeridoSegunNombreElementoCraftHorno(elementosCraftOtrosElementosEstatica[count]);//mostramos el nivel requerido del craft
                }
                //hacemos las comprobaciones de si la posicion que se esta modificando es la misma que en el BancoConstruccion y asi actualizar los componentes en tiempo real
                if (script.pestanaDelElementoCrafteandoseOtrosElementos[0] == pestanaSeleccionada) //si la pestaña que pasamos por parametro es la misma que la del elemento crafteandose ahora mismo, los botones cambian segun resolucion pero la posicion es la misma para cada pestaña
                {
                    if (script.flechasDesactivadasOtrosElementos[0] == privateVarTrue) //si es cierto lo desactivamos
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[0]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[0]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoOtrosElementos[0] == "Vacio Bolsa")//si el nombre de la textura pasada es "Vacio Bolsa" significa que venimos del menu bolsa y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[0]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[0]] = script.numeroElementoAFabricarOtrosElementos[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[0]];//actualizamos el numero de elementos a crear
                    }
                    if(script.nombreTexturaCogerElementoCreadoOtrosElementos[0] == "Coger")//si el nombre de la textura pasada es "Coger" significa que venimos del menu coger el elemento y volvemos a menu horno asi que cambiamos la sprite y los datos
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[0]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[0]] = script.numeroElementoAFabricarOtrosElementos[0];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[0]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[0]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la segunda posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseOtrosElementos[1] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasOtrosElementos[1] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[1]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[1]].gameObject.SetActive(false);
                    }

                    if (script.nombreTexturaCogerElementoCreadoOtrosElementos[1] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[1]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[1]] = script.numeroElementoAFabricarOtrosElementos[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[1]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoOtrosElementos[1] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[1]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[1]] = script.numeroElementoAFabricarOtrosElementos[1];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[1]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[1]];//actualizamos el numero de elementos a crear
                    }
                }
                //de la misma manera que el anterior pero en este caso aplica para la tercera posicion del BancoConstruccion
                if (script.pestanaDelElementoCrafteandoseOtrosElementos[2] == pestanaSeleccionada)
                {
                    if (script.flechasDesactivadasOtrosElementos[2] == privateVarTrue)
                    {
                        arrayFlechasIzquierdaHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[2]].gameObject.SetActive(false);
                        arrayFlechasDerechaHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[2]].gameObject.SetActive(false);
                    }
                    if (script.nombreTexturaCogerElementoCreadoOtrosElementos[2] == "Vacio Bolsa")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[2]].sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");//ponemos textura de bolsa ya que estamos en el menu bolsa
                        contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[2]] = script.numeroElementoAFabricarOtrosElementos[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[2]];//actualizamos el numero de elementos a crear
                    }
                    if (script.nombreTexturaCogerElementoCreadoOtrosElementos[2] == "Coger")
                    {
                        arrayBotonCraftHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[2]].sprite = General.DameTexturaObjetoMenusSegunNombre("Coger");//ponemos textura de coger ya que estamos en el menu coger
                        contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[2]] = script.numeroElementoAFabricarOtrosElementos[2];//actualizamos la cantidad de elementos crafteando
                        arrayNumeroElementosHornoEstatica[script.poscicionElementoCrafteandoseOtrosElementos[2]].text = string.Empty + contElementoAFabricar[script.poscicionElementoCrafteandoseOtrosElementos[2]];//actualizamos el numero de elementos a crear
                    }
                }
                break;
        }
    }
}
