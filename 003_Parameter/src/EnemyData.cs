/*
 * Groups enemy parameter records into four nested classes: per-level stats, per-attack settings, a
 * per-motion speed and per-action tuning values. Every property has only a setter, so values can
 * be assigned from outside, but these classes offer no way to read them back.
 */
using UnityEngine;
using System;


/// <summary>
/// 敵データ構造
/// </summary>
public class EnemyData
{
	/// <summary>
	/// レベルパラメータ
	/// </summary>
	public class LevelParameter
	{
		/// <summary>
		/// Id and Level are the only integer fields of this record; every stat after them is a
		/// float.
		/// </summary>
		private int id;
		private int level;
		private float hp;
		/// <summary>
		/// Normal, shoot and magic attack each store a value plus a Min and a Max, and nothing here
		/// checks their ordering.
		/// </summary>
		private float attackNormal;
		private float attackNormalMin;
		private float attackNormalMax;
		private float attackShoot;
		private float attackShootMin;
		private float attackShootMax;
		private float attackMagic;
		private float attackMagicMin;
		private float attackMagicMax;
		/// <summary>
		/// Defense is stored per attack kind, matching the three attack groups above.
		/// </summary>
		private float defenseNormal;
		private float defenseShoot;
		private float defenseMagic;
		private float skill;
		private float superArmor;
		/// <summary>
		/// KillSec is the last float of the level record and is set like all the others.
		/// </summary>
		private float killSec;
		//------------------------------------------------------------------------------
		public int Id					{set{id=value;}}
		/// <summary>
		/// These properties are setter-only: assigning one writes the private field, and there is
		/// no getter.
		/// </summary>
		public int Level				{set{level=value;}}
		public float Hp					{set{hp=value;}}
		public float AttackNormal		{set{attackNormal=value;}}
		public float AttackNormalMin	{set{attackNormalMin=value;}}
		public float AttackNormalMax	{set{attackNormalMax=value;}}
		public float AttackShoot		{set{attackShoot=value;}}
		public float AttackShootMin		{set{attackShootMin=value;}}
		public float AttackShootMax		{set{attackShootMax=value;}}
		public float AttackMagic		{set{attackMagic=value;}}
		public float AttackMagicMin		{set{attackMagicMin=value;}}
		public float AttackMagicMax		{set{attackMagicMax=value;}}
		public float DefenseNormal		{set{defenseNormal=value;}}
		public float DefenseShoot		{set{defenseShoot=value;}}
		public float DefenseMagic		{set{defenseMagic=value;}}
		public float Skill				{set{skill=value;}}
		public float SuperArmor			{set{superArmor=value;}}
		public float KillSec			{set{killSec=value;}}
	}

	/// <summary>
	/// 攻撃パラメータ
	/// </summary>
	public class AttackParameter
	{
		/// <summary>
		/// Type, Attribute, Effect and Status are plain ints, and nothing here restricts their
		/// range.
		/// </summary>
		private float range;
		private float outRange;
		private float useRate;
		private int type;
		private int attribute;
		private int effect;
		private float power;
		private float stop;
		private int status;
		private float wait;
		private float waitIdleRate;
		private float collisionRange;
		private float collisionAngle;
		/// <summary>
		/// Position adjustment is split into X and Y floats, while the two angle adjustments below
		/// are ints.
		/// </summary>
		private float judgementAdjustPositionX;
		private float judgementAdjustPositionY;
		private int judgementAdjustAngle;
		private int executingAdjustAngle;

