/*
 * Holds inspector references to objects, a particle starter and three effect prefabs, plus a
 * selection index.
 */
using UnityEngine;

public class DebugAnimPlayer : MonoBehaviour
{
	public GameObject[] gameObjects;

	public StartParticle effectStartParticle;
	public GameObject effectSurfaceUpPrefab;
	public GameObject effectPowerUpPrefab;
	public GameObject effectPowerUpAbilityPrefab;

	private int selection = 0;
}
