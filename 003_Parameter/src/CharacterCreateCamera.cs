using UnityEngine;
using Talreria.Common.O;

/// <summary>
/// キャラクタークリエイトカメラコントローラー
/// </summary>
public partial class CharacterCreateCamera : MonoBehaviour
{
	// -- コントローラー ----------------------------------------
	
	private CameraControl cameraController;

	/// <summary>
	/// Height and foot offset are turned into heightRatio and heightFootOffset for the camera
	/// position.
	/// </summary>
	private short height = 0;
	private float heightRatio = 0.0f;
	private float heightFootOffset = 0.0f;

	void Awake()
	{
	}

	// Use this for initialization
	void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
	}

	/// <summary>
	/// ズーム処理（近距離）への移行指示
	/// </summary>
	public void ToNear()
	{
	}

	/// <summary>
	/// ズーム処理（遠距離）への移行指示
	/// </summary>
	public void ToFar()
	{
	}
	
	/// <summary>
	/// カメラ処理による身長変更
	/// </summary>
	/// <param name="_height"></param>
	public void UpdateHeight( short _height )
	{
	}

	/// <summary>
	/// カメラ処理による足元オフセット変更
	/// </summary>
	/// <param name="_footOffset"></param>
	public void UpdateFootOffset( float _footOffset )
	{
	}

	/// <summary>
	/// カメラ処理の情報によるパラメータ変更
	/// </summary>
	/// <param name="_ratio"></param>
	/// <param name="_offset"></param>
	private void UpdateCameraSetting( float _ratio, float _offset )
	{
	}

	/// <summary>
	/// カメラ処理の情報により位置情報を適切に配置
	/// </summary>
	/// <param name="_setting"></param>
	private void UpdateCameraPositioning( CameraPositioning _setting )
	{
	}

	/// <summary>
	/// カメラコントロール一元管理(遷移処理しかないので、とりあえずぽいします)
	/// </summary>
	private class CameraControl
	{
		private bool	isTransit = false;

		/// <summary>
		/// Progress from 0.0 at the start to 1.0 at the end of the transition.
		/// </summary>
		private float	ratio = 0.0f;
		private float	speed = 0.0f;

		public bool IsTransit
		{
			set
			{
			}
		}

		/// <summary>
		/// 終点に向かってどれくらい進んでいるのか(0.0f..0%、1.0f..100%)
		/// </summary>
		public float Ratio
		{
			set
			{
			}
		}

		protected float Speed
		{
			set
			{
			}
		}

		public void Update()
		{
		}

		/// <summary>
		/// アップルートで処理する_Cameraを制御するよ
		/// </summary>
		public void ToFar()
		{
		}

		public void ToNear()
		{
		}
	}
}
