// The start: does the Unity player's part for the game's opening. It builds the opening scene,
// runs the engine stand-in's frames on command and reads typed commands from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        // The hook is set before any scene is built, so a script that calls Application.LoadLevel
        // during the first frame already reaches it. Engine calls the hook after the old root
        // objects are destroyed, and only "Menu" can be rebuilt.
        Engine.LevelLoaded = escena =>
        {
            Console.WriteLine("Escena cargada: " + escena);
            if (escena == "Menu") Escenas.Menu();
            else Console.WriteLine("La escena \"" + escena + "\" no está en el proyecto.");
        };
        Escenas.Apertura();
        // One frame runs before the first command so that Start has run on every active opening
        // script.
        Engine.Frame();
        Console.WriteLine("Órdenes: pulsar OBJETO METODO | tocar | fotogramas N | ver | salir");
        string linea;
        // The loop ends at the end of input, or once QuitRequested is set by "salir" or by a
        // script calling Application.Quit.
        while (!Engine.QuitRequested && (linea = Console.ReadLine()) != null)
        {
            List<string> partes = Partir(linea);
            if (partes.Count == 0) continue;
            // A failing command, such as "fotogramas x" failing int.Parse, is printed and the loop
            // goes on. Errors thrown by scripts inside a frame are caught by Engine.Frame and
            // never reach here.
            try
            {
                switch (partes[0])
                {
                    // The when clauses check the word count. "pulsar" without exactly two
                    // arguments, or "fotogramas" without exactly one, falls to the default case
                    // and is reported as unknown.
                    case "pulsar" when partes.Count == 3: Pulsar(partes[1], partes[2]); break;
                    case "tocar": Tocar(); break;
                    case "fotogramas" when partes.Count == 2: Engine.Frames(int.Parse(partes[1], CultureInfo.InvariantCulture)); break;
                    case "ver": Ver(); break;
                    case "salir": Engine.QuitRequested = true; break;
                    default: Console.WriteLine("Orden desconocida: " + linea); break;
                }
            }
            catch (Exception e) { Console.WriteLine("Error: " + e.Message); }
        }
        if (Engine.QuitRequested) Console.WriteLine("Fin del juego.");
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Splits on spaces but keeps quoted text whole; after splitting on '"', the odd-numbered
    /// pieces were inside quotes. For pulsar "Bandera Espanola" Pulsar the pieces are "pulsar ",
    /// "Bandera Espanola" and " Pulsar", which give the three words pulsar, Bandera Espanola and
    /// Pulsar. An unclosed quote keeps the rest of the line as one word.
    /// </summary>
    static List<string> Partir(string linea)
    {
        List<string> partes = new List<string>();
        foreach (string trozo in linea.Split('"'))
            partes.Add(trozo);
        List<string> resultado = new List<string>();
        for (int i = 0; i < partes.Count; i++)
            if (i % 2 == 1) resultado.Add(partes[i]);
            else resultado.AddRange(partes[i].Split(' ', StringSplitOptions.RemoveEmptyEntries));
        return resultado;
    }

    /// <summary>What a UI button or an animation event does: the public method on the object's scripts.</summary>
    static void Pulsar(string objeto, string metodo)
    {
        // Among objects with that name, active ones come first, and OrderBy is stable, so the
        // earliest registered active object wins. Destroyed objects and prefabs are not in
        // Engine.Objects.
        GameObject go = Engine.Objects().Where(g => g.name == objeto).OrderBy(g => g.activeInHierarchy ? 0 : 1).FirstOrDefault();
        if (go == null) { Console.WriteLine("No hay ningún objeto \"" + objeto + "\"."); return; }
        bool llamado = false;
        foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
        {
            // Only a public instance method with no parameters counts. Every script on the object
            // that has one is called, through Engine.Call, so a method that returns IEnumerator
            // runs as a coroutine.
            MethodInfo m = mb.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
            if (m == null) continue;
            Engine.Call(mb, metodo, null);
            llamado = true;
        }
        Console.WriteLine(llamado ? objeto + "." + metodo + "()" : "\"" + objeto + "\" no tiene " + metodo + "().");
    }

    static void Tocar()
    {
        // A touch that begins, a second finger that ends and mouse button 0 held all last for
        // exactly one frame, so scripts reading touches or the mouse see a tap. The button is
        // released again after the frame.
        Input.SetTouches(new Touch { phase = TouchPhase.Began }, new Touch { fingerId = 1, phase = TouchPhase.Ended });
        Input.SetMouseButton(0, true);
        Engine.Frame();
        Input.SetMouseButton(0, false);
    }

    static void Ver()
    {
        Console.WriteLine("Escena: " + (Application.loadedLevelName == "" ? "(apertura)" : Application.loadedLevelName));
        // Only objects active in the hierarchy are listed, so screens that are still inactive,
        // such as the loading screen, do not appear.
        foreach (GameObject go in Engine.Objects().Where(g => g.activeInHierarchy))
        {
            string detalle = "";
            Text texto = go.GetComponent<Text>();
            Image imagen = go.GetComponent<Image>();
            Button boton = go.GetComponent<Button>();
            if (texto != null) detalle += " texto=\"" + texto.text + "\"";
            if (imagen != null && imagen.sprite != null) detalle += " sprite=" + imagen.sprite.name;
            if (boton != null) detalle += boton.interactable ? " activo" : " inactivo";
            Console.WriteLine("  " + go.name + detalle);
        }
        Console.WriteLine("PlayerPrefs:");
        foreach (KeyValuePair<string, object> p in PlayerPrefs.All())
            Console.WriteLine("  " + p.Key + " = " + Convert.ToString(p.Value, CultureInfo.InvariantCulture));
    }
}
