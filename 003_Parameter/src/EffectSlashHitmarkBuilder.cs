/*
 * Adds no members, so it acts exactly as EffectBaseHitmarkBuilder with six sparks and four
 * flashes.
 */
using UnityEngine;

public class EffectSlashHitmarkBuilder : EffectBaseHitmarkBuilder
{

}
