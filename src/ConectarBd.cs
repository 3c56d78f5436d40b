/*
 * Requests the configured address once at start and draws the returned text in a fixed GUI box
 * every frame. On error it logs the message and the box stays empty.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ConectarBd : MonoBehaviour {
	public string url = "http://servidor-juego.example/resultado.php";
	string mensaje = "";
	
	void Start () {
		StartCoroutine(resultado());
	}
	
	void OnGUI () {
		GUI.Box(new Rect(10,10,500,400),mensaje);
	}
	
	public virtual IEnumerator resultado () {
		WWW hs_get = new WWW(url);
		yield return hs_get;
		
		if (!string.IsNullOrEmpty(hs_get.error)) {
			print(("ERROR: " + hs_get.error));
		}else {
			mensaje = hs_get.text;
		}
	}
}
