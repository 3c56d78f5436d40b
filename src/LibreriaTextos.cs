/*
 * Supplies all of the game's user-facing text in three languages through static lookup methods.
 * Each method takes a key, either a Spanish name string or an integer option index, plus a
 * language index: 0 is Spanish, 1 English and 2 French, matching the names returned by
 * DameTextosMenuIdiomas. Every method works the same way: a local string starts as null, an outer
 * switch picks the entry, an inner switch on the language picks the translation, and the local is
 * returned. No state is shared and no call order is needed, because each call reads only its
 * arguments. A key or index that matches no case returns null instead of throwing, so callers must
 * handle null.
 */
using UnityEngine;
using Object = UnityEngine.Object;


/// <summary>
/// The class derives from MonoBehaviour, but every lookup is static. Callers reach the text through
/// the class name, for example LibreriaTextos.DameTextosConsejos(0, 1), without finding a component
/// in the scene first. The empty Start and Update at the end of the class contain none of the text
/// logic.
/// </summary>
[System.Serializable]
public class LibreriaTextos : MonoBehaviour
{



    /////////////////////////////////////////////////////////
    #region VENTANA PAUSA
    //Nombres de los idiomas
    public static string DameTextosMenuIdiomas(int indiceIdioma)
    {
        // Maps a language index to that language's own name, for a language picker. These three
        // results fix the convention every other method follows: 0 gives "Español", 1 gives
        // "English" and 2 gives "Français". Each name is written in its own language, so the
        // result does not depend on which language is active. Adding a fourth language means
        // adding case 3 here and an inner case 3 in every method below; otherwise index 3 returns
        // null from all of them.
        string mensaje = null;

        // An index outside 0 to 2 matches no case, so mensaje keeps its starting null. For
        // example, -1 and 3 both return null. No exception is raised, so a loop that runs one step
        // too far produces a null label rather than an error.
        switch (indiceIdioma)
        {
            case 0:
                mensaje = "Español";
                break;
            case 1:
                mensaje = "English";
                break;
            case 2:
                mensaje = "Français";
                break;
        }

        return mensaje;
    }



    //Textos para eliminar elementos guardados
    public static string DameTextosMenuEliminarElementoIdiomas(string tipoElemento, int indiceIdioma)
    {
        // Returns the confirmation prompt shown before a saved item is deleted. The outer switch
        // is keyed on a type string, and the only type handled is "Elemento". Any other type
        // returns null whatever the language index, including null itself or a different
        // capitalisation such as "elemento", because C# string cases compare exact characters.
        string mensaje = null;

        // The two-level layout allows more element types to be added. Each new type needs its own
        // case label with an inner switch covering all three language indices. A type added
        // without a language case returns null for that language only.
        switch (tipoElemento)
        {
            case "Elemento":
                switch (indiceIdioma)
                {
                    case 0:
                        // The "\n" escape splits each prompt into two lines when it is displayed:
                        // a warning that the item cannot be recovered, then the question. All
                        // three translations keep this two-line shape, so a text box sized for one
                        // language holds the same number of lines in the others.
                        mensaje = "Si elimina este elemento no podra recuperalo...\n¿Seguro que deaseas eliminarlo?";
                        break;
                    case 1:
                        mensaje = "If you delete this element, you will not be able to recover...\nAre you sure you want to delete?";
                        break;
                    case 2:
                        mensaje = "si vous supprimez cet élément tu ne pourra pas le récupérer...\n¿Tu es sûr de vouloir supprimer?";
                        break;
                }
                break;

        }

        return mensaje;
    }

    //Option Fps
    public static string DameTextosMenusTipoFps(int indiceFps)
    {
        // Unlike the other lookups, this one takes no language index, because its labels are
        // digits that read the same in every language. Index 0 gives "30", index 1 gives "60", and
        // any other index gives null. The result is only text for display. A caller that needs the
        // numeric value must parse the string or map the index itself, since this method applies
        // no frame-rate setting.
        string mensaje = null;

        switch (indiceFps)
        {
            case 0:
                mensaje = "30";
                break;
            case 1:
                mensaje = "60";
                break;
        }

        return mensaje;
    }

    //Option Graficos
    public static string DameTextosMenusTipoGraficos(int indiceGraficos, int indiceIdioma)
    {
        // Returns the label for a graphics quality option. The first argument picks the option (0
        // the lowest, 1 the highest) and the second picks the language. Both must match to get a
        // non-null result. For example, (1, 2) reaches outer case 1 and inner case 2 and returns
        // "Maximum". A call of (2, 0) matches no outer case, so it returns null without the
        // language being checked.
        string mensaje = null;

        switch (indiceGraficos)
        {

            case 0:
                // If the option index matches but the language does not, the inner switch assigns
                // nothing and the outer break still runs. So (0, 5) also returns null, the same
                // result as an unknown option.
                switch (indiceIdioma)
                {
                    case 0:
                        mensaje = "Minimo";
                        break;
                    case 1:
                        mensaje = "Low";
                        break;
                    case 2:
                        mensaje = "Minimum";
                        break;
                }
                // Each outer case needs its own break after the inner switch. C# does not allow
                // control to fall from one case section into the next, so the option-1 labels can
                // never be reached from option 0.
                break;

            case 1:
                switch (indiceIdioma)
                {
                    case 0:
                        mensaje = "Maximo";
                        break;
                    case 1:
                        mensaje = "Hight";
                        break;
                    case 2:
                        mensaje = "Maximum";
                        break;
                }
                break;
        }

        return mensaje;
    }

    //Option Camara FPS
    public static string DameTextosMenusTipoCamara(int indiceCamara, int indiceIdioma)
    {
        // Returns the label for a camera option, using the same two-level lookup as the graphics
        // labels. Option 0 is the usual view and option 1 the wide one. For example, (1, 1)
        // returns "Wide" and (0, 2) returns "Habituel". Spanish and English both use the word
        // "Normal" for option 0, so (0, 0) and (0, 1) return equal strings, though they remain
        // separate cases that can be edited independently.
        string mensaje = null;

        switch (indiceCamara)
        {

            case 0:
                switch (indiceIdioma)
                {
                    case 0:
                        mensaje = "Normal";
                        break;
                    case 1:
                        mensaje = "Normal";
                        break;
                    case 2:
                        mensaje = "Habituel";
                        break;
                }
                break;

            case 1:
                switch (indiceIdioma)
                {
                    case 0:
                        mensaje = "Amplia";
                        break;
                    case 1:
                        mensaje = "Wide";
                        break;
                    case 2:
                        mensaje = "Large";
                        break;
                }
                break;
        }

        return mensaje;
    }

    //Nombres de los Botones
    public static string DameIdiomaTextoElementos(string nombreElemento, int indiceIdioma)
    {
        // Returns button labels and confirmation messages for the pause and options menus, keyed
        // by a Spanish name. Keys are compared with exact, case-sensitive string equality, so
        // spaces and accents count: "Nuevo Juego" matches, but "NuevoJuego" and "nuevo juego"
        // return null. A null key is allowed in a C# string switch; it matches none of these
        // labels and returns null.
        string textoDevuelto = null;

        // Several keys return the same words as another key, such as "Sonido" and "Boton Sonido",
        // or "Controles" and "Boton Controles". They are separate entries, so changing the
        // translation under one key does not change the other. Both must be edited if the two
        // labels should stay the same.
        switch (nombreElemento)
        {
            case "Sonido":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Sonido";
                        break;
                    case 1:
                        textoDevuelto = "Sound";
                        break;
                    case 2:
                        textoDevuelto = "Son";
                        break;
                }
                break;

            case "Graficos":
                switch (indiceIdioma)
                {
                    case 0:
                        // Only the result carries the accent. The key "Graficos" has none, so a
                        // caller must pass it unaccented. "Gráficos" as a key falls through to
                        // null even though it equals the Spanish text returned here.
                        textoDevuelto = "Gráficos";
                        break;
                    case 1:
                        textoDevuelto = "Graphics";
                        break;
                    case 2:
                        textoDevuelto = "Graphique";
                        break;
                }
                break;

            case "Sensibilidad":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Sensibilidad";
                        break;
                    case 1:
                        textoDevuelto = "Sensitivity";
                        break;
                    case 2:
                        textoDevuelto = "Sensibilité";
                        break;
                }
                break;

