/*
 * Unity component exposing an Inspector-assignable audio clip array and a private serialized
 * string field.
 */
using UnityEngine;

public class AudioResource : MonoBehaviour
{
	//	インスペクターに表示---------------------------------------------------
	[SerializeField] string		リソースタグ;
	//-----------------------------------------------------------------------

	// リソース変数
	public AudioClip[]	resources;
}
