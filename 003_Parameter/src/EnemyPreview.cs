/*
 * Declares EnemyPreview as a Scene subclass with no members of its own.
 */
using UnityEngine;

public class EnemyPreview : Scene
{
}
