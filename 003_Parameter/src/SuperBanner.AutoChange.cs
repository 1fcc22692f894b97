using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The set-up half of SuperBanner: Update shows the next texture once the interval has passed.
/// </summary>
public partial class SuperBanner
{
	/// <summary>
	/// Seconds a banner stays before the next one is shown.
	/// </summary>
	private const int SWITCHING_ADDRESS_BANNER_INTERVAL = 5;

	private DateTime startTimeSpan;

	/// <summary>
	/// Keeps the path and file names, reads the files (LoadResource fills textureList), shows the
	/// first texture and, with more than one, starts the rotation from now.
	/// </summary>
	private IEnumerator _SetUpAutoChangeBanner(string _localPath, List<string> _filePath)
	{
		this.autoChangeFlg = false;
		this.localPath = _localPath;
		this.fileNameList = _filePath;
		this.textureList = new List<Texture>();
		LoadResource();
		yield return null;

		this.showIndex = 0;
		if (this.textureList.Count > 0)
			this.sprite.material.mainTexture = this.textureList[0];
		this.startTimeSpan = DateTime.Now;
		this.autoChangeFlg = this.textureList.Count > 1;
	}
}
