/*
 * Tracks whether a touch started on the botonRotarCamara GUI texture: a touch beginning inside it
 * sets tocaBotonRotarCamara, and a touch ending while the flag is set clears it. The Moved check
 * can only keep an already true flag true.
 */
using System;

[System.Serializable]
public class botonCamaraInvisible : UnityEngine.MonoBehaviour
{
	public UnityEngine.GUITexture botonRotarCamara;
	
	public bool tocaBotonRotarCamara;
	
	public virtual void Start()
	{
		tocaBotonRotarCamara = false;
	}
	
	public virtual void Update()
	{
		bool verdadero = true;
		int i = 0;
		UnityEngine.Touch[] toques = UnityEngine.Input.touches;
		for (int total = ((System.Array)toques).Length; i < total; i++)
		{
			if (toques[i].phase == UnityEngine.TouchPhase.Began && this.botonRotarCamara.HitTest((UnityEngine.Vector3) toques[i].position))
			{
				this.tocaBotonRotarCamara = true;
			}
			
			if (toques[i].phase == UnityEngine.TouchPhase.Moved && this.tocaBotonRotarCamara == verdadero && this.botonRotarCamara.HitTest((UnityEngine.Vector3) toques[i].position))
			{
				this.tocaBotonRotarCamara = true;
			}
			
			// Any finger ending clears the flag, even one other than the finger that began on the
			// button.
			if (toques[i].phase == UnityEngine.TouchPhase.Ended && this.tocaBotonRotarCamara == verdadero)
			{
				tocaBotonRotarCamara = false;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
