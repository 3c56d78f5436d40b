// Stand-in for the UnityScript runtime that scripts converted from UnityScript call (Boo.Lang is
// not served by NuGet): RuntimeServices' string addition and truth test, UnityBuiltins.parseInt
// and the UnityScript Array, written from the scripts' calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        static string Texto(object o) { return o is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : o?.ToString() ?? ""; }
        /// <summary>UnityScript's + where one side is a string: both sides joined as text.</summary>
        public static string op_Addition(object lhs, object rhs) { return Texto(lhs) + Texto(rhs); }
        /// <summary>UnityScript's truth: false for null, false, 0 and "", else true.</summary>
        public static bool ToBool(object value)
        {
            switch (value)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Length > 0;
                case IConvertible c when !(value is char): return c.ToDouble(CultureInfo.InvariantCulture) != 0;
                default: return true;
            }
        }
    }
}

namespace Boo.Lang.Builtins
{
    /// <summary>Named by one script's using only; nothing of it is called.</summary>
    public static class Placeholder { }
}

namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        public static int parseInt(string value) { return int.Parse(value, CultureInfo.InvariantCulture); }
    }

    /// <summary>UnityScript's growable Array of objects.</summary>
    public class Array : IEnumerable
    {
        readonly List<object> elementos = new List<object>();
        public Array() { }
        public Array(IEnumerable items) { foreach (object o in items) elementos.Add(o); }
        public int length { get { return elementos.Count; } }
        public object this[int index] { get { return elementos[index]; } set { elementos[index] = value; } }
        public int Push(object value) { elementos.Add(value); return elementos.Count; }
        public void RemoveAt(int index) { elementos.RemoveAt(index); }
        public IEnumerator GetEnumerator() { return elementos.GetEnumerator(); }
        public override string ToString() { return string.Join(",", elementos); }
    }
}
