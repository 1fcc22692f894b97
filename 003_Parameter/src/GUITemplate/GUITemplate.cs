/*
 * Declares the GUITemplate base types: a partial Support class holding two float constants, plus
 * MenuButton and SelectUI. The protected rectangles, caption, base indices and virtual InitSetting
 * of MenuButton and SelectUI are open to subclasses.
 */
using System;
using UnityEngine;

namespace GUITemplate
{
	/// <summary>
	/// GUI制作支援クラス
	/// </summary>
	public partial class Support
	{
		/// <summary>
		/// Private constants, visible to the code in every part of the partial Support class.
		/// </summary>
		private const float defaultApplicationW = 960f;
		private const float defaultApplicationH = 640f;
	}

	/// <summary>
	/// ボタン表示用テンプレートクラス
	/// </summary>
	public class MenuButton
	{
		/// <summary>
		/// The value -1 is named invalidGroup; PlayerEditSampleScene's Menu_Group.None uses the
		/// same number.
		/// </summary>
		protected const int invalidGroup = -1;

		protected int menuGroup;
		protected Rect rect;
		protected string caption;
		protected int baseXIndex;
		protected int baseYIndex;

		public MenuButton(int _group, string _caption)
		{
		}

		public virtual void InitSetting()
		{
		}
	}

	/// <summary>
	/// 数値・テキストの変更用テンプレートクラス
	/// </summary>
	public class SelectUI
	{
		protected Rect rectCaption;
		protected Rect rectMinus;
		protected Rect rectPlus;
		protected Rect rectCurrent;

		protected string caption;
		protected int baseXIndex;
		protected int baseYIndex;
		private string text;
		private bool isSet;

		public SelectUI(string _caption, int yIndex, int _addCurrentRectSize = 0)
		{
		}

		public virtual void InitSetting()
		{
		}

		public void OnButton(Action callback = null)
		{

		}

		private void SetTextField(string _text)
		{
		}
	}
}
