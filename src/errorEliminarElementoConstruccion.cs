using UnityEngine;
using SocketIO;

/// <summary>
/// Tells the game's server that a building it asked to remove was not found in the scene
/// (sincronizarEquipo.RenderizarElementoConstruccion). The type and the server's name are sent with
/// the event, so they are kept on the socket.
/// </summary>
public class errorEliminarElementoConstruccion : MonoBehaviour {

	public static errorEliminarElementoConstruccion errorEliminarConstruccion;
	public SocketIOComponent socket;

	public string tipoConstruccion {
		get { return socket.data.ContainsKey("tipoConstruccion") ? socket.data["tipoConstruccion"] : null; }
		set { socket.data["tipoConstruccion"] = value; }
	}

	public string nombreServer {
		get { return socket.data.ContainsKey("nombreServer") ? socket.data["nombreServer"] : null; }
		set { socket.data["nombreServer"] = value; }
	}

	public virtual void Awake() {
		errorEliminarConstruccion = this;
		if (socket == null) socket = GetComponent<SocketIOComponent>() ?? gameObject.AddComponent<SocketIOComponent>();
	}
}
