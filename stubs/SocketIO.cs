// Stand-in for the socket client that talks to the game's server (a server that is not rebuilt):
// Emit logs the event with the data set on the socket, and keeps it in Emitted.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SocketIO
{
    public class SocketIOComponent : MonoBehaviour
    {
        /// <summary>The fields sent with the next event.</summary>
        public readonly Dictionary<string, string> data = new Dictionary<string, string>();
        /// <summary>Every event emitted, with its data, in order.</summary>
        public readonly List<string> Emitted = new List<string>();

        public void Emit(string ev)
        {
            string linea = ev + " {" + string.Join(", ", data.Select(p => p.Key + ": " + p.Value)) + "}";
            Emitted.Add(linea);
            Debug.Log("socket emit " + linea);
        }
    }
}