            case "Nuevo Juego":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Nuevo Juego";
                        break;
                    case 1:
                        textoDevuelto = "New Game";
                        break;
                    case 2:
                        textoDevuelto = "Nouveau Jeu";
                        break;
                }
                break;

            case "Continuar":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Continuar";
                        break;
                    case 1:
                        textoDevuelto = "Continue";
                        break;
                    case 2:
                        textoDevuelto = "Continuer";
                        break;
                }
                break;

            // "Opciones" gives the same word, "Options", for indices 1 and 2. Each index still
            // needs its own case, because a missing case returns null, not a copy of a
            // neighbouring language.
            case "Opciones":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Opciones";
                        break;
                    case 1:
                        textoDevuelto = "Options";
                        break;
                    case 2:
                        textoDevuelto = "Options";
                        break;
                }
                break;

            // Some cases in this method leave a blank line before their break. The blank line has
            // no effect: each break closes the case as soon as the inner switch ends.
            case "Guardar":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Guardar";
                        break;
                    case 1:
                        textoDevuelto = "Save";
                        break;
                    case 2:
                        textoDevuelto = "Sauver";
                        break;
                }

                break;

            case "Guia":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Guia";
                        break;
                    case 1:
                        textoDevuelto = "Guide";
                        break;
                    case 2:
                        textoDevuelto = "Guide";
                        break;
                }

                break;

            case "Controles":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Controles";
                        break;
                    case 1:
                        textoDevuelto = "Controls";
                        break;
                    case 2:
                        textoDevuelto = "Contrôles";
                        break;
                }

                break;

            case "Barras de Estados":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Barras de Estados";
                        break;
                    case 1:
                        textoDevuelto = "Bars States";
                        break;
                    case 2:
                        textoDevuelto = "Bars États";
                        break;
                }

                break;

            case "Sistema de Construccion":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Sistema de Construccion";
                        break;
                    case 1:
                        textoDevuelto = "Construction System";
                        break;
                    case 2:
                        textoDevuelto = "Système de Construction";
                        break;
                }

                break;

            case "Salir":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Salir";
                        break;
                    case 1:
                        textoDevuelto = "Exit";
                        break;
                    case 2:
                        textoDevuelto = "Sortir";
                        break;
                }

                break;

            case "Efectos":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Efectos";
                        break;
                    case 1:
                        textoDevuelto = "Effects";
                        break;
                    case 2:
                        textoDevuelto = "Effets";
                        break;
                }
                break;

            case "Publico":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Publico";
                        break;
                    case 1:
                        textoDevuelto = "Public";
                        break;
                    case 2:
                        textoDevuelto = "Public";
                        break;
                }
                break;

            case "Musica":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Musica";
                        break;
                    case 1:
                        textoDevuelto = "Music";
                        break;
                    case 2:
                        textoDevuelto = "Musique";
                        break;
                }
                break;

            // This key gives only the heading for the camera setting. The option names that go
            // with it come from DameTextosMenusTipoCamara by index, so a new camera option needs a
            // case there, not here.
            case "Camara":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Camara";
                        break;
                    case 1:
                        textoDevuelto = "Camera";
                        break;
                    case 2:
                        textoDevuelto = "Caméra";
                        break;
                }
                break;

            // The heading returned here follows indiceIdioma. The language names from
            // DameTextosMenuIdiomas do not, since each of those is always written in its own
            // language. Under Spanish, for example, this returns "Idioma" while index 1 of the
            // name lookup still returns "English".
            case "Idioma":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Idioma";
                        break;
                    case 1:
                        textoDevuelto = "Language";
                        break;
                    case 2:
                        textoDevuelto = "Langue";
                        break;
                }
                break;

            // Keys starting with "Confirmar" return full sentences rather than short labels, so
            // any element that shows them needs room for a line of text. "ConfirmarGuardar" asks a
            // question. The leaving and new-game keys warn that data will be lost.
            case "ConfirmarGuardar":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "¿Seguro que deseas guardar la partida?";
                        break;
                    case 1:
                        textoDevuelto = "Are you sure to you want to save the game?";
                        break;
                    case 2:
                        textoDevuelto = "Etes-vous sûr que vous voulez sauvegarder la partie?";
                        break;
                }
                break;

            case "ConfirmarSalir":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Si sales, los datos no guardados se perderan...";
                        break;
                    case 1:
                        textoDevuelto = "If you get out, any unsaved data will be lost ...";
                        break;
                    case 2:
                        textoDevuelto = "Si vous laisser le jeu, les données pas sauvegardées seront perdues...";
                        break;
                }
                break;


            case "ConfirmarNuevoJuego":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Si empieza una partida nueva perdera todos los datos guardados";
                        break;
                    case 1:
                        textoDevuelto = "If you start a new game, You will lose all saved data?";
                        break;
                    case 2:
                        textoDevuelto = "Si vous commencez un nouveau jeu vous allez perdre toutes les données";
                        break;
                }
                break;

            // The keys with a "Boton" prefix are separate from the plain keys above. "Boton
            // Sonido" and "Sonido" return identical words in every language but are looked up
            // independently, so callers must pass the prefix when they use these entries.
            case "Boton General":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "General";
                        break;
                    case 1:
                        textoDevuelto = "General";
                        break;
                    case 2:
                        textoDevuelto = "Général";
                        break;
                }
                break;

            case "Boton Sonido":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Sonido";
                        break;
                    case 1:
                        textoDevuelto = "Sound";
                        break;
                    case 2:
                        textoDevuelto = "Son";
                        break;
                }
                break;

            case "Boton Controles":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Controles";
                        break;
                    case 1:
                        textoDevuelto = "Controls";
                        break;
                    case 2:
                        textoDevuelto = "Contrôles";
                        break;
                }
                break;

            // The key has a space but the results do not. "Auto Guardado" gives "AutoGuardado" at
            // index 0 and "AutoSaving" at index 1. Passing "AutoGuardado" as the key returns null.
            case "Auto Guardado":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "AutoGuardado";
                        break;
                    case 1:
                        textoDevuelto = "AutoSaving";
                        break;
                    case 2:
                        textoDevuelto = "AutoSave";
                        break;
                }
                break;

            case "Ayuda Golpe":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Ayuda Golpe";
                        break;
                    case 1:
                        textoDevuelto = "Help Hit";
                        break;
                    case 2:
                        textoDevuelto = "Aide Coup";
                        break;
                }
                break;

            case "Invertir Ejes":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Invertir Ejes";
                        break;
                    case 1:
                        textoDevuelto = "Invert Axes";
                        break;
                    case 2:
                        textoDevuelto = "Inverser les Axes";
                        break;
                }
                break;

            // The digit is part of the key, so "Camara 2 Ejes" must be passed with spaces on both
            // sides of the 2. This key is unrelated to the plain "Camara" heading above, which
            // returns a different label.
            case "Camara 2 Ejes":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Camara 2 Ejes";
                        break;
                    case 1:
                        textoDevuelto = "Camera 2 Axles";
                        break;
                    case 2:
                        textoDevuelto = "Caméra 2 Essieux";
                        break;
                }
                break;

        }

        // The result is null in two cases: the key matched but indiceIdioma was out of range, so
        // the inner switch assigned nothing, or the key matched nothing. A caller cannot tell
        // these two cases apart from the return value.
        return textoDevuelto;
    }
    #endregion
    /////////////////////////////////////////////////////////

    /////////////////////////////////////////////////////////
    #region DIBUJOS DE CARGA
    public static string DameTextosConsejos(int numeroArray, int indiceIdioma)
    {

        // Returns one of five loading-screen tips by position, in the requested language.
        // Positions are numbered like array indices, so the five tips map to numeroArray 0 through
        // 4. A sixth tip needs case 5 with all three language strings. Without it, position 5
        // returns null even if a caller counts six tips.
        string mensaje = null;


        // The comments above each case count messages from 1, one more than the case value. So
        // "Mensaje 3" is case 2 and is returned for numeroArray 2.
        switch (numeroArray)
        {
            //Mensaje 1
            case 0:
                switch (indiceIdioma)
                {
                    case 0:
                        // The tips are plain sentences with no "\n" breaks or formatting markup,
                        // unlike the delete prompt. Line wrapping is left to whatever element
                        // displays them.
                        mensaje = "Busca un refugio o construye una hoguera para matener tu temperatura corporal.";
                        break;
                    case 1:
                        mensaje = "Find a refuge or built a bonfire for keep your body temperature.";
                        break;
                    case 2:
                        mensaje = "Recherche un refuge ou construit un feu pour garder la température corporel.";
                        break;
                }
                break;

            //Mensaje 2
            case 1:
                switch (indiceIdioma)
                {
                    case 0:
                        mensaje = "Utiliza el modo sigilo para acercarte a los animales sin que te escuchen.";
                        break;
                    case 1:
                        mensaje = "Use stealth mode to approach animals without they listen.";
                        break;
                    case 2:
                        mensaje = "Utilize le mode infiltration pour t'approche aux animaux sans quils t'écoutent.";
                        break;
                }
                break;

            //Mensaje 3
            case 2:
                switch (indiceIdioma)
                {
                    case 0:
                        mensaje = "Aumenta tu conocimiento para fabricar herramientas mas eficaces y resistentes.";
                        break;
                    case 1:
                        mensaje = "Increase your knowledge to make more effective and resilient tools.";
                        break;
                    case 2:
                        mensaje = "Augmente vos connaissances pour fabriquer des outils plus efficace et résistant.";
                        break;
                }
                break;

            //Mensaje 4
            case 3:
                switch (indiceIdioma)
                {
                    case 0:
                        mensaje = "Construye almacenes para liberar el espacio de tu equipo.";
                        break;
                    case 1:
                        mensaje = "Build stores to set free space on your equipment.";
                        break;
                    case 2:
                        mensaje = "Construit des meubles pour libérer de l'espace dans ton équipe.";
                        break;
                }
                break;

            //Mensaje 5
            case 4:
                switch (indiceIdioma)
                {
                    case 0:
                        mensaje = "Empieza a construir desde la parte mas baja de las pendientes.";
                        break;
                    case 1:
                        mensaje = "Start building from the lower part of the slopes.";
                        break;
                    case 2:
                        mensaje = "Commence a construire a partir du cote plus bas.";
                        break;
                }
                break;
        }

        // A position with no tip returns null, as does a known position with an unknown language.
        // A caller that wants a fallback must check for null itself.
        return mensaje;


    }
    #endregion
    /////////////////////////////////////////////////////////

    /////////////////////////////////////////////////////////
    #region VENTANAS EMERGENTES
    //Textos dela ventana emergente del inventario
    public static string DameTextosVentanaEmegenteObjetosIdiomas(string nombreAccion, int indiceIdioma)
    {
        // Returns short pop-up messages for inventory actions, keyed by a Spanish phrase.
        // Capitalisation is not consistent across keys: "No puede Construirlo" has lowercase
        // "puede" while "No Tiene Espacio" has capitals. Matching is exact, so each key must be
        // copied as written here.
        string textoDevuelto = null;

        // The key "No Tiene Espacio" also exists in DameTextosVentanaEmegenteArmasIdiomas, with
        // slightly different wording and punctuation. Each method keeps its own table, so the
        // method the caller picks decides which sentence appears.
        switch (nombreAccion)
        {
            case "No Tiene Espacio":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "No tiene espacio suficiente en tu equipo.";
                        break;
                    case 1:
                        textoDevuelto = "You don´t have enough space in you equipment.";
                        break;
                    case 2:
                        textoDevuelto = "Vous n'avez pas assez d'espace dans votre équipe.";
                        break;
                }
                break;
            case "No puede Construirlo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "No puedes construir aqui.";
                        break;
                    case 1:
                        textoDevuelto = "Can´t build it here.";
                        break;
                    case 2:
                        textoDevuelto = "Vous ne pouvez pas construire ici.";
                        break;
                }
                break;
            // "No se puede Eliminar" and "No puede Destruirlo" are different keys. The first names
            // a tool that cannot be deleted and the second an object that cannot be broken, and
            // the two are matched independently.
            case "No se puede Eliminar":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "No puedes eliminar esta herramienta.";
                        break;
                    case 1:
                        textoDevuelto = "Can´t delete this tool.";
                        break;
                    case 2:
                        textoDevuelto = "Vous ne pouvez pas supprimer cette outil.";
                        break;
                }
                break;
            case "No puede Destruirlo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "No puede destruilo.";
                        break;
                    case 1:
                        textoDevuelto = "Can´t break it.";
                        break;
                    case 2:
                        textoDevuelto = "No puede destruirlo.";
                        break;
                }
                break;

            // The eating and drinking keys follow the same pattern. Each returns a one-sentence
            // refusal in the chosen language, and any other index gives null.
            case "No Necesita Comer":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "No necesitas comer.";
                        break;
                    case 1:
                        textoDevuelto = "Don´t need to eat.";
                        break;
                    case 2:
                        textoDevuelto = "Vous n'avez pas besoin de manger.";
                        break;
                }
                break;
            case "No Necesita Beber":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "No necesitas beber.";
                        break;
                    case 1:
                        textoDevuelto = "Don´t need to drink.";
                        break;
                    case 2:
                        textoDevuelto = "Vous n'avez pas besoin de boire.";
                        break;
                }
                break;
        }

        // Only these six keys are recognised. Anything else, including a key meant for the
        // crafting pop-up such as "Limite Superado", returns null from this method.
        return textoDevuelto;
    }

    //Textos dela ventana emergente de crafteo
    public static string DameTextosVentanaEmegenteArmasIdiomas(string nombreAccion, int indiceIdioma)
    {
        // Null for any action other than the three listed, or for a language index outside 0 to 2.
        string textoDevuelto = null;

        // Each of the three keys is compared character by character, so "Ya Esta Craftenado Ese
        // Objeto" must be passed with exactly that spelling and spacing.
        switch (nombreAccion)
        {


            case "No Tiene Espacio":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "No tiene espacio suficiente en tu equipo";
                        break;
                    case 1:
                        textoDevuelto = "You don´t have enough space on your equipment.";
                        break;
                    case 2:
                        textoDevuelto = " Vous avez pas assez d'espace sur votre equip.";
                        break;
                }
                break;

            // The message shown when the item pressed is already being crafted.
            case "Ya Esta Craftenado Ese Objeto":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Ese objeto ya se está crafteando.";
                        break;
                    case 1:
                        textoDevuelto = "That item is already being crafted.";
                        break;
                    case 2:
                        textoDevuelto = "Cet objet est déjà en cours de fabrication.";
                        break;
                }
                break;

            // This message reports that a crafting limit was exceeded but contains no number. The
            // limit value is not part of this lookup, and the text would not change if the limit
            // did.
            case "Limite Superado":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "El limite de elemento que se pueden craftear ha sido superado.";
                        break;
                    case 1:
                        textoDevuelto = "The limit of element that you can be crafting it has been exceeded.";
                        break;
                    case 2:
                        textoDevuelto = "Le limite d'éléments a été dépassé.";
                        break;
                }
                break;
        }

        return textoDevuelto;
    }
    #endregion
    /////////////////////////////////////////////////////////

    /////////////////////////////////////////////////////////
    #region INICIO DE SESIO N
    //Textos de el titulo de las paginas del inicio de sesion
    public static string DameTextosSuperiorIdioma(string nombreAccion, int indiceIdioma)
    {
        // Returns the upper-case page titles for the login screens. The "Iniciar Sesion" title is
        // the same string for indices 0, 1 and 2, while the other two titles are translated. Even
        // so, every language needs its own case, because an index with no case returns null.
        string textoDevuelto = null;

        switch (nombreAccion)
        {
            case "Iniciar Sesion":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "INICIO DE SESION";
                        break;
                    case 1:
                        textoDevuelto = "INICIO DE SESION";
                        break;
                    case 2:
                        textoDevuelto = "INICIO DE SESION";
                        break;
                }
                break;

            // Keys here are in title case, such as "Nuevo Usuario", while the results are fully
            // upper case. The displayed casing comes from these strings, not from any formatting
            // of the key.
            case "Nuevo Usuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "NUEVO USUARIO";
                        break;
                    case 1:
                        textoDevuelto = "NEW USER";
                        break;
                    case 2:
                        textoDevuelto = "NOUVEL UTILISATEUR";
                        break;
                }
                break;

            case "Olvido Cuenta":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "OLVIDO CUENTA";
                        break;
                    case 1:
                        textoDevuelto = "FORGOT ACCOUNT";
                        break;
                    case 2:
                        textoDevuelto = "OUBLIÉ LE COMPTE";
                        break;
                }
                break;
        }

        return textoDevuelto;
    }

    //Textos de los elementos del menu_Sesion
    public static string DameTextosElementosMenuSesionIdioma(string nombreElemento, int indiceIdioma)
    {
        // Returns the labels for the login menu's tabs and buttons. Tab keys begin with "Pestana"
        // and button keys with "Boton". The tab and button for logging in are separate keys. They
        // give different Spanish words ("Iniciar Sesion" and "Iniciar") but the same English and
        // French word, "Login".
        string textoDevuelto = null;

        switch (nombreElemento)
        {
            case "Pestana Nuevo Usuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Nuevo Usuario";
                        break;
                    case 1:
                        textoDevuelto = "New User";
                        break;
                    case 2:
                        textoDevuelto = "Nouvel Utilisateur";
                        break;
                }
                break;

            case "Pestana Iniciar Sesion":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Iniciar Sesion";
                        break;
                    case 1:
                        textoDevuelto = "Login";
                        break;
                    case 2:
                        textoDevuelto = "Login";
                        break;
                }
                break;

            case "Pestana Olvido Cuenta":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Olvido Cuenta";
                        break;
                    case 1:
                        textoDevuelto = "Forgot Account";
                        break;
                    case 2:
                        textoDevuelto = "Oublié le Compte";
                        break;
                }
                break;

            //Botones
            case "Boton Olvido Cuenta":
                // Every language result for this button starts with an inverted exclamation mark,
                // "¡". Only the characters after it differ between the three cases.
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "¡No recuerdo mi cuenta!";
                        break;
                    case 1:
                        textoDevuelto = "¡I don't remenber my account!";
                        break;
                    case 2:
                        textoDevuelto = "¡No recuerdo mi cuenta!";
                        break;
                }
                break;

            case "Boton Enviar Datos Usuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Enviar";
                        break;
                    case 1:
                        textoDevuelto = "Send";
                        break;
                    case 2:
                        textoDevuelto = "Envoyer";
                        break;
                }
                break;

            case "Boton Iniciar Sesion":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Iniciar";
                        break;
                    case 1:
                        textoDevuelto = "Login";
                        break;
                    case 2:
                        textoDevuelto = "Login";
                        break;
                }
                break;

            // "Boton Registrar Usuario" returns the same words as "textoBotonRegistrarCorreo" in
            // the email form's lookup. They sit in different methods, so each must be edited
            // separately.
            case "Boton Registrar Usuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Registrar";
                        break;
                    case 1:
                        textoDevuelto = "Register";
                        break;
                    case 2:
                        textoDevuelto = "Enregistrement";
                        break;
                }
                break;
        }

        return textoDevuelto;
    }

    //Textos de los elementos del menu_Nuevo_Usuario
    public static string DameTextosElementosMenuNuevoUsuarioIdioma(string nombreElemento, int indiceIdioma)
    {
        // Returns the registration form texts. Keys starting with "texto" are field labels and
        // keys starting with "placeholder" are input hints. For user name and password, both kinds
        // return the same words: "textoRPass" and "placeholderRPass" both give "Password" at index
        // 1. Only the repeat-password field has a placeholder with no matching label key.
        string textoDevuelto = null;

        switch (nombreElemento)
        {
            //Nombre usuario y contraseña de registro
            case "textoRUsuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Nombre Usuario";
                        break;
                    case 1:
                        textoDevuelto = "User Name";
                        break;
                    case 2:
                        textoDevuelto = "Nom D'Utilisateur";
                        break;
                }
                break;

            case "textoRPass":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Contraseña";
                        break;
                    case 1:
                        textoDevuelto = "Password";
                        break;
                    case 2:
                        textoDevuelto = "Mot de Passe";
                        break;
                }
                break;

            //Placeholder del InputField
            case "placeholderRUsuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Nombre Usuario";
                        break;
                    case 1:
                        textoDevuelto = "User Name";
                        break;
                    case 2:
                        textoDevuelto = "Nom D'Utilisateur";
                        break;
                }
                break;
            case "placeholderRPass":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Contraseña";
                        break;
                    case 1:
                        textoDevuelto = "Password";
                        break;
                    case 2:
                        textoDevuelto = "Mot de Passe";
                        break;
                }
                break;
            // "placeholderRConfirmarPass" has no "texto" counterpart. A call with
            // "textoRConfirmarPass" returns null because no such case exists.
            case "placeholderRConfirmarPass":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Repetir Contraseña";
                        break;
                    case 1:
                        textoDevuelto = "Repeat Password";
                        break;
                    case 2:
                        textoDevuelto = "Répéter le Mot de Passe";
                        break;
                }
                break;
        }

        return textoDevuelto;
    }

    //Textos de los elementos del menu_Recuperar_Cuenta
    public static string DameTextosElementosMenuRecuperarCuentaIdioma(string nombreElemento, int indiceIdioma)
    {
        // Returns the two texts of the account-recovery form: the user-name label and its
        // placeholder, which hold the same words in each language. The keys use this form's own
        // names. Registration keys such as "textoRUsuario" return null here even though they would
        // give the same words.
        string textoDevuelto = null;

        switch (nombreElemento)
        {
            //Nombre usuario para recuperar cuenta
            case "textoNombreUsuarioRecuperar":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Nombre Usuario";
                        break;
                    case 1:
                        textoDevuelto = "User Name";
                        break;
                    case 2:
                        textoDevuelto = "Nom D'Utilisateur";
                        break;
                }
                break;

            case "placeholderNombreUsuRecuperar":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Nombre Usuario";
                        break;
                    case 1:
                        textoDevuelto = "User Name";
                        break;
                    case 2:
                        textoDevuelto = "Nom D'Utilisateur";
                        break;
                }
                break;
        }

        return textoDevuelto;
    }

    //Textos de los elementos del menu_Asignacion_Correo
    public static string DameTextosElementosMenuAsignacionCorreoIdioma(string nombreElemento, int indiceIdioma)
    {
        // Returns the texts of the email-assignment form: two explanatory sentences, the email
        // label and placeholders, and the register button. The two sentence keys must be passed
        // with the spelling "Imformativo" exactly as written. Indices 1 and 2 return identical
        // strings for both sentences and for the label, so only index 0 differs there.
        string textoDevuelto = null;

        switch (nombreElemento)
        {
            //Textos informativos del metodo de asignacion
            case "textoImformativoAsignarCorreo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Debe introducir un correo valido y funcional por si tienes que recuperar los datos de tu cuenta.";
                        break;
                    case 1:
                        textoDevuelto = "Please introduce a valid and working email in case you need to recover data from your account.";
                        break;
                    case 2:
                        textoDevuelto = "Please introduce a valid and working email in case you need to recover data from your account.";
                        break;
                }
                break;

            case "textoImformativoConfirmarAsignarCorreo":
                switch (indiceIdioma)
                {
                    case 0:
                        // This sentence warns that the address cannot be changed once it is
                        // registered. The method only supplies the words; nothing here stores or
                        // locks an address.
                        textoDevuelto = "¿Esta seguro al 100% de que el correo esta bien escrito? Una vez registrado no podra cambiarlo.";
                        break;
                    case 1:
                        textoDevuelto = "Are you 100% sure that the mail is well written? Once registered will not be able to change it.";
                        break;
                    case 2:
                        textoDevuelto = "Are you 100% sure that the mail is well written? Once registered will not be able to change it.";
                        break;
                }
                break;
            //Correo
            case "textoAsignarCorreo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Dirección de Correo";
                        break;
                    case 1:
                        textoDevuelto = "Email";
                        break;
                    case 2:
                        textoDevuelto = "Email";
                        break;
                }
                break;

            case "placeholderAsignarCorreo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Dirección de Correo";
                        break;
                    case 1:
                        textoDevuelto = "Email";
                        break;
                    case 2:
                        textoDevuelto = "Email";
                        break;
                }
                break;
            // The confirmation placeholder has its own key with "Confirmar" in the middle.
            // "placeholderAsignarCorreo" and "placeholderConfirmarAsignarCorreo" are different
            // entries with different texts: "Email" and "Repeat Email" at index 1.
            case "placeholderConfirmarAsignarCorreo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Repetir Correo";
                        break;
                    case 1:
                        textoDevuelto = "Repeat Email";
                        break;
                    case 2:
                        textoDevuelto = "Répétez L'Email";
                        break;
                }
                break;
            //Botones
            case "textoBotonRegistrarCorreo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Registrar";
                        break;
                    case 1:
                        textoDevuelto = "Register";
                        break;
                    case 2:
                        textoDevuelto = "Enregistrement";
                        break;
                }
                break;
        }

        return textoDevuelto;
    }

    //Textos de los elementos del menu_Inicio_Sesion_Usuario
    public static string DameTextosElementosMenuInicioSesionUsuarioIdioma(string nombreElemento, int indiceIdioma)
    {
        // Returns the login form texts: the "textoUsuario" and "textoPass" labels and their
        // placeholders. These keys lack the "R" that follows "texto" or "placeholder" in the
        // registration keys. So "textoRPass" and "textoPass" belong to different methods, and
        // neither works in the other.
        string textoDevuelto = null;

        switch (nombreElemento)
        {
            //usuario y correo
            case "textoUsuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Nombre Usuario";
                        break;
                    case 1:
                        textoDevuelto = "User Name";
                        break;
                    case 2:
                        textoDevuelto = "Nom D'Utilisateur";
                        break;
                }
                break;

            case "textoPass":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Contraseña";
                        break;
                    case 1:
                        textoDevuelto = "Password";
                        break;
                    case 2:
                        textoDevuelto = "Mot de Passe";
                        break;
                }
                break;
            //Placeholder del InputField
            case "placeholderUsuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Nombre Usuario";
                        break;
                    case 1:
                        textoDevuelto = "User Name";
                        break;
                    case 2:
                        textoDevuelto = "Nom D'Utilisateur";
                        break;
                }
                break;

            case "placeholderPass":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Contraseña";
                        break;
                    case 1:
                        textoDevuelto = "Password";
                        break;
                    case 2:
                        textoDevuelto = "Mot de Passe";
                        break;
                }
                break;
        }

        return textoDevuelto;
    }

    //Textos Informativos
    public static string DameTextosInformativosIdioma(string nombreAccion, int indiceIdioma)
    {
        // Returns status and validation messages for the login and registration flow, keyed by a
        // short Spanish phrase. Read the paired keys carefully. "Existe Usuario R" reports success
        // and "No Existe Usuario R" an error, while "Existe Usuario" reports an error (the name is
        // taken) and "No Existe Usuario" success (the name is free). The trailing "R" reverses
        // which outcome is the good one.
        string textoDevuelto = null;

        switch (nombreAccion)
        {
            case "No Internet":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Se ha perdido la conexion con internet.";
                        break;
                    case 1:
                        textoDevuelto = "It has lost the connection to the Internet.";
                        break;
                    case 2:
                        textoDevuelto = "A perdu la connexion à l'Internet.";
                        break;
                }
                break;
            // Both of these keys return loading messages. "No Datos Guardados" gives a plain
            // "Loading..." at index 1, while "Datos Guardados" names the saved data being loaded.
            // The key decides which wording appears.
            case "No Datos Guardados":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cargando...";
                        break;
                    case 1:
                        textoDevuelto = "Loading...";
                        break;
                    case 2:
                        textoDevuelto = "Chargement...";
                        break;
                }
                break;
            case "Datos Guardados":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cargando datos guardados..";
                        break;
                    case 1:
                        textoDevuelto = "Loading saved data...";
                        break;
                    case 2:
                        textoDevuelto = "Chargement des données sauvegardées...";
                        break;
                }
                break;

            // "Usuario Registrado" and "Usuario No Registrado" differ by one word in the key. The
            // results are the success and failure messages for registration.
            case "Usuario Registrado":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Se ha Registrado Correctamente.";
                        break;
                    case 1:
                        textoDevuelto = "It has been successfully registered.";
                        break;
                    case 2:
                        textoDevuelto = "Elle a été enregistrée avec succès.";
                        break;
                }
                break;

            case "Usuario No Registrado":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "No se ha registrado correctamente.";
                        break;
                    case 1:
                        textoDevuelto = "It has not been registered correctly.";
                        break;
                    case 2:
                        textoDevuelto = "Elle n'a pas été enregistrée correctement.";
                        break;
                }
                break;

            case "Datos Cuenta":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Se ha enviado los datos de su cuenta a su correo.";
                        break;
                    case 1:
                        textoDevuelto = "It has sent the data from your account to your email.";
                        break;
                    case 2:
                        textoDevuelto = "Les données envoyées à partir de votre compte à votre e-mail.";
                        break;
                }
                break;

            // The "R" keys are separate cases from the plain "Existe Usuario" pair below, not
            // variants of them. Passing "Existe Usuario" where "Existe Usuario R" was meant shows
            // the name-taken error instead of the success text.
            case "Existe Usuario R":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Usuario correcto.";
                        break;
                    case 1:
                        textoDevuelto = "Success User.";
                        break;
                    case 2:
                        textoDevuelto = "Succès utilisateur.";
                        break;
                }
                break;

            case "No Existe Usuario R":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "El nombre del usuario que ha introducido no existe.";
                        break;
                    case 1:
                        textoDevuelto = "The username you entered does not exist.";
                        break;
                    case 2:
                        textoDevuelto = "Ne existe pas le nom d'utilisateur que vous avez entré.";
                        break;
                }
                break;

            case "Existe Usuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "El nombre del usuario que ha elegido ya existe";
                        break;
                    case 1:
                        textoDevuelto = "The username that you chose already exists";
                        break;
                    case 2:
                        textoDevuelto = "Le nom d'utilisateur que vous avez choisi existe déjà";
                        break;
                }
                break;

            case "No Existe Usuario":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Usuario disponible.";
                        break;
                    case 1:
                        textoDevuelto = "User available.";
                        break;
                    case 2:
                        textoDevuelto = "Utilisateur disponible.";
                        break;
                }
                break;

            // Both domain messages end with a sample domain, so they show the expected shape of an
            // address rather than the address the user typed. Only the word "not" separates the
            // valid and invalid texts.
            case "Dominio Valido":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "El dominio es valido @ dominio.com";
                        break;
                    case 1:
                        textoDevuelto = "The domain is valid @ domain.com";
                        break;
                    case 2:
                        textoDevuelto = "Le domaine est valide @ domaine.com";
                        break;
                }
                break;

            case "Dominio No Valido":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "El dominio no es valido @ dominio.com";
                        break;
                    case 1:
                        textoDevuelto = "The domain is not valid @ domain.com";
                        break;
                    case 2:
                        textoDevuelto = "Le domaine est pas valable @ domaine.com";
                        break;
                }
                break;
            case "Correo Registrado":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Correo registrado correctamente.";
                        break;
                    case 1:
                        textoDevuelto = "Properly registered email.";
                        break;
                    case 2:
                        textoDevuelto = "Email correctement enregistré.";
                        break;
                }
                break;

            case "Correo No Registrado":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Correo no registrado.";
                        break;
                    case 1:
                        textoDevuelto = "Not registered email.";
                        break;
                    case 2:
                        textoDevuelto = "Email pas enregistré.";
                        break;
                }
                break;

            // Both length messages write the minimum of 6 characters into the text itself. The
            // number is not a parameter, so a different minimum means editing all three
            // translations of both messages.
            case "Nombre Maximo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "El Nombre Debe Tener Al Menos 6 Caracteres.";
                        break;
                    case 1:
                        textoDevuelto = "The name must be at least 6 characters.";
                        break;
                    case 2:
                        textoDevuelto = "Le nom doit être au moins 6 caractères";
                        break;

                }
                break;

            // The key "Contraseña Maxima" contains ñ, and a caller must pass that exact character.
            // The unaccented "Contrasena Maxima" falls through to null. The same applies to
            // "Contraseñas No Coinciden" below.
            case "Contraseña Maxima":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "La contraseña debe tener al menos 6 caracteres.";
                        break;
                    case 1:
                        textoDevuelto = "The password must be at least 6 characters.";
                        break;
                    case 2:
                        textoDevuelto = "Le mot de passe doit comporter au moins 6 caractères.";
                        break;
                }
                break;
            case "Contraseñas No Coinciden":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Las contraseñas no coinciden.";
                        break;
                    case 1:
                        textoDevuelto = "Passwords do not match.";
                        break;
                    case 2:
                        textoDevuelto = "Les mots de passe ne correspondent pas.";
                        break;
                }
                break;
            // "Correos No Coinciden" is the email counterpart of the password mismatch message.
            // The two keys differ only in their first word, and each has its own translations.
            case "Correos No Coinciden":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Las direcciones de correo no coinciden.";
                        break;
                    case 1:
                        textoDevuelto = "Email do not match.";
                        break;
                    case 2:
                        textoDevuelto = "Les emails ne correspondent pas.";
                        break;
                }
                break;
            // "Datos Correctos" and "Datos No Correctos" hold the login result messages: success,
            // or an unknown user or password. The failure text does not say which of the two was
            // wrong.
            case "Datos Correctos":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Se ha iniciado sesión correctamente";
                        break;
                    case 1:
                        textoDevuelto = "It has logged correctly.";
                        break;
                    case 2:
                        textoDevuelto = "Sont consignées correctement.";
                        break;
                }
                break;
            case "Datos No Correctos":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "El usuario o contraseña no existen.";
                        break;
                    case 1:
                        textoDevuelto = "The user or password does not exist.";
                        break;
                    case 2:
                        textoDevuelto = "Ne existent pas l'utilisateur ou mot de passe.";
                        break;
                }
                break;
        }

        // As in the other lookups, an unknown action name or language index leaves textoDevuelto
        // null, and that null is returned.
        return textoDevuelto;
    }
    #endregion
    /////////////////////////////////////////////////////////

    /////////////////////////////////////////////////////////
    #region CONTROLADOR DE INTERFACES
    //Textos Elementos detectados por el jugador
    public static string DameTextoDelColliderEnElQueEntro(string nombreElemento, int indiceIdioma)
    {
        // Returns the display name of an object the player has come into contact with, keyed by
        // the object's Spanish name. Most keys also appear in DameTextoElementosMenusCraft, but
        // the tables are separate. For "Banco de Construccion" at index 2, this method returns
        // "Table de Construction" while the craft lookup returns "Construction Bank". A name that
        // should agree in both places must be changed in both.
        string textoDevuelto = null;


        switch (nombreElemento)
        {
            // The three storage keys contain words such as "Pequeño" with ñ, and they are matched
            // exactly, so "Almacen Pequeno" returns null. The English results name different
            // containers: "Store" for the small and large sizes, "Trunk" for the medium one.
            case "Almacen Pequeño":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Almacen Pequeño";
                        break;
                    case 1:
                        textoDevuelto = "Small Store";
                        break;
                    case 2:
                        textoDevuelto = "Petit Coffre";
                        break;
                }
                break;

            case "Almacen Mediano":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Almacen Mediano";
                        break;
                    case 1:
                        textoDevuelto = "Medium-Size Trunk";
                        break;
                    case 2:
                        textoDevuelto = "Coffre de Taille Moyenne";
                        break;
                }
                break;

            case "Almacen Grande":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Almacen Grande";
                        break;
                    case 1:
                        textoDevuelto = "Big Store";
                        break;
                    case 2:
                        textoDevuelto = "Grand Coffre";
                        break;
                }
                break;

            case "Banco de Trabajo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Banco de Trabajo";
                        break;
                    case 1:
                        textoDevuelto = "Workbench";
                        break;
                    case 2:
                        textoDevuelto = "Workbench";
                        break;
                }
                break;

            case "Horno":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Horno";
                        break;
                    case 1:
                        textoDevuelto = "Oven";
                        break;
                    case 2:
                        textoDevuelto = "Four";
                        break;
                }
                break;

            case "Pozo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pozo";
                        break;
                    case 1:
                        textoDevuelto = "Water Well";
                        break;
                    case 2:
                        textoDevuelto = "Puits";
                        break;
                }
                break;

            // "Menu Creacion" and "Menu Creacion Avanzado" are the only keys here that name menus
            // rather than objects. One key begins with the other, but whole-string matching keeps
            // them apart, so "Menu Creacion" never matches the advanced entry.
            case "Menu Creacion":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Menu de Creacion";
                        break;
                    case 1:
                        textoDevuelto = "Craft Menu";
                        break;
                    case 2:
                        textoDevuelto = "Menu de Bricolage";
                        break;
                }
                break;

            case "Menu Creacion Avanzado":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Menu de Creacion Avanzado";
                        break;
                    case 1:
                        textoDevuelto = "Advanced Craft Menu";
                        break;
                    case 2:
                        textoDevuelto = "Menu de Creacion Avanzado";
                        break;
                }
                break;

            case "Banco de Construccion":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Banco de Construccion";
                        break;
                    case 1:
                        textoDevuelto = "Construction Bank";
                        break;
                    case 2:
                        textoDevuelto = "Table de Construction";
                        break;
                }
                break;

            // The three bed keys match the craft table's keys exactly, yet the French results
            // differ between the two methods. "Cama de Hojas" gives "Lit de Feuilles" here and
            // "Draps" in DameTextoElementosMenusCraft, so the French name shown depends on which
            // lookup the caller uses.
            case "Cama de Hojas":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cama de Hojas";
                        break;
                    case 1:
                        textoDevuelto = "Bed Leaves";
                        break;
                    case 2:
                        textoDevuelto = "Lit de Feuilles";
                        break;
                }
                break;

            case "Hamaca":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Hamaca";
                        break;
                    case 1:
                        textoDevuelto = "Hammock";
                        break;
                    case 2:
                        textoDevuelto = "Hamac";
                        break;
                }
                break;

            case "Cama de Hojas y Fibra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cama de Hojas y Fibra";
                        break;
                    case 1:
                        textoDevuelto = "Bed of Leaves and Fiber";
                        break;
                    case 2:
                        textoDevuelto = "Lit de Fibres et Feuilles";
                        break;
                }
                break;

        }//Fin switch primero

        // An object name that is not in this list, such as "Hoguera", which exists only in the
        // craft and breakable lookups, returns null here.
        return textoDevuelto;
    }//fin


    //Textos del menu_Elementos_Craft
    public static string DameTextoElementosMenusCraft(string nombreElementoCraft, int indiceIdioma)
    {
        // Returns the display name of a craftable item or building piece for the crafting menus,
        // by Spanish key and language index. Comments mark where the tools tab begins and where
        // the building blocks begin. The compiler rejects duplicate case labels, so each key
        // appears once, and the order of the cases does not affect which one matches.
        string textoDevuelto = null;

        switch (nombreElementoCraft)
        {
            //Tab Herramientas
            case "Herramienta de Destruccion":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Herramienta de Destruccion";
                        break;
                    case 1:
                        textoDevuelto = "Destruccion Tool";
                        break;
                    case 2:
                        textoDevuelto = "Outil de Destruccion";
                        break;
                }
                break;

            // The stick variants are four separate keys. "Palo de Madera", "Palo con Piedras",
            // "Palo con Clavos" and "Palo de Caza" each need to be passed whole; "Palo" alone
            // matches nothing.
            case "Palo de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Palo de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Stick";
                        break;
                    case 2:
                        textoDevuelto = "Bâton de Bois";
                        break;
                }
                break;

            case "Palo con Piedras":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Palo con Piedras";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Stick with Stones";
                        break;
                    case 2:
                        textoDevuelto = "Bâton de Bois avec des Pierres";
                        break;
                }
                break;

            case "Palo con Clavos":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Palo con Clavos";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Stick with Nail";
                        break;
                    case 2:
                        textoDevuelto = "Bâton de Bois avec des Clous";
                        break;
                }
                break;

            case "Palo de Caza":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Palo de Caza";
                        break;
                    case 1:
                        textoDevuelto = "Stick Hunt";
                        break;
                    case 2:
                        textoDevuelto = "Chasse au Bâton";
                        break;
                }
                break;

            // Tools come in pairs by material, for example "Hacha de Piedra" and "Hacha de Metal".
            // The material is part of the key, so each pair has two separate entries, and a new
            // material needs a new case for every tool.
            case "Hacha de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Hacha de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Axe";
                        break;
                    case 2:
                        textoDevuelto = "Hache en Pierre";
                        break;
                }
                break;

            case "Hacha de Metal":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Hacha de Metal";
                        break;
                    case 1:
                        textoDevuelto = "Metal Axe";
                        break;
                    case 2:
                        textoDevuelto = "Hache en Métal";
                        break;
                }
                break;

            case "Pico de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pico de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Pickaxe";
                        break;
                    case 2:
                        textoDevuelto = "Pic en Pierre";
                        break;
                }
                break;

            case "Pico de Metal":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pico de Metal";
                        break;
                    case 1:
                        textoDevuelto = "Meal Pickaxe";
                        break;
                    case 2:
                        textoDevuelto = "Pic en Métal";
                        break;
                }
                break;

            case "Martillo de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Martillo de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Hammer";
                        break;
                    case 2:
                        textoDevuelto = "Marteau en Pierre";
                        break;
                }
                break;

            case "Martillo de Metal":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Martillo de Metal";
                        break;
                    case 1:
                        textoDevuelto = "Metal Hammer";
                        break;
                    case 2:
                        textoDevuelto = "Marteau en Métal";
                        break;
                }
                break;

            case "Lanza de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Lanza de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Lance";
                        break;
                    case 2:
                        textoDevuelto = "Lance en Pierre";
                        break;
                }
                break;

            case "Lanza de Metal":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Lanza de Metal";
                        break;
                    case 1:
                        textoDevuelto = "Metal Lance";
                        break;
                    case 2:
                        textoDevuelto = "Lance en Métal";
                        break;
                }
                break;

            case "Espada Corta":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Espada Corta";
                        break;
                    case 1:
                        textoDevuelto = "Short Sword";
                        break;
                    case 2:
                        textoDevuelto = "Epée courte";
                        break;
                }
                break;

            // The torch keys differ only in the last word, "Corta" or "Larga". Each returns its
            // own translated name, such as "Short Torch" or "Long Torch" at index 1.
            case "Antorcha Corta":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Antorcha Corta";
                        break;
                    case 1:
                        textoDevuelto = "Short Torch";
                        break;
                    case 2:
                        textoDevuelto = "Petite Torche";
                        break;
                }
                break;

            case "Antorcha Larga":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Antorcha Larga";
                        break;
                    case 1:
                        textoDevuelto = "Long Torch";
                        break;
                    case 2:
                        textoDevuelto = "Longue Torche";
                        break;
                }
                break;

            case "Cubo de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cubo de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wood Cube";
                        break;
                    case 2:
                        textoDevuelto = "Cube de Bois";
                        break;
                }
                break;

            case "Cubo de Metal":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cubo de Metal";
                        break;
                    case 1:
                        textoDevuelto = "Metal Cube";
                        break;
                    case 2:
                        textoDevuelto = "Cube de Metal";
                        break;
                }
                break;

            case "Pala de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pala de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Shovel";
                        break;
                    case 2:
                        textoDevuelto = "Pelle en Bois";
                        break;
                }
                break;

            case "Pala de Metal":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pala de Metal";
                        break;
                    case 1:
                        textoDevuelto = "Metal Shovel";
                        break;
                    case 2:
                        textoDevuelto = "Pelle en Metal";
                        break;
                }
                break;

            case "Cuchillo de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cuchillo de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Knife";
                        break;
                    case 2:
                        textoDevuelto = "Couteau en Pierre";
                        break;
                }
                break;

            case "Cuchillo de Metal":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cuchillo de Metal";
                        break;
                    case 1:
                        textoDevuelto = "Metal Knife";
                        break;
                    case 2:
                        textoDevuelto = "Couteau en Metal";
                        break;
                }
                break;

            // "Arco" gives "Arc" for both indices 1 and 2. As elsewhere, each index has its own
            // case, and an index outside 0 to 2 returns null.
            case "Arco":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Arco";
                        break;
                    case 1:
                        textoDevuelto = "Arc";
                        break;
                    case 2:
                        textoDevuelto = "Arc";
                        break;
                }
                break;

            case "Ballesta":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Ballesta";
                        break;
                    case 1:
                        textoDevuelto = "Crossbow";
                        break;
                    case 2:
                        textoDevuelto = "Arbalète";
                        break;
                }
                break;

            case "Cerbatana":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cerbatana";
                        break;
                    case 1:
                        textoDevuelto = "Blowgun";
                        break;
                    case 2:
                        textoDevuelto = "Sarbacane";
                        break;
                }
                break;

            // From here the keys name storage, work stations, materials and beds. The storage,
            // workbench, oven, well, building bench and bed keys also appear in
            // DameTextoDelColliderEnElQueEntro, each with its own copy of the translations.
            case "Almacen Pequeño":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Almacen Pequeño";
                        break;
                    case 1:
                        textoDevuelto = "Small Store";
                        break;
                    case 2:
                        textoDevuelto = "Petit Coffre";
                        break;
                }
                break;

            case "Almacen Mediano":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Almacen Mediano";
                        break;
                    case 1:
                        textoDevuelto = "Medium-Size Trunk";
                        break;
                    case 2:
                        textoDevuelto = "Coffre de Taille Moyenne";
                        break;
                }
                break;

            case "Almacen Grande":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Almacen Grande";
                        break;
                    case 1:
                        textoDevuelto = "Big Store";
                        break;
                    case 2:
                        textoDevuelto = "Grand Coffre";
                        break;
                }
                break;

            case "Banco de Trabajo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Banco de Trabajo";
                        break;
                    case 1:
                        textoDevuelto = "Workbench";
                        break;
                    case 2:
                        textoDevuelto = "Workbench";
                        break;
                }
                break;

            case "Horno":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Horno";
                        break;
                    case 1:
                        textoDevuelto = "Oven";
                        break;
                    case 2:
                        textoDevuelto = "Four";
                        break;
                }
                break;

            // "Hoguera" also appears in DameTextoElementoRompible, where index 2 returns "Bûcher"
            // instead of "Feu de Camp". The method called decides which French word is shown.
            case "Hoguera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Hoguera";
                        break;
                    case 1:
                        textoDevuelto = "Bonfire";
                        break;
                    case 2:
                        textoDevuelto = "Feu de Camp";
                        break;
                }
                break;

            case "Carbon":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Carbon";
                        break;
                    case 1:
                        textoDevuelto = "Carbon";
                        break;
                    case 2:
                        textoDevuelto = "Charbon";
                        break;
                }
                break;

            case "Clavo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Clavo";
                        break;
                    case 1:
                        textoDevuelto = "Clove";
                        break;
                    case 2:
                        textoDevuelto = "Clou";
                        break;
                }
                break;

            case "Espejo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Espejo";
                        break;
                    case 1:
                        textoDevuelto = "Mirror";
                        break;
                    case 2:
                        textoDevuelto = "Miroir";
                        break;
                }
                break;

            // Here "Pozo" returns the name of the well itself. In DameTextoElementoRompible the
            // same key returns the word for water ("Agua", "Water", "Eau"), so identical keys do
            // not imply identical text across methods.
            case "Pozo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pozo";
                        break;
                    case 1:
                        textoDevuelto = "Water well";
                        break;
                    case 2:
                        textoDevuelto = "Puits";
                        break;
                }
                break;

            // "Totem" is the same word in all three languages, yet all three cases are needed for
            // the lookup to return non-null for each index.
            case "Totem":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Totem";
                        break;
                    case 1:
                        textoDevuelto = "Totem";
                        break;
                    case 2:
                        textoDevuelto = "Totem";
                        break;
                }
                break;

            case "Banco de Construccion":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Banco de Construccion";
                        break;
                    case 1:
                        textoDevuelto = "Construction Bank";
                        break;
                    case 2:
                        textoDevuelto = "Construction Bank";
                        break;
                }
                break;

            case "Cama de Hojas":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cama de Hojas";
                        break;
                    case 1:
                        textoDevuelto = "Bed Leaves";
                        break;
                    case 2:
                        textoDevuelto = "Draps";
                        break;
                }
                break;

            case "Hamaca":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Hamaca";
                        break;
                    case 1:
                        textoDevuelto = "Hammock";
                        break;
                    case 2:
                        textoDevuelto = "Hamac";
                        break;
                }
                break;

            case "Cama de Hojas y Fibra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Cama de Hojas y Fibra";
                        break;
                    case 1:
                        textoDevuelto = "Bed of Leaves and Fiber";
                        break;
                    case 2:
                        textoDevuelto = "Les draps de lit et de fibres";
                        break;
                }
                break;

            /////////////////////////////////////
            //Bloques de construccion
            case "Bloque de Construccion Andamio":
                // Building-block keys carry the prefix "Bloque de Construccion", and the results
                // drop it. "Bloque de Construccion Andamio" returns "Andamio" at index 0 and
                // "Scaffold" at index 1. The short name alone, such as "Andamio", is not a key and
                // returns null.
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Andamio";
                        break;
                    case 1:
                        textoDevuelto = "Scaffold";
                        break;
                    case 2:
                        textoDevuelto = "Échafaud";
                        break;
                }
                break;

            case "Bloque de Construccion Base de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Base de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Base";
                        break;
                    case 2:
                        textoDevuelto = "Base en Bois";
                        break;
                }
                break;

            case "Bloque de Construccion Planta de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Planta de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Floor";
                        break;
                    case 2:
                        textoDevuelto = "Plante en Bois";
                        break;
                }
                break;

            case "Bloque de Construccion Escalera de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Escalera de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Stairs";
                        break;
                    case 2:
                        textoDevuelto = "Escalier en Bois";
                        break;
                }
                break;

            case "Bloque de Construccion Balcon de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Balcon de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Balcony";
                        break;
                    case 2:
                        textoDevuelto = "Balcon en Bois";
                        break;
                }
                break;

            // The stone blocks mirror the wooden ones above, key for key, with "Piedra" in place
            // of "Madera". A new block type therefore needs two cases, one per material, each with
            // three languages.
            case "Bloque de Construccion Base de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Base de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Base";
                        break;
                    case 2:
                        textoDevuelto = "Base en Pierre";
                        break;
                }
                break;

            case "Bloque de Construccion Planta de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Planta de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Floor";
                        break;
                    case 2:
                        textoDevuelto = "Plante en Pierre";
                        break;
                }
                break;

            case "Bloque de Construccion Escalera de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Escalera de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Stairs";
                        break;
                    case 2:
                        textoDevuelto = "Escalier en Pierre";
                        break;
                }
                break;

            case "Bloque de Construccion Balcon de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Balcon de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Balcony";
                        break;
                    case 2:
                        textoDevuelto = "Balcon en Pierre";
                        break;
                }
                break;

            // Walls, pillars, floors and roofs are keyed by their plain names without the block
            // prefix. "Pared de Madera" is passed as is, and "Bloque de Construccion Pared de
            // Madera" returns null.
            case "Pared de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pared de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Wall";
                        break;
                    case 2:
                        textoDevuelto = "Mur en Bois";
                        break;
                }
                break;
            case "Pared de Madera con Puerta":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pared de Madera con Puerta";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Wall with Door";
                        break;
                    case 2:
                        textoDevuelto = "Mur en Bois avec Porte";
                        break;
                }
                break;
            case "Pared de Madera con Ventana":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pared de Madera con Ventana";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Wall with Window";
                        break;
                    case 2:
                        textoDevuelto = "Mur en Bois avec Fenêtre";
                        break;
                }
                break;

            // "SemiPared" is written as one word with a capital P in the middle. The key must keep
            // that exact form, and "Semi Pared de Madera" falls through to null.
            case "SemiPared de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "SemiPared de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Halt Wall";
                        break;
                    case 2:
                        textoDevuelto = "Demi-Mur en Bois";
                        break;
                }
                break;

            case "Pared de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pared de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Wall";
                        break;
                    case 2:
                        textoDevuelto = "Mur en Pierre";
                        break;
                }
                break;
            case "Pared de Piedra con Puerta":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pared de Piedra con Puerta";
                        break;
                    case 1:
                        textoDevuelto = "Stone Wall with Door";
                        break;
                    case 2:
                        textoDevuelto = "Mur en Pierre avec Porte";
                        break;
                }
                break;
            case "Pared de Piedra con Ventana":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pared de Piedra con Ventana";
                        break;
                    case 1:
                        textoDevuelto = "Stone Wall with Window";
                        break;
                    case 2:
                        textoDevuelto = "Mur en Pierre avec Fenêtre";
                        break;
                }
                break;

            case "SemiPared de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "SemiPared de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Haft Hall";
                        break;
                    case 2:
                        textoDevuelto = "Demi-Mur en Pierre";
                        break;
                }
                break;

            // The pillar keys differ by the word "Corto" and by material, giving four entries:
            // wooden and stone, full and short.
            case "Pilar de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pilar de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Pillar";
                        break;
                    case 2:
                        textoDevuelto = "Pilier en Bois";
                        break;
                }
                break;

            case "Pilar Corto de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pilar Corto de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Short Pillar";
                        break;
                    case 2:
                        textoDevuelto = "Pilier Court en Bois";
                        break;
                }
                break;

            case "Pilar de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pilar de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Pillar";
                        break;
                    case 2:
                        textoDevuelto = "Pilier en Pierre";
                        break;
                }
                break;

            case "Pilar Corto de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pilar Corto de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Short Pillar";
                        break;
                    case 2:
                        textoDevuelto = "Pilier Court en Pierre";
                        break;
                }
                break;

            // Floors and roofs close the table, again as wood and stone pairs. An unknown key, or
            // a known key with a language index outside 0 to 2, reaches the end with textoDevuelto
            // still null.
            case "Suelo de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Suelo de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Ground";
                        break;
                    case 2:
                        textoDevuelto = "Sol en Bois";
                        break;
                }
                break;

            case "Suelo de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Suelo de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Ground";
                        break;
                    case 2:
                        textoDevuelto = "Sol en Pierre";
                        break;
                }
                break;

            case "Tejado de Madera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tejado de Madera";
                        break;
                    case 1:
                        textoDevuelto = "Wooden Roof";
                        break;
                    case 2:
                        textoDevuelto = "Toit en Bois";
                        break;
                }
                break;

            case "Tejado de Piedra":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tejado de Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone Roof";
                        break;
                    case 2:
                        textoDevuelto = "Toit en Pierre";
                        break;
                }
                break;
        }//fin switch

        return textoDevuelto;
    }//fin


    //Textos del  Elementos rompibles - fisicos
    public static string DameTextoElementoRompible(string nombreElementoRompible, int indiceIdioma)
    {
        // Returns the name of a breakable or harvestable world object, such as a tree, rock, soil
        // patch or bush, by key and language. Many keys differ only by a trailing number, and all
        // variants of one kind return the same word. Every "Piedra" key from 1 to 11 gives "Stone"
        // at index 1, and every "Matorral" key gives "Bush".
        string textoDevuelto = null;

        // The numbered keys must exactly match one of the listed forms, with a single space before
        // the number. "Piedra 12", "Piedra1" and "Piedra 01" all return null, since none has a
        // case.
        switch (nombreElementoRompible)
        {
            case "Nogal":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Nogal";
                        break;
                    case 1:
                        textoDevuelto = "Walnut";
                        break;
                    case 2:
                        textoDevuelto = "Noyer";
                        break;
                }
                break;

            case "Roble":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Roble";
                        break;
                    case 1:
                        textoDevuelto = "Oak";
                        break;
                    case 2:
                        textoDevuelto = "Chêne";
                        break;
                }
                break;

            case "Pino":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Pino";
                        break;
                    case 1:
                        textoDevuelto = "Pine";
                        break;
                    case 2:
                        textoDevuelto = "Pin";
                        break;
                }
                break;

            case "Palmera Cocotera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Palmera Cocotera";
                        break;
                    case 1:
                        textoDevuelto = "Coconut Palm Tree";
                        break;
                    case 2:
                        textoDevuelto = "Cocotier";
                        break;
                }
                break;

            case "Palmera Platanera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Palmera Platanera";
                        break;
                    case 1:
                        textoDevuelto = "Banana Palm";
                        break;
                    case 2:
                        textoDevuelto = "Palmera Banana";
                        break;
                }
                break;
            // The fruit-tree keys "Manzano" and "Naranjo" are matched like the others. Their
            // English results name the tree ("Apple Tree", "Orange Tree"), while their French
            // results name the fruit.
            case "Manzano":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Manzano";
                        break;
                    case 1:
                        textoDevuelto = "Apple Tree";
                        break;
                    case 2:
                        textoDevuelto = "Pomme";
                        break;
                }
                break;

            case "Naranjo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Naranjo";
                        break;
                    case 1:
                        textoDevuelto = "Orange Tree";
                        break;
                    case 2:
                        textoDevuelto = "Orange";
                        break;
                }
                break;

            case "Encina":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Encina";
                        break;
                    case 1:
                        textoDevuelto = "Holm Oak";
                        break;
                    case 2:
                        textoDevuelto = "Chêne Vert";
                        break;
                }
                break;

            // This "Hoguera" entry is separate from the one in DameTextoElementosMenusCraft. At
            // index 2 it returns "Bûcher", so a breakable bonfire and a craftable one can show
            // different French names.
            case "Hoguera":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Hoguera";
                        break;
                    case 1:
                        textoDevuelto = "Bonfire";
                        break;
                    case 2:
                        textoDevuelto = "Bûcher";
                        break;
                }
                break;

            // For the key "Pozo" this method returns the word for water, not the well's name. That
            // is the text a caller receives when it looks up a well here.
            case "Pozo":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Agua";
                        break;
                    case 1:
                        textoDevuelto = "Water";
                        break;
                    case 2:
                        textoDevuelto = "Eau";
                        break;
                }
                break;

            // Each "Piedra" variant is a full case of its own with identical results. Changing the
            // stone wording means editing all eleven cases, because no shared value backs them.
            case "Piedra 1":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 2":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 3":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 4":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 5":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 6":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 7":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 8":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 9":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 10":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            case "Piedra 11":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Piedra";
                        break;
                    case 1:
                        textoDevuelto = "Stone";
                        break;
                    case 2:
                        textoDevuelto = "Pierre";
                        break;
                }
                break;

            // "Arena 1" is the only sand key. The soil keys run from "Tierra 2" to "Tierra 10",
            // and any other number for either word returns null.
            case "Arena 1":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Arena";
                        break;
                    case 1:
                        textoDevuelto = "Sand";
                        break;
                    case 2:
                        textoDevuelto = "Sable";
                        break;
                }
                break;

            case "Tierra 2":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tierra";
                        break;
                    case 1:
                        textoDevuelto = "Dirt";
                        break;
                    case 2:
                        textoDevuelto = "Terre";
                        break;
                }
                break;

            case "Tierra 3":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tierra";
                        break;
                    case 1:
                        textoDevuelto = "Dirt";
                        break;
                    case 2:
                        textoDevuelto = "Terre";
                        break;
                }
                break;

            case "Tierra 4":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tierra";
                        break;
                    case 1:
                        textoDevuelto = "Dirt";
                        break;
                    case 2:
                        textoDevuelto = "Terre";
                        break;
                }
                break;

            case "Tierra 5":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tierra";
                        break;
                    case 1:
                        textoDevuelto = "Dirt";
                        break;
                    case 2:
                        textoDevuelto = "Terre";
                        break;
                }
                break;

            case "Tierra 6":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tierra";
                        break;
                    case 1:
                        textoDevuelto = "Dirt";
                        break;
                    case 2:
                        textoDevuelto = "Terre";
                        break;
                }
                break;

            case "Tierra 7":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tierra";
                        break;
                    case 1:
                        textoDevuelto = "Dirt";
                        break;
                    case 2:
                        textoDevuelto = "Terre";
                        break;
                }
                break;

            case "Tierra 8":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tierra";
                        break;
                    case 1:
                        textoDevuelto = "Dirt";
                        break;
                    case 2:
                        textoDevuelto = "Terre";
                        break;
                }
                break;

            case "Tierra 9":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tierra";
                        break;
                    case 1:
                        textoDevuelto = "Dirt";
                        break;
                    case 2:
                        textoDevuelto = "Terre";
                        break;
                }
                break;

            case "Tierra 10":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Tierra";
                        break;
                    case 1:
                        textoDevuelto = "Dirt";
                        break;
                    case 2:
                        textoDevuelto = "Terre";
                        break;
                }
                break;

            // The six bush keys, "Matorral 1" to "Matorral 6", follow the same pattern as the
            // stone and soil keys: a numbered key in, one shared word out.
            case "Matorral 1":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Matorral";
                        break;
                    case 1:
                        textoDevuelto = "Bush";
                        break;
                    case 2:
                        textoDevuelto = "Fourré";
                        break;
                }
                break;

            case "Matorral 2":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Matorral";
                        break;
                    case 1:
                        textoDevuelto = "Bush";
                        break;
                    case 2:
                        textoDevuelto = "Fourré";
                        break;
                }
                break;

            case "Matorral 3":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Matorral";
                        break;
                    case 1:
                        textoDevuelto = "Bush";
                        break;
                    case 2:
                        textoDevuelto = "Fourré";
                        break;
                }
                break;

            case "Matorral 4":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Matorral";
                        break;
                    case 1:
                        textoDevuelto = "Bush";
                        break;
                    case 2:
                        textoDevuelto = "Fourré";
                        break;
                }
                break;

            case "Matorral 5":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Matorral";
                        break;
                    case 1:
                        textoDevuelto = "Bush";
                        break;
                    case 2:
                        textoDevuelto = "Fourré";
                        break;
                }
                break;

            case "Matorral 6":
                switch (indiceIdioma)
                {
                    case 0:
                        textoDevuelto = "Matorral";
                        break;
                    case 1:
                        textoDevuelto = "Bush";
                        break;
                    case 2:
                        textoDevuelto = "Fourré";
                        break;
                }
                break;
        }//fin switch

        // An unrecognised name or a language index outside 0 to 2 leaves textoDevuelto null, and
        // null is what the caller gets.
        return textoDevuelto;
    }//fin
    #endregion
    /////////////////////////////////////////////////////////

    public void Start()
    {
    }

    /// <summary>
    /// Neither Start nor Update does any work. The static lookups above never depend on an instance
    /// existing or on Unity calling these methods.
    /// </summary>
    public void Update()
    {
    }

}
