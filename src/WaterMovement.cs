/*
 * Scrolls the renderer's main texture to animate water. Update is the only Unity callback: it
 * moves the horizontal offset by speedX units per second and keeps the vertical offset. idaYVuelta
 * swings both offsets back and forth and sets the tiling scale; movimientoConstante does Update's
 * horizontal scroll and also sets the scale.
 */
using System;

[System.Serializable]
public class WaterMovement : UnityEngine.MonoBehaviour
{
	public float speedX = 0.7f;

	public float speedY = 0.7f;

	public float distanciaX;

	public float distanciaY;

	public float waveScale = 3;
	
	public virtual void idaYVuelta()
	{
		//MOVIM - IDA Y VUELTA
		float moveX = UnityEngine.Mathf.PingPong(UnityEngine.Time.time * speedX, this.distanciaX) * 0.15f;
		float moveY = UnityEngine.Mathf.PingPong(UnityEngine.Time.time * speedY, this.distanciaY) * 0.15f;
		this.gameObject.renderer.material.mainTextureOffset = new UnityEngine.Vector2(moveX, moveY);
		this.gameObject.renderer.material.mainTextureScale = new UnityEngine.Vector2(this.waveScale, this.waveScale);
	}
	
	public virtual void movimientoConstante()
	{
		//MOVIMIENTO CONSTANTE
		float moveX = this.gameObject.renderer.material.mainTextureOffset.x + this.speedX * UnityEngine.Time.deltaTime;
		UnityEngine.Vector2 offset = this.gameObject.renderer.material.mainTextureOffset;
		offset.x = moveX;
		
		this.gameObject.renderer.material.mainTextureOffset = offset;
		this.gameObject.renderer.material.mainTextureScale = new UnityEngine.Vector2(this.waveScale, this.waveScale);	
	}
	
	public virtual void Update()
	{	
		// Reading renderer.material gives this object its own material instance, so other objects
		// sharing that material do not scroll with it.
		this.gameObject.renderer.material.mainTextureOffset = new UnityEngine.Vector2(this.gameObject.renderer.material.mainTextureOffset.x + this.speedX * UnityEngine.Time.deltaTime, this.gameObject.renderer.material.mainTextureOffset.y);
	}
	
	public virtual void Main()
	{
	}
}
