/*
 * Declares small enemy helper types in EnemyUtility: a colour-change controller keyed by EventID,
 * effect node arrays, super-armor counters, anger and calm checkers, a QTE sequence state,
 * resident effect callbacks and a text key constant.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


namespace EnemyUtility
{
	//------------------------------------------------------------------------------
	//
	//	Enum/Delegate/Struct
	//
	//------------------------------------------------------------------------------
	/// <summary>
	/// 色変更コントローラ
	/// </summary>
	public partial class ColorChangeControl
	{
		static ColorChangeControl()
        {
		}

        public enum EventID
        {
            Min = 0,

            /// <summary>
            /// StatusAilment equals Min, so both are 0; Boost is 1, Anger 2, Disappear 3 and Dead
            /// 4, and Max is 5, the count of events.
            /// </summary>
            StatusAilment = Min,            // 状態異常
            Boost,                          // 強化

			Anger,							// 怒りゲージ

            Disappear,                      // 消失

            Dead,                           // 死亡

            Max,
        }

        public void Update()
        {}

        public void EnableEvent(EventID _eventID)
        {}

        public void DisableEvent(EventID _eventID)
        {}

        public void EnableOnceEvent(EventID _eventID)
        {}

        public void SetColor(EventID _eventID, Color _color)
        {}

        public void SetRatio(EventID _eventID, float _ratio)
        {}
	}

	public class EffectNodes
	{
		private Transform[] nodes;
		private string[] nodeName;

        /// <summary>
        /// Nodes has a public getter but a private setter, while NodeName can only be set from
        /// inside the class.
        /// </summary>
        public Transform[] Nodes                      {get{return nodes;} private set{nodes=value;}}
        private string[] NodeName                       {set{nodeName=value;}}
	}



	public struct SuperArmor
	{
		private int max;
		private int support;
		private int current;

		/// <summary>
		/// All three setters are private, so outside code sees a default SuperArmor with every
		/// value at zero.
		/// </summary>
		public int Max						{get{return max;} private set{max=value;}}
		public int Support					{get{return support;} private set{support=value;}}
		public int Current					{get{return current;} private set{current=value;}}
	}

	public class AngerChecker
	{
		private float[] checkRatio = null;
		private int progress = 0;

		public AngerChecker()
		{
		}
	}


	public class CalmChecker
	{
		private float timer;
		public CalmChecker()
		{
			timer = 0.0f;
		}

	}

	public struct QTESequence
	{
		/// <summary>
		/// None is -1, outside the 0-to-6 range of the other values, and Current can only be set.
		/// </summary>
		public enum Sequence{ Begin=0,Waiting,Input,InputEnd,Success,Failed,End,None=-1}
		private Sequence current;

        public Sequence Current { set { current = value; } }
	}

	public class ResidentEffectParameter
	{
		/// <summary>
		/// Both callbacks start out null.
		/// </summary>
		public System.Action OnActivateEffect = null;
		public System.Action OnDeiactivateEffect = null;
	}
	

	public class ResidentEffectManager
	{
        private List<ResidentEffectParameter> ResidentEffectParamList = new List<ResidentEffectParameter>();
	}

	/// <summary>
	/// キーに入っている敵テキスト一覧.
	/// </summary>
	public class CheckText
	{
		/// <summary>
		/// The constant's value is the same text as its name.
		/// </summary>
		public const string N0001 	= "N0001";
	}
}
