/*
 * Empty class; Core keeps an instance in styleManager.
 */
using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/StyleManager")]
public class StyleManager
{
}
