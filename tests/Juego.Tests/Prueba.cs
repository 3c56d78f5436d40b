using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Base of every test: a fresh engine stand-in, empty PlayerPrefs in a file of the test's own, and
/// the game's statics back at the values they had when the game's classes were first loaded.
/// </summary>
public abstract class Prueba : IDisposable
{
    static readonly List<KeyValuePair<FieldInfo, object>> estaticosIniciales = TomarEstaticos();
    readonly string ficheroPrefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");

    static List<KeyValuePair<FieldInfo, object>> TomarEstaticos()
    {
        List<KeyValuePair<FieldInfo, object>> lista = new List<KeyValuePair<FieldInfo, object>>();
        foreach (Type t in typeof(General).Assembly.GetTypes())
        {
            if (t.IsGenericTypeDefinition) continue;
            RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsLiteral && !f.IsInitOnly)
                {
                    object v = f.GetValue(null);
                    lista.Add(new KeyValuePair<FieldInfo, object>(f, v is Array a ? a.Clone() : v));
                }
        }
        return lista;
    }

    protected Prueba()
    {
        Engine.Reset();
        foreach (KeyValuePair<FieldInfo, object> p in estaticosIniciales)
            p.Key.SetValue(null, p.Value is Array a ? a.Clone() : p.Value);
        PlayerPrefs.filePath = ficheroPrefs;
    }

    public void Dispose()
    {
        Engine.Reset();
        File.Delete(ficheroPrefs);
    }

    /// <summary>An object as the scene holds it, inactive until Activar so the inspector's fields come first.</summary>
    protected static GameObject Objeto(string nombre, Transform padre = null, params Type[] componentes)
    {
        GameObject go = new GameObject(nombre);
        go.SetActive(false);
        foreach (Type t in componentes) go.AddComponent(t);
        if (padre != null) go.transform.SetParent(padre, false);
        return go;
    }

    /// <summary>Captures what the game prints while the action runs.</summary>
    protected static string Salida(Action accion)
    {
        TextWriter antes = Console.Out;
        StringWriter s = new StringWriter();
        Console.SetOut(s);
        try { accion(); } finally { Console.SetOut(antes); }
        return s.ToString();
    }
}
