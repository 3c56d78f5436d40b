/*
 * Holds state in static fields that other scripts share and fill; none of the arrays is allocated
 * here, so they must be set before MostrarVidaBaules runs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Baules : MonoBehaviour {
 [NonSerialized]
 public static Image[] slotBaules;
 [NonSerialized]
 public static string[] nombreAlmacenBaules;
 [NonSerialized]
 public static Image[] objetosBaules;
 [NonSerialized]
 public static Image[] vidaMenuArmasBaules;
 [NonSerialized]
 public static Text[] numeroObjetosRecolectablesBaules;
 [NonSerialized]
 public static int[] vidaElementosBaules;
 [NonSerialized]
 public static int[] contadoresObjetosRecolectablesBaules;
 [NonSerialized]
 public static bool estamosEnMenuBaules;
 [NonSerialized]
 public static string identificadorBaul;
 public virtual void Start () {
 }
 /// <summary>
 /// Prints one console line per index of vidaElementosBaules, such as "vidaElementosBaules[0]=5";
 /// an empty array prints nothing.
 /// </summary>
 public virtual void MostrarVidaBaules () {
  for(int w = 0 ; w < vidaElementosBaules.Length ; w++)
   print ("vidaElementosBaules"+"["+w+"]="+vidaElementosBaules[w]);
 }
 public virtual void Update () {
 }
}
