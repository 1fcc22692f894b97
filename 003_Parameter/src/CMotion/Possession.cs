using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CMotion
{
	/// <summary>
	/// オブジェクトに取り付けて再生するモーション
	/// A motion is a row of segments, each lasting some seconds; a segment turns the object by a
	/// rotation over its length, or sets it at its start. A looping motion starts over at its end.
	/// </summary>
	public class Possession : MonoBehaviour
	{
		public const int HOME = 0;
		public const int SAVE = 1;

		/// <summary>
		/// モーションの一区間
		/// </summary>
		public class Segment
		{
			public float sec;
			public Vector3 rot;
			public bool hasSet;
			public Quaternion set;
		}

		/// <summary>
		/// モーションの組み立て。Add(秒)までに指定した動きがその区間の動きになる。
		/// </summary>
		public class MotionBuilder
		{
			public string name;
			public List<Segment> segments = new List<Segment>();
			public bool loop;
			Segment pending = new Segment();

			public MotionBuilder(string _name)
			{
				name = _name;
			}

			public MotionBuilder Add(float _sec)
			{
				pending.sec = _sec;
				segments.Add(pending);
				pending = new Segment();
				return this;
			}

			public MotionBuilder set(Quaternion _rot)
			{
				pending.hasSet = true;
				pending.set = _rot;
				return this;
			}

			public MotionBuilder rot(Vector3 _euler)
			{
				pending.rot += _euler;
				return this;
			}

			public Possession bind(GameObject _target)
			{
				Possession p = _target.AddComponent<Possession>();
				p.motionName = name;
				p.segments = segments;
				p.loop = loop;
				return p;
			}
		}

		public static MotionBuilder Builder(string _name)
		{
			return new MotionBuilder(_name);
		}

		public string motionName;
		public List<Segment> segments = new List<Segment>();
		public bool loop;

		/// <summary>
		/// 止めた時に今の姿勢を保つ（falseなら開始時の姿勢に戻す）
		/// </summary>
		public bool SoftFlap;

		/// <summary>
		/// 再生位置（秒）
		/// </summary>
		public float Time;

		bool playing;
		bool started;
		Quaternion startRotation;

		/// <summary>
		/// 再生が最後まで終わったか（再生していない時もtrue）
		/// </summary>
		public bool Finished { get { return !playing; } }

		public float Length
		{
			get
			{
				float sum = 0;
				foreach (Segment s in segments) sum += s.sec;
				return sum;
			}
		}

		public void Play()
		{
			if (!started)
			{
				startRotation = transform.localRotation;
				started = true;
			}
			playing = true;
			Apply();
		}

		public void Stop()
		{
			playing = false;
			if (!SoftFlap && started)
			{
				transform.localRotation = startRotation;
			}
		}

		/// <summary>
		/// 再生を取り消す（姿勢はそのまま）
		/// </summary>
		public void Cancel()
		{
			playing = false;
		}

		/// <summary>
		/// 最初から再生できる状態に戻す
		/// </summary>
		public void Reload()
		{
			Time = 0;
			if (started)
			{
				transform.localRotation = startRotation;
			}
		}

		void Update()
		{
			if (!playing)
			{
				return;
			}
			Time += UnityEngine.Time.deltaTime;
			float length = Length;
			if (Time >= length)
			{
				if (loop && length > 0)
				{
					Time %= length;
				}
				else
				{
					Time = length;
					Apply();
					playing = false;
					return;
				}
			}
			Apply();
		}

		/// <summary>
		/// 再生位置の姿勢にする
		/// </summary>
		void Apply()
		{
			Quaternion q = startRotation;
			float t = Time;
			foreach (Segment s in segments)
			{
				if (s.hasSet)
				{
					q = s.set;
				}
				float rate = s.sec <= 0 ? 1 : Mathf.Clamp01(t / s.sec);
				q = q * Quaternion.Euler(s.rot * rate);
				if (t < s.sec)
				{
					break;
				}
				t -= s.sec;
			}
			transform.localRotation = q;
		}
	}

	/// <summary>
	/// 単純な動き
	/// </summary>
	public static class SimpleMotion
	{
		/// <summary>
		/// 次の区間で_eulerだけ回す
		/// </summary>
		public static Possession.MotionBuilder Rot(Possession.MotionBuilder _builder, Vector3 _euler)
		{
			return _builder.rot(_euler);
		}
	}

	/// <summary>
	/// 繰り返し
	/// </summary>
	public static class Loop
	{
		public static Possession.MotionBuilder Repeat(Possession.MotionBuilder _builder)
		{
			_builder.loop = true;
			return _builder;
		}
	}
}
