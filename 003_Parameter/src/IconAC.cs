/*
 * At Start, configures the first ImageSequenceSingleTexture found by
 * TransformUtil.RecursiveFindComponent to play a fixed ten-frame sequence from a fixed folder.
 */
using UnityEngine;

public class IconAC : MonoBehaviour
{
	public bool small;

	private void Start()
	{	
		ImageSequenceSingleTexture script = TransformUtil.RecursiveFindComponent<ImageSequenceSingleTexture>(this.gameObject);
		script.folderName = "Texture/boukat/selecticon_enemyguild";
		script.imageSequenceName = "ui_screen_selecticon_dungeon_atk2_000";
		script.numberOfFrames = 10;
	}
}
