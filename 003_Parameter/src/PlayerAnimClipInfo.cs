/*
 * Unity component carrying animation naming keys: a differential suffix, a playable-character
 * prefix, and static class keyword and weapon-to-class tables.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class PlayerAnimClipInfo : MonoBehaviour
{
    private const string DIFFERENTIAL_ANIMATION = "_mv";

    public const string PLAYABLE_CHARA_ANIM_KEYWORD = "pca_";

    public static string[] CLASS_ANIM_KEYWORD_ARRAY = null;

    public static string[][] USABLE_CLASS_ANIMATION_KEYWORD_ARRAY;

    public static Definition.ArksClass[] CLASSANIM_FOR_WEAPON_TABLE;

}
