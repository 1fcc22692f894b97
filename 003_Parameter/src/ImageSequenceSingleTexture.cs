using UnityEngine;
using System.Collections;

public partial class ImageSequenceSingleTexture: MonoBehaviour
{
	/// <summary>
	/// Animated Texture.
	/// </summary>
	private Texture texture = null;

	/// <summary>
	/// 親オブジェクトのマテリアル
	/// GoMaterialから取るようにする
	/// 各rendererから取るのは#4845-9対応のためやめました
	/// </summary>
	private Material goMaterial = null;

	/// <summary>
	/// Current frame of the sequence.
	/// </summary>
	private int frameCounter;
	
	/// <summary>
	/// Folder of the sequence textures.
	/// </summary>
	public string folderName;
	
	public string imageSequenceName;

	/// <summary>
	/// Number of frames of the animated sequence.
	/// </summary>
	public int numberOfFrames;

	/// <summary>
	/// テクスチャ名
	/// </summary>
	private string baseName;

	/// <summary>
	/// Startでアニメーションを開始済みか
	/// </summary>
	private bool started = false;

	/// <summary>
	/// Without a MeshRenderer or a usable material, a UITexture must be present or GetComponent
	/// returns null and the material lookup throws.
	/// </summary>
	void Awake()
	{
		// マテリアル取得
		MeshRenderer mr = GetComponent<MeshRenderer>();
		if(mr != null){
			if(mr.material != null){
				goMaterial = mr.material;
			}
			else{
				goMaterial = GetComponent<UITexture>().material;
			}
		}
		else{
			// NGUI用
			goMaterial = GetComponent<UITexture>().material;
		}
		
		// サブテクスチャを非表示に
		Hide();
	}
	
	void Start () 
	{
		// Runs forever; frameCounter 0 skips the wait, so after Show(0) the first texture loads on
		// the next frame.
		StartCoroutine(IeChangeTexture());
		started = true;
	}

	void OnEnable()
	{
		// 再表示時にアニメーションを再開
		if(started){
			StartCoroutine(IeChangeTexture());
		}
	}


	/// <summary>
	/// Loop this instance.
	/// </summary>
	void Update () 
	{
		// $BugID #4281-7(リトライ後にエフェクトが消える)
		if(goMaterial == null){
			MeshRenderer mr = GetComponent<MeshRenderer>();
			if(mr != null){
				if(mr.material != null){
					goMaterial = mr.material;
				}
				else{
					goMaterial = GetComponent<UITexture>().material;
				}
			}
			else{
				// NGUI用
                goMaterial = GetComponent<UITexture>().material;
			}
		}
	}

	/// <summary>
	/// テクスチャアニメーションスタート
	/// </summary>
	/// <param name="delay"></param>
	private IEnumerator IeChangeTexture(float delay = 0.05f) 
	{
		// Loads with index frameCounter - 1, so when frameCounter is 0 it requests index -1.
		while(true)
		{
			float d = delay;
			
			// 描画可能なフレームになるまで待機
			if(frameCounter <= 0){
				d = 0.0f;
			}
			
			// ウエイト
			yield return new WaitForSeconds(d);

			// テクスチャロード
			texture = TextureController.GetTextureImageSubName(this.folderName, this.imageSequenceName, this.frameCounter - 1);
			
			if(texture != null){
				if(goMaterial != null){
					goMaterial.mainTexture = this.texture;
				}
			}
			
			// これだと止まる
			if(numberOfFrames <= frameCounter){
				// After the last frame the counter wraps to 0, so the sequence loops until Hide
				// deactivates the object.
				frameCounter = 0;
			}
			// 表示しつづける
			else{
				frameCounter++;
			}
		}
	}
	
	/// <summary>
	/// GameObjectを表示＆連画像スタート
	/// </summary>
	/// <param name="frameCounter">何フレーム目から始めるか</param>
	public void Show(int frameCounter = 0, float delay = 0.05f){

		// ゲームオブジェクト表示
		SetActiveRecursively(this.transform, true);
		
		// フレームの初期化
		this.frameCounter = frameCounter;
	}

	/// <summary>
	/// エフェクトの終了
	/// </summary>
	/// <param name="delay">消すまでのウエイト</param>
	public IEnumerator IeShowFadeObject(float delay)
	{
		// ウエイト
		yield return new WaitForSeconds(delay);
		
		// Deactivating the object also stops IeChangeTexture; OnEnable starts it again when a
		// later Show reactivates the object.
		Hide();
	}
	
	/// <summary>
	/// GameObjectを非表示
	/// </summary>
	public void Hide()
	{
		// ゲームオブジェクト非表示
		SetActiveRecursively(this.transform, false);
	}
}
