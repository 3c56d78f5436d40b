/*
 * Averages the per-frame rate, scaled by Time.timeScale, over each updateInterval (0.5 s by
 * default). It writes the result with two decimals to this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class FPS : MonoBehaviour{
public float updateInterval;
private float accum = 0.0f;
private int frames = 0;
private float tasaRefresco;
public FPS (){
updateInterval = 0.5f;
}
public virtual void Start (){
tasaRefresco = updateInterval;
}
public virtual void Update (){
tasaRefresco -= Time.deltaTime;
accum += Time.timeScale/Time.deltaTime;
++frames;
if(tasaRefresco <= 0 ){
((Text)(this.GetComponent(typeof(Text)))).text = string.Empty + (accum / frames).ToString("f2");
tasaRefresco = updateInterval;
accum = 0;
frames = 0;
}}
}
