/*
 * Raises a static flag when invoked, for other scripts to read; nothing here clears it.
 */
using System;
using UnityEngine;

[Serializable]
public class BotonCerrarPanel : MonoBehaviour {
 [NonSerialized]
 public static bool haPulsadoEnCerrarPanel;
 public virtual void HaPulsadoEnCerrarPanel () {
  haPulsadoEnCerrarPanel = true;
 }
 public virtual void Start () {
 }
 public virtual void Update () {
 }
}
