/*
 * Empty component that Scene puts on ProcessRetreatButton, the object ViewManager finds.
 */
using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/gameObject/ProcessRetreatButton")]
public class ProcessRetreatButton : MonoBehaviour {
}