		//------------------------------------------------------------------------------
		public float Range					{set{range=value;}}
		public float OutRange				{set{outRange=value;}}
		public float UseRate				{set{useRate=value;}}
		public int Type						{set{type=value;}}
		public int Attribute				{set{attribute=value;}}
		public int Effect					{set{effect=value;}}
		public float Power					{set{power=value;}}
		public float Stop					{set{stop=value;}}
		public int Status					{set{status=value;}}
		public float Wait					{set{wait=value;}}
		public float WaitIdleRate			{set{waitIdleRate=value;}}
		public float CollisionRange			{set{collisionRange=value;}}
		public float CollisionAngle			{set{collisionAngle=value;}}
		public float JudgementAdjustPositionX	{set{judgementAdjustPositionX=value;}}
		public float JudgementAdjustPositionY	{set{judgementAdjustPositionY=value;}}
		public int JudgementAdjustAngle		{set{judgementAdjustAngle=value;}}
		public int ExecutingAdjustAngle		{set{executingAdjustAngle=value;}}
	}
	/// <summary>
	/// 行動制御パラメータ
	/// 敵の攻撃決定優先度は表の上段になるほど最上位となる
	/// </summary>
	public class IndividualMotionParameter
	{
		/// <summary>
		/// MotionName and Spped are stored exactly as given, under the spelling Spped in both the
		/// field and the property.
		/// </summary>
		private string motionName;
		private float spped;

		//------------------------------------------------------------------------------
		public string MotionName			{set{motionName=value;}}
		public float Spped					{set{spped=value;}}
		
	}

	/// <summary>
	/// 行動制御パラメータ
	/// 敵の攻撃決定優先度は表の上段になるほど最上位となる
	/// </summary>
	public class ActionParameter
	{
		/// <summary>
		/// Action tuning is kept as floats apart from RaidWeaknessNum.
		/// </summary>
		private float randomRate;
		private float moveSpeed;
		private float turnSpeed;
		private float shortRange;
		private float nearRange;
		private float downFrame;
		/// <summary>
		/// AttackNormal, AttackShoot and AttackMagic here are separate from the same-named fields
		/// in LevelParameter.
		/// </summary>
		private float attackNormal;
		private float attackShoot;
		private float attackMagic;
		/// <summary>
		/// Holds one float for each name from Fire through Bind, each set on its own.
		/// </summary>
		private float fire;
		private float ice;
		private float thunder;
		private float wind;
		private float dark;
		private float shine;
		private float burn;
		private float freeze;
		private float shock;
		private float mirage;
		private float poison;
		private float panic;
		private float stun;
		private float injury;
		private float bind;
		/// <summary>
		/// RaidWeaknessRate is a float and RaidWeaknessNum an int, set independently.
		/// </summary>
		private float raidWeaknessRate;
		private int raidWeaknessNum;
		/// <summary>
		/// Scale is the last field and, like every other one, can only be set.
		/// </summary>
		private float scale;
		//------------------------------------------------------------------------------
		public float RandomRate				{set{randomRate=value;}}
		public float MoveSpeed				{set{moveSpeed=value;}}
		public float TurnSpeed				{set{turnSpeed=value;}}
		public float ShortRange				{set{shortRange=value;}}
		public float NearRange				{set{nearRange=value;}}
		public float DownFrame				{set{downFrame=value;}}
		public float AttackNormal			{set{attackNormal=value;}}
		public float AttackShoot			{set{attackShoot=value;}}
		public float AttackMagic			{set{attackMagic=value;}}
		public float Fire					{set{fire=value;}}
		public float Ice					{set{ice=value;}}
		public float Thunder				{set{thunder=value;}}
		public float Wind					{set{wind=value;}}
		public float Dark					{set{dark=value;}}
		public float Shine					{set{shine=value;}}
		public float Burn					{set{burn=value;}}
		public float Freeze					{set{freeze=value;}}
		public float Shock					{set{shock=value;}}
		public float Mirage					{set{mirage=value;}}
		public float Poison					{set{poison=value;}}
		public float Panic					{set{panic=value;}}
		public float Stun					{set{stun=value;}}
		public float Injury					{set{injury=value;}}
		public float Bind					{set{bind=value;}}
		public float RaidWeaknessRate		{set{raidWeaknessRate=value;}}
		public int RaidWeaknessNum			{set{raidWeaknessNum=value;}}
		public float Scale					{set{scale=value;}}
	}
}
