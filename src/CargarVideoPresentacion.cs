/*
 * On the scene named "Proximamente", plays a full-screen trailer chosen by the language index and
 * then loads the "Menu" scene.
 */
using UnityEngine;

[System.Serializable]
public class CargarVideoPresentacion : MonoBehaviour {
	
	void Start () {
		if (Application.loadedLevelName == "Proximamente") CargarTrailerDemoSegunIdioma(SeleccionDeIdiomas.indiceIdioma);
	}
	
	public virtual void CargarTrailerDemoSegunIdioma (int indiceIdioma) {
		// Only indices 0, 1 and 2 are handled; any other index plays nothing and does not leave
		// the scene.
		switch (indiceIdioma) {
			case 0: 
				Handheld.PlayFullScreenMovie("Trailer Final Demo Esp.mp4", Color.black , FullScreenMovieControlMode.Hidden);
				Application.LoadLevel("Menu");
				break;
			case 1: 
				Handheld.PlayFullScreenMovie("Trailer Final Demo Ing.mp4", Color.black , FullScreenMovieControlMode.Hidden);
				Application.LoadLevel("Menu");
				break;
			case 2: 
				Handheld.PlayFullScreenMovie("Trailer Final Demo Fra.mp4", Color.black , FullScreenMovieControlMode.Hidden);
				Application.LoadLevel("Menu");
				break;
		}
	}
	
	void Update () {
		
	}
}
