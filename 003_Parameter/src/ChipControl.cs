/// <summary>
/// Every constructor and method body is empty (the constructor only returns), so any call, in any
/// order, finishes at once and changes neither the object nor its arguments. The class also
/// declares private constants, a nested DamageBom field-only class, per-instance flags, numbers and
/// arrays, and one static string-to-int dictionary.
/// </summary>
public class ChipControl
{
    /// <summary>
    /// The bare return ends construction at once, so a new ChipControl keeps the language defaults
    /// for every instance field: null for arrays and battleAudioSpeaker, zero for numbers and
    /// enum-typed fields, and false for flags.
    /// </summary>
    public ChipControl(){return;}
    public void StartChipControl(){}
    /// <summary>
    /// The body is empty, so the speaker passed in is not stored, and battleAudioSpeaker keeps the
    /// value it already had.
    /// </summary>
    public void SetBattleAudio(BattleAudioSpeaker _audio){}
    public void SearchAbilityFunctionBattleStart() {}
    public void SearchAbilityFunctionHit(PlayerActBattle.AttackType _attackType){}
    public void SearchAbilityFunctionDamageBefore(){}
    public void SearchAbilityFunctionDamageAfter(){}
    public void SearchAbilityFunctionPhotonArts(){}
    public void SearchAbilityFunctionTechnic(){}
    public void SearchAbilityFunctionMag(){}
    public void SearchAbilityFunctionQTESuccess(){}
    public void SearchAbilityFunctionQTEFailure(){}
    public void SearchAbilityFunctionDown(){}
    public void SearchAbilityFunctionDie(){}
    public void SearchAbilityFunctionDieHP(){}
    public void SearchAbilityFunctionDefeat(){}
    public void SearchAbilityFunctionBattleEnd(){}
    public void SearchAbilityFunctionActive(Definition.Item.ChipSlot _slot){}
    public void SearchAbilityFunctionAvoid(){}
    /// <summary>
    /// This timing-keyed entry point and the named SearchAbilityFunction methods above all have
    /// empty bodies and do not call one another, so calling one never runs another.
    /// </summary>
    public void SearchAbilityFunction(Definition.PutTimingID _putTiming){}
    /// <summary>
    /// This public overload takes a palette index and is distinct from the private
    /// StartAbilityFunction(BaseData, ChipSlot) further down. Code outside ChipControl can bind
    /// only to this int version.
    /// </summary>
    public void StartAbilityFunction(int _paletteIndex, Definition.Item.ChipSlot _slot){}
    /// <summary>
    /// This parameterless public overload is separate from the private
    /// UpdateAbilityFunction(BaseData, ChipSlot). The compiler picks between them by argument
    /// count.
    /// </summary>
    public void UpdateAbilityFunction(){}
    /// <summary>
    /// Because the body is empty, damage passed by ref comes back unchanged. A caller passing 120
    /// still holds 120 afterwards, and the same holds for CalcDamageCutRate below.
    /// </summary>
    public void CalcDamageUpRate(ref int damage){}
    public void CalcDamageCutRate(ref int damage){}
    public void SaveDamage(int damage){}
    public void SaveAttackDamage(int damage){}
    public void NotDie(){}
    /// <summary>
    /// atkAbnormalId is passed by ref, but nothing is assigned to it, so a caller passing 3 still
    /// holds 3 after the call.
    /// </summary>
    public void GetAbnormalId(ref int atkAbnormalId){}
    public void ResetDamageBomAbnormalId(){}
    /// <summary>
    /// Takes a receiver and an attacker parameter object plus an npc flag. The body is empty, so
    /// neither object is changed by the call.
    /// </summary>
    public void SetWeakPointAttack(BattleUtility.RecieverParam rcv, BattleUtility.AttackerParam atkParam, bool npc){}
    public void SetAttackEnemyRace(string raceName){}
    public void SetDamageEnemyRace(string raceName){}
    /// <summary>
    /// The race name is not looked up and damage is not touched. A caller passing 500 keeps 500,
    /// whatever string raceName holds.
    /// </summary>
    public void CalcRaceEffectiveDamageRatio(string raceName, ref int damage){}
    /// <summary>
    /// The three private SetEnemyRace overloads differ only in their first parameter type: string,
    /// FunctionParamTypeID or PutTimingID. The compiler chooses one from the argument's static
    /// type, so passing a PutTimingID binds to the third overload even though that parameter is
    /// named raceID. In every overload, race comes back as passed.
    /// </summary>
    private void SetEnemyRace(string raceName, ref Definition.EnemyRace race){}
    private void SetEnemyRace(Definition.FunctionParamTypeID raceID, ref Definition.EnemyRace race){}
    private void SetEnemyRace(Definition.PutTimingID raceID, ref Definition.EnemyRace race){}
    /// <summary>
    /// StartDamageBom does not call SetDamageBom, PutDamageBom or EndDamageBom, so calling it on
    /// its own sets up or deals nothing for the enemy or slot given.
    /// </summary>
    public void StartDamageBom(EnemyActBase enemy, Definition.Item.ChipSlot _slot){}
    public void SetBaseMotionSpeedRatio(float ratio){}
    /// <summary>
    /// damage is passed by ref and left as given. A caller passing 80 for any enemy still holds 80
    /// after the call.
    /// </summary>
    public void CalcAbnormalEffectiveDamageRatio(EnemyActBase enemy, ref int damage){}
    private void ExclusionStartAbilityDamageCut(){}
    /// <summary>
    /// The list is passed by ref, so the method could replace the caller's reference itself, not
    /// just its items. With the empty body, the caller keeps the same list object with the same
    /// contents.
    /// </summary>
    private void SetDamageCutAndStrengtheningType(ref System.Collections.Generic.List<Definition.FunctionParamTypeID> _list){}
    private void StartAbilityFunction(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void UpdateAbilityFunction(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    /// <summary>
    /// Each numbered StartAbilityFunction takes the chip effect Setting by ref, so an assignment
    /// inside would reach the caller's variable. Every one of these bodies is empty, so the
    /// caller's Setting is left exactly as passed.
    /// </summary>
    private void StartAbilityFunction01(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    /// <summary>
    /// The numbered UpdateAbilityFunction methods take only the chip data and slot, with no ref
    /// parameter. Calling them cannot change anything the caller holds.
    /// </summary>
    private void UpdateAbilityFunction01(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction02(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction02(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction03(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction03(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction04(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction04(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction05(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction05(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction06(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction06(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction07(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction07(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction08(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction08(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction09(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction09(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction10(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction10(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction11(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction11(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction12(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction12(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction13(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction13(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction14(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction14(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction15(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction15(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction16(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction16(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction17(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction17(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction18(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction18(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction19(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction19(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction20(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction20(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction21(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction21(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction22(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction22(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction23(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction23(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction24(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction24(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction25(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction25(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction26(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction26(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction27(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction27(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction28(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction28(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction29(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction29(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction30(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction30(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction31(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction31(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction32(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction32(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction33(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction33(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction34(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction34(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction35(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction35(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction36(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction36(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction37(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction37(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction38(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction38(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction39(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction39(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction40(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction40(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction41(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction41(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction42(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction42(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction43(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction43(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction44(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction44(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction45(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction45(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction46(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction46(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction47(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction47(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction48(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction48(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction49(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction49(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction97(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction97(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction98(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction98(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartAbilityFunction99(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot, ref EntityChipShell.Setting _chipEffect){}
    private void UpdateAbilityFunction99(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void ClearAllPutTiming(){}
    private void StopPutTiming(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void StartPutTiming(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void SetParamUpValue(Definition.FunctionParamTypeID param, float value){}
    private void SetParamDownValue(Definition.FunctionParamTypeID param, float value){}
    private void SetBaseParam(Definition.FunctionParamTypeID param, float value){}
    private void LimitedEffectChipFunction(){}
    private void InstantiateChipCommonEffect(EntityChipShell.Setting _chipEffect){}
    /// <summary>
    /// _chipEffect is passed by ref, but nothing is assigned to it, so the caller's Setting is
    /// unchanged whatever target ID is given.
    /// </summary>
    private void SetEffectTargetTransform(Definition.TergetID _targetID, ref EntityChipShell.Setting _chipEffect){}
    private void SetDamageBom(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void PutDamageBom(EnemyActBase enemy, Definition.Item.ChipSlot _slot){}
    private void EndDamageBom(Definition.Item.ChipSlot _slot){}
    private void StartDamageReflection(){}
    private void SetRaceEffectiveDamageRatio(Definition.FunctionParamTypeID race){}
    private void CheckCostProbabilityDamageCut(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void RestPutDamageCut(){}
    private void PlayParamUpSE(Definition.FunctionParamTypeID _paramType){}
    private void AutoCureHP(Parameter.Item.Chip.BaseData baseData, Definition.Item.ChipSlot _slot){}
    private void SetAbnormalEffectiveDamageRatio(){}

    /// <summary>
    /// These are private constants, fixed at compile time and visible only inside ChipControl.
    /// DamageBomInterval is a float and slotMax an int.
    /// </summary>
    private const float DamageBomInterval = 1f;
    private const int slotMax = 6;

    /// <summary>
    /// DamageBom is a private class made only of public mutable fields. Because it is a reference
    /// type, the elements of a new DamageBom[] start as null, and each one must be created before
    /// its fields can be set.
    /// </summary>
    private class DamageBom
    {
        public BattleUtility.eAttackType AtkType;
        public Definition.MagicAttribute Attr;
        public float AttackPower;
        public float AttrValue;
        public Definition.TergetID Target;
        public bool Repeat;
        public int RepeatCount;
        public float RepeatIntervalTimer;
        public int Damage;
    }

    /// <summary>
    /// The static modifier means one dictionary is shared by every ChipControl instance, not one
    /// per object. Any entry added through one instance would be seen by all of them.
    /// </summary>
    static System.Collections.Generic.Dictionary<string, int> raceNameMap;
    /// <summary>
    /// A const with no access modifier is private by default, like the instance fields below it.
    /// Its float value is fixed at compile time.
    /// </summary>
    const float MotionSpeedRatioMax = 1.3f;

    bool bInit;

    /// <summary>
    /// Like every array field here, this stays null until some code assigns an array, because the
    /// constructor creates none.
    /// </summary>
    DamageBom[] DamageBomInfo;
    int DamageBomTargetEnemyIndex;

    float damageUpRate;

    float consumeCP;

    float[] addDamageRate;
    Definition.EnemyRace[] addDamageTargetRaceID;
    Definition.EnemyRace[] addDamagePutRaceID;

    Definition.Item.ChipSlot activeDamageCutSlot;
    bool[] isPutDamageCut;
    float[] damageCutRate;

    bool isNotDie;

    int lastDamage;
    int lastAttackDamage;
    int DamageReflectionDamage;

    bool isWeakPointAttackUp;
    float[] WeakPointAttackUp;

    Definition.EnemyRace DamageRace;
    Definition.EnemyRace AttackRace;
    float[] RaceEffectiveDamageRatio;

    float[] CriticalAdditiveRatio;

    int weaponAbnormalId;
    int damageBomAbnormalId;

    float[] motionSpeedRatio;
    float baseMotionSpeedRatio;
    int[] extraTime;

    Definition.Item.ChipSlot putActiveSlot;

    bool isDownInvalidity;

    Definition.FunctionParamTypeID[] StrengtheningType;
    float[] StrengtheningRatio;

    PlayerActBattle.AttackType playerAttackType;

    float[] AbnormalEffectiveDamageRatio;

    Parameter.Chip.UserData[] userData;

    BattleAudioSpeaker battleAudioSpeaker;
}
