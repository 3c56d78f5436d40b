/*
 * Toggles a stealth mode from a UI button and blends the character's animator to match.
 * HaPulsadoEnBotonD reads the button's current sprite name to pick the direction, sets the static
 * flag and swaps the button's sprites. Update reads that flag each frame, together with
 * Jugabilidad.estaNadando, and moves the TipoIdle and TipoMovimiento animator floats toward 1 in
 * stealth or 0 otherwise.
 */
using UnityEngine.UI;
using UnityEngine;

[System.Serializable]
public class PulsaEnBotonD : MonoBehaviour
{
	public Button botonD;
	/// <summary>
	/// Static, so every instance and any other script share one value.
	/// </summary>
	[System.NonSerialized]
	public static bool estaEnModoSigilo = false;
	public float xVelocityIdle = 0;
	public float xVelocityMovimiento = 0;
	public float tipoIdleSuave = 0;
	public float tipoMovimientoSuave = 0;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if(estaEnModoSigilo && (!Jugabilidad.estaNadando))
		{
			// The damp time of about 0.3 seconds eases the float toward 1 over several frames
			// instead of jumping there.
			Jugabilidad.animPersonaje.SetFloat("TipoIdle", 1f, 0.300000011920929f, Time.deltaTime);
			Jugabilidad.animPersonaje.SetFloat("TipoMovimiento", 1f, 0.300000011920929f, Time.deltaTime);
		}
		else
		{
			// While swimming, neither branch runs, so both floats keep whatever values they last
			// had.
			if(!Jugabilidad.estaNadando)
			{
				Jugabilidad.animPersonaje.SetFloat("TipoIdle", 0f, 0.300000011920929f, Time.deltaTime);
				Jugabilidad.animPersonaje.SetFloat("TipoMovimiento", 0f, 0.300000011920929f, Time.deltaTime);
			}
		}
	}
	public virtual void HaPulsadoEnBotonD()
	{
		// The displayed sprite's name acts as the toggle state. If it matches neither name, a
		// press changes nothing.
		if(botonD.image.sprite.name == "Boton Sigilo Sin Pulsar")
		{
			estaEnModoSigilo = true;
			botonD.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar");
			Sprite sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Salir Sin Pulsar");
			// SpriteState is a struct, so it is copied, changed and assigned back, or the change
			// would be lost.
			SpriteState spriteState = botonD.spriteState;
			spriteState.highlightedSprite = sprite;
			botonD.spriteState = spriteState;
			Sprite sprite3 = General.DameTexturaObjetoMenusSegunNombre("Boton Salir Pulsado");
			SpriteState spriteState3 = botonD.spriteState;
			spriteState3.pressedSprite = sprite3;
			botonD.spriteState = spriteState3;
			Sprite sprite5 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
			SpriteState spriteState5 = botonD.spriteState;
			spriteState5.disabledSprite = sprite5;
			botonD.spriteState = spriteState5;
		}
		else
		{
			if(botonD.image.sprite.name == "Boton Salir Sin Pulsar")
			{
				estaEnModoSigilo = false;
				botonD.image.sprite = General.DameTexturaObjetoMenusSegunNombre("Boton Sigilo Sin Pulsar");
				Sprite sprite7 = General.DameTexturaObjetoMenusSegunNombre("Boton Sigilo Sin Pulsar");
				SpriteState spriteState7 = botonD.spriteState;
				spriteState7.highlightedSprite = sprite7;
				botonD.spriteState = spriteState7;
				Sprite sprite9 = General.DameTexturaObjetoMenusSegunNombre("Boton Sigilo Pulsado");
				SpriteState spriteState9 = botonD.spriteState;
				spriteState9.pressedSprite = sprite9;
				botonD.spriteState = spriteState9;
				Sprite sprite11 = General.DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
				SpriteState spriteState11 = botonD.spriteState;
				spriteState11.disabledSprite = sprite11;
				botonD.spriteState = spriteState11;
			}
		}
	}
	public virtual void Main()
	{
	}
}
