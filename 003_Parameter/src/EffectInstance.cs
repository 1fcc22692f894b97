/*
 * Declares a sealed container class whose public value-type fields group pools of effect builder
 * objects by area: weapon, shockwave, ground smoke, enemy, common and chip effects. The enemy
 * group is split further into one nested struct per four-digit enemy code. Most groups pair a
 * builder array with Rule data, and then with an int index, a Transform array or a bool array.
 * Most groups declare Init, Update and Kill, and many add Deactivate methods that take an integer
 * id. A private static instance field and a static delegate slot sit beside the groups.
 */
using System.Collections.Generic;
using UnityEngine;

public sealed partial class EffectInstance {
    /// <summary>
    /// Public const: the 0.8 value is copied into every compiled caller at build time, so callers
    /// in other assemblies must be rebuilt after a change. The private consts below can be read
    /// only by this class and its nested structs; nested types can see their enclosing type's
    /// private members.
    /// </summary>
    public const float ENEMY_HEALING_LIFESPAN_SEC = 0.8f;
    /// <summary>
    /// Private int counts, grouped by name prefix: marks, healing, smoke, techniques, PA, enemy
    /// codes and chip effects. Being const, they take no field storage and cannot change at run
    /// time.
    /// </summary>
    private const int MAX_BLOBSHADOW = 12;
    private const int MAX_COMMON_WIRE = 5;
    private const int MAX_BULLET_HITMARK = 3;
    private const int MAX_STRIKE_HITMARK = 3;
    private const int MAX_SLASH_HITMARK = 3;
    private const int MAX_NORMAL_GUARDMARK = 1;
    private const int MAX_JUST_GUARDMARK = 1;
    private const int MAX_PARTISAN_GUARDMARK = 1;
    private const int MAX_JUST_ATTACK_SUCCESS = 1;
    private const int MAX_JUST_ATTACK_MARK = 1;
    private const int MAX_TECHNIQUE_HITMARK = 3;
    private const int MAX_PLAYER_HEALING = 2;
    private const int MAX_ENEMY_HEALING = 6;
    private const int MAX_IMPACT_SHOCKWAVE = 1;
    private const int MAX_GROUNDSMOKE_BUFFER = 32;
    private const int MAX_TRACERSMOKE = 3;
    private const int MAX_DIGSMOKE = 1;
    private const int MAX_MUZZLEFLASH_BASE = 3;
    private const int MAX_LAUNCHER_SMOKE = 1;
    private const int MAX_LAUNCHER_SMOKE_BUFFER = 8;
    private const int MAX_LAUNCHER_BURST = 1;
    private const int MAX_LAUNCHER_BURNER = 3;
    private const int MAX_TECHNIQUE_FOIE = 8;
    private const int MAX_TECHNIQUE_GIFOIE = 8;
    private const int MAX_TECHNIQUE_RAFOIE = 1;
    private const int MAX_TECHNIQUE_SAFOIE = 1;
    private const int MAX_TECHNIQUE_SHIFTACIRCLE = 1;
    private const int MAX_CHARGE_COMPLETE = 1;
    private const int MAX_CHARGE_BEFORE = 1;
    private const int MAX_CHARGE_AFTER = 1;
    private const int MAX_CHARGED_PA_BEGINNING = 1;
    private const int MAX_TECHNIQUE_RESTAFIELD = 1;
    private const int MAX_TECHNIQUE_RESTA = 2;
    private const int MAX_TECHNIQUE_RESTACIRCLE = 4;
    private const int MAX_TECHNIQUE_ANTICIRCLE = 1;
    private const int MAX_TECHNIQUE_BARTA = 8;
    private const int MAX_TECHNIQUE_GIBARTA = 8;
    private const int MAX_TECHNIQUE_RABARTA = 1;
    private const int MAX_TECHNIQUE_SABARTA = 1;
    private const int MAX_TECHNIQUE_DEBANDCIRCLE = 1;
    private const int MAX_TECHNIQUE_ZONDE = 8;
    private const int MAX_TECHNIQUE_GIZONDE = 8;
    private const int MAX_TECHNIQUE_RAZONDE = 8;
    private const int MAX_TECHNIQUE_SAZONDE = 1;
    private const int MAX_TECHNIQUE_ZONDIELCIRCLE = 1;
    private const int MAX_TECHNIQUE_ZONDE_CHAIN = 6;
    private const int MAX_TECHNIQUE_ZONDE_SHOCK = 6;
    private const int MAX_TECHNIQUE_GRANZ = 8;
    private const int MAX_TECHNIQUE_GIGRANZ = 1;
    private const int MAX_TECHNIQUE_RAGRANZ = 1;
    private const int MAX_TECHNIQUE_MEGIDO = 8;
    private const int MAX_TECHNIQUE_MEGIDOBURST = 4;
    private const int MAX_TECHNIQUE_GIMEGIDO = 1;
    private const int MAX_TECHNIQUE_RAMEGIDO = 1;
    private const int MAX_TECHNIQUE_SAMEGIDO = 3;
    private const int MAX_TECHNIQUE_MEGIBARSECIRCLE = 1;
    private const int MAX_TECHNIQUE_ZAN = 8;
    private const int MAX_TECHNIQUE_GIZAN = 8;
    private const int MAX_TECHNIQUE_RAZAN = 1;
    private const int MAX_TECHNIQUE_SAZAN = 1;
    private const int MAX_TECHNIQUE_NAZAN = 1;
    private const int MAX_PA_SWORD01_JUMP = 1;
    private const int MAX_PA_SWORD01_SLASH = 2;
    private const int MAX_PA_SWORD02_ROTATE = 1;
    private const int MAX_PA_SWORD02_IMPACT = 1;
    private const int MAX_PA_PARTISAN05 = 1;
    private const int MAX_PA_GUNSLASH06_BOMB = 1;
    private const int MAX_PA_WIREDLANCE05 = 1;
    private const int MAX_PA_LAUNCHER05 = 1;
    private const int MAX_PA_TWINMACHINEGUN05 = 2;
    private const int MAX_PA_KNUCKLE03_BRIGHT = 2;
    private const int MAX_PA_KNUCKLE03_TRACER = 2;
    private const int MAX_PA_TWINDAGGAR01 = 1;
    private const int MAX_PA_DOUBLESABER01 = 1;
    private const int MAX_PA_ARROWSHOT = 3;
    private const int MAX_PA_TORRENTIALARROW = 3;
    /// <summary>
    /// The only float in this run of int counts. It can't serve as an array length without a cast.
    /// </summary>
    private const float TORRENTIALARROW_OFFSET = 5f;
    private const int MAX_PA_HIENTUBAKI = 1;
    /// <summary>
    /// The enemy counts share the four-digit codes used by the nested EnemyField structs. For
    /// example, MAX_ENEMY_1518_FLAMEPILLAR carries the 1518 code that EN1518Field also uses.
    /// </summary>
    private const int MAX_ENEMY_0301_SPIN = 4;
    private const int MAX_ENEMY_0106_LASERCHARGE = 3;
    private const int MAX_ENEMY_0106_LASER = 3;
    private const int MAX_ENEMY_0110_LIGHTNING_OMEN = 4;
    private const int MAX_ENEMY_0110_LIGHTNING = 4;
    private const int MAX_ENEMY_0110_SONIC = 15;
    private const int MAX_ENEMY_0110_ELECTRIC = 1;
    private const int MAX_ENEMY_0102_IMPACT = 3;
    private const int MAX_ENEMY_0102_MISSILE = 3;
    private const int MAX_ENEMY_0102_BLAST = 3;
    private const int MAX_ENEMY_0102_SHOCKWAVE = 2;
    private const int MAX_ENEMY_1103_HOWL = 3;
    private const int MAX_ENEMY_1103_TACKLE = 3;
    private const int MAX_ENEMY_1107_SPIT = 3;
    private const int MAX_ENEMY_0101_SLASH = 3;
    private const int MAX_ENEMY_1101_SCRATCH = 3;
    private const int MAX_ENEMY_1111_SWING = 2;
    private const int MAX_ENEMY_1111_ANGER = 1;
    private const int MAX_ENEMY_1518_FLAMEBREATH = 1;
    private const int MAX_ENEMY_1518_FIREBALL = 1;
    private const int MAX_ENEMY_1518_FLAMEPILLAR = 6;
    private const int MAX_ENEMY_1518_CHARGE = 1;
    private const int MAX_ENEMY_1518_SPIRITBOMB = 1;
    private const int MAX_ENEMY_1518_ROAR = 1;
    private const int MAX_ENEMY_1108_ROTATION = 1;
    private const int MAX_ENEMY_1505_GUN = 2;
    private const int MAX_ENEMY_0107_TACKLE = 2;
    private const int MAX_ENEMY_0107_BUGBOMB = 2;
    private const int MAX_ENEMY_1510_SHIELD = 2;
    private const int MAX_ENEMY_1303_BEAM = 6;
    private const int MAX_ENEMY_1303_BOMBBURST = 6;
    private const int MAX_ENEMY_0105_STING = 2;
    private const int MAX_ENEMY_0309_STAMP = 1;
    private const int MAX_ENEMY_0309_THRUST = 2;
    private const int MAX_ENEMY_1114_PRESS = 1;
    private const int MAX_ENEMY_1311_ATTACK_STUN = 1;
    private const int MAX_ENEMY_1311_BARRAGE = 32;
    private const int MAX_ENEMY_1311_CANONBULLET = 12;
    private const int MAX_ENEMY_1311_BURST = 3;
    private const int MAX_ENEMY_1311_COOLING = 1;
    private const int MAX_ENEMY_1116_BREATH = 1;
    private const int MAX_ENEMY_0304_BITE = 2;
    private const int MAX_ENEMY_0306_SHOCKWAVE = 2;
    private const int MAX_ENEMY_1306_BLADE = 2;
    private const int MAX_ENEMY_1306_SLASH = 2;
    private const int MAX_ENEMY_1306_BOMB = 2;
    private const int MAX_ENEMY_1309_LARGE_BEAM = 1;
    private const int MAX_ENEMY_0108_IDEL = 1;
    private const int MAX_ENEMY_0108_INHALE_ATTACK = 1;
    private const int MAX_ENEMY_0113_IDEL = 3;
    private const int MAX_ENEMY_0113_THRUST_ATTACK = 3;
    private const int MAX_ENEMY_COMMON_SLASH = 3;
    private const int MAX_ENEMY_COMMON_SLASH_WIDTH = 2;
    private const int MAX_ENEMY_DEAD = 3;
    private const int MAX_ACTIONPOINT_HEALING = 1;
    private const int MAX_SCAPEDALL_EFFECT = 1;
    /// <summary>
    /// The DAMAGE_BOM counts share their names with ChipMultipurposeField's m_damageBomTarget and
    /// m_damageBomField arrays.
    /// </summary>
    private const int MAX_DAMAGE_BOM_TARGET = 8;
    private const int MAX_DAMAGE_BOM_FIELD = 8;
    /// <summary>
    /// Static slot of the private GetEffectManagerRoutine delegate type, which holds a
    /// parameterless routine returning an EffectInstance. Because it is static, one slot is shared
    /// by every EffectInstance object. Invoking it while it is still null throws
    /// NullReferenceException.
    /// </summary>
    private static EffectInstance.GetEffectManagerRoutine getManager;
    /// <summary>
    /// Same array type as the parameter of Init. Like every reference field here, it is null until
    /// something assigns it.
    /// </summary>
    private EffectMeshRenderer[] m_effectRenderer;
    /// <summary>
    /// These six group fields are structs, not references. A call such as instance.Weapon.Init()
    /// acts on the stored field in place. Copying a group into a local (var w = instance.Weapon)
    /// gives an independent value: its int indexes and m_isAlive no longer track the original,
    /// though its arrays still point at the same array objects.
    /// </summary>
    public EffectInstance.WeaponField Weapon;
    public EffectInstance.ShockwaveField Shockwave;
    public EffectInstance.GroundSmokeField GroundSmoke;
    public EffectInstance.EnemyField Enemy;
    public EffectInstance.CommonField Common;
    public EffectInstance.ChipMultipurposeField ChipMultipurpose;

    /// <summary>
    /// Static, so one value is shared by all EffectInstance objects. The explicit null equals the
    /// default a static reference gets anyway.
    /// </summary>
    private static EffectInstance m_instance = null;

    /// <summary>
    /// Takes a renderer array of the same element type as m_effectRenderer.
    /// </summary>
    public void Init(EffectMeshRenderer[] effectRenderer) {
    }

    /// <summary>
    /// Class-level counterparts of the Kill and Update methods declared by the nested groups.
    /// </summary>
    public void Kill() {
    }

    public void Update() {
    }

    /// <summary>
    /// Chip effects. The target builders are paired with one Rule value and a Transform array. The
    /// field builders are paired with one Rule per element and a bool array. The three lightning
    /// counts are private to this struct.
    /// </summary>
    public struct ChipMultipurposeField {
        private const int DAMAGE_BOM_FIELD_LIGHTNING_COUNT = 3;
        private const int DAMAGE_BOM_FIELD_LIGHTNING_BUNDLE_COUNT = 3;
        private const int DAMAGE_BOM_FIELD_LIGHTNING_JOINT_COUNT = 6;
        /// <summary>
        /// The target pool keeps a single Rule field for its whole builder array. The field pool
        /// below keeps a Rule array instead, one per element.
        /// </summary>
        private EffectDamageBomTargetBuilder[] m_damageBomTarget;
        private EffectDamageBomTargetBuilder.Rule m_damageBomTargetRule;
        private Transform[] m_damageBomTargetTransform;
        private EffectDamageBomFieldBuilder[] m_damageBomField;
        private EffectDamageBomFieldBuilder.Rule[] m_damageBomFieldRule;
        /// <summary>
        /// A bool array created with new bool[n] starts with every element false.
        /// </summary>
        private bool[] m_damageBomFieldActivate;
        /// <summary>
        /// Defaults to false in a freshly constructed container, like every bool field in these
        /// structs. The same flag name recurs in each group.
        /// </summary>
        private bool m_isAlive;

        public void Init() {
        }

        public void Update() {
        }

        public void Kill() {
        }

        public void Deactivate_DamageBomTarget(int id) {
        }

        public void Deactivate_DamageBomField(int id) {
        }
    }

    /// <summary>
    /// Common effects: two builder kinds, each with its own int index. Action-point healing keeps
    /// one Rule value, while the scape doll builders keep a Rule array. Init and Update are
    /// internal, so only code in the same assembly can call them; Kill is public.
    /// </summary>
    public struct CommonField {
        private EffectActionPointHealingBuilder[] m_actionPointHealing;
        private EffectActionPointHealingBuilder.Rule m_actionPointHealingRule;
        private int m_actionPointHealingIndex;
        private EffectScapeDollBuilder[] m_scapeDoll;
        private EffectScapeDollBuilder.Rule[] m_scapeDollRule;
        private int m_scapeDollIndex;
        private bool m_isAlive;

        internal void Init() {
        }

        internal void Update() {
        }

        public void Kill() {
        }
    }

    /// <summary>
    /// Enemy effects: one nested struct per enemy code, plus slash, slash-width and death pools not
    /// tied to a single code. Each EN struct is itself a value field. A chain like
    /// instance.Enemy.EN1518.Deactivate_Roar(id) changes the stored struct only while every link in
    /// it is a field access, not a local copy.
    /// </summary>
    public struct EnemyField {
        /// <summary>
        /// Vertex, count and divide settings for the slash and slash-width pools below, private to
        /// EnemyField.
        /// </summary>
        private const int MAX_COMMON_SLASH_COUNT = 4;
        private const int MAX_COMMON_SLASH_VERTEX = 12;
        private const int MAX_COMMON_SLASH_WIDTH_COUNT = 1;
        private const int MAX_COMMON_SLASH_WIDTH_VERTEX = 10;
        private const int MAX_COMMON_SLASH_WIDTH_DIVIDE = 0;
        public EffectInstance.EnemyField.EN1103Field EN1103;
        public EffectInstance.EnemyField.EN1107Field EN1107;
        public EffectInstance.EnemyField.EN0101Field EN0101;
        public EffectInstance.EnemyField.EN1101Field EN1101;
        public EffectInstance.EnemyField.EN1111Field EN1111;
        public EffectInstance.EnemyField.EN1518Field EN1518;
        public EffectInstance.EnemyField.EN0301Field EN0301;
        public EffectInstance.EnemyField.EN0106Field EN0106;
        public EffectInstance.EnemyField.EN0102Field EN0102;
        public EffectInstance.EnemyField.EN1108Field EN1108;
        public EffectInstance.EnemyField.EN1505Field EN1505;
        public EffectInstance.EnemyField.EN0107Field EN0107;
        public EffectInstance.EnemyField.EN1510Field EN1510;
        public EffectInstance.EnemyField.EN1303Field EN1303;
        public EffectInstance.EnemyField.EN0105Field EN0105;
        public EffectInstance.EnemyField.EN0110Field EN0110;
        public EffectInstance.EnemyField.EN0309Field EN0309;
        public EffectInstance.EnemyField.EN1114Field EN1114;
        public EffectInstance.EnemyField.EN1311Field EN1311;
        public EffectInstance.EnemyField.EN1116Field EN1116;
        public EffectInstance.EnemyField.EN0304Field EN0304;
        public EffectInstance.EnemyField.EN0306Field EN0306;
        public EffectInstance.EnemyField.EN1306Field EN1306;
        public EffectInstance.EnemyField.EN1309Field EN1309;
        public EffectInstance.EnemyField.EN0108Field EN0108;
        public EffectInstance.EnemyField.EN0113Field EN0113;
        private EffectSlashBuilder[] m_slash;
        /// <summary>
        /// Jagged Rule arrays. Each outer element is a separate inner array that must be allocated
        /// on its own and may differ in length from the others.
        /// </summary>
        private EffectSlashBuilder.Rule[][] m_slashRule;
        private int m_slashIndex;
        private EffectSlashWidthBuilder[] m_slashWidth;
        private EffectSlashWidthBuilder.Rule[][] m_slashWidthRule;
        private int m_slashWidthIndex;
        /// <summary>
        /// The darker slash and slash-width pools repeat the layout of the plain pools above:
        /// builder array, jagged Rule array, int index.
        /// </summary>
        private EffectSlashBuilder[] m_darkerSlash;
        private EffectSlashBuilder.Rule[][] m_darkerSlashRule;
        private int m_darkerSlashIndex;
        private EffectSlashWidthBuilder[] m_darkerSlashWidth;
        private EffectSlashWidthBuilder.Rule[][] m_darkerSlashWidthRule;
        private int m_darkerSlashWidthIndex;
        /// <summary>
        /// Five death pools, one per builder type, each with its own int index. The primeval pool
        /// is the only one with no Rule array beside it.
        /// </summary>
        private EffectDead_Primeval_Builder[] m_primevalDead;
        private int m_primevalDeadIndex;
        private EffectDead_Native_Builder[] m_nativeDead;
        private EffectDead_Native_Builder.Rule[] m_nativeDeadRule;
        private int m_nativeDeadIndex;
        private EffectDead_Dragon_Builder[] m_dragonDead;
        private EffectDead_Dragon_Builder.Rule[] m_dragonDeadRule;
        private int m_dragonDeadIndex;
        private EffectDead_Darker_Builder[] m_darkerDead;
        private EffectDead_Darker_Builder.Rule[] m_darkerDeadRule;
        private int m_darkerDeadIndex;
        private EffectDead_Mecha_Builder[] m_mechaDead;
        private EffectDead_Mecha_Builder.Rule[] m_mechaDeadRule;
        private int m_mechaDeadIndex;
        private bool m_isAlive;

        internal void Init() {
        }

        internal void Update() {
        }

        public void Kill() {
        }

        /// <summary>
        /// The howl builders have a Transform array but no Rule array; the tackle builders have
        /// both. Each kind has its own Deactivate method.
        /// </summary>
        public struct EN1103Field {
            private Effect_en_1103_HowlBuilder[] m_howl;
            private Transform[] m_howlTransform;
            private Effect_en_1103_TackleBuilder[] m_tackle;
            private Effect_en_1103_TackleBuilder.Rule[] m_tackleRule;
            private Transform[] m_tackleTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Howl(int id) {
            }

            public void Deactivate_Tackle(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// A single spit pool with Rule and Transform arrays and a matching Deactivate_Spit.
        /// </summary>
        public struct EN1107Field {
            private Effect_en_1107_SpitBuilder[] m_spit;
            private Effect_en_1107_SpitBuilder.Rule[] m_spitRule;
            private Transform[] m_spitTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Spit(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// Only an int index sits beside the builder and Rule arrays, and there is no Deactivate
        /// method. EN1101, EN1114 and EN0304 below have the same shape.
        /// </summary>
        public struct EN0101Field {
            private Effect_en_0101_SlashBuilder[] m_slash;
            private Effect_en_0101_SlashBuilder.Rule[] m_slashRule;
            private int m_slashIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Kill() {
            }
        }

        public struct EN1101Field {
            private Effect_en_1101_ScratchBuilder[] m_scratch;
            private Effect_en_1101_ScratchBuilder.Rule[] m_scratchRule;
            private int m_scratchIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// Mixes two shapes. The swing pool uses an int index and has no Deactivate method. The
        /// anger pool carries a Transform array and has Deactivate_Anger.
        /// </summary>
        public struct EN1111Field {
            private Effect_en_1111_SwingBuilder[] m_swing;
            private Effect_en_1111_SwingBuilder.Rule[] m_swingRule;
            private int m_swingIndex;
            private Effect_en_1111_AngerBuilder[] m_anger;
            private Effect_en_1111_AngerBuilder.Rule[] m_angerRule;
            private Transform[] m_angerTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Anger(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// Five of its six pools keep a single Rule value for the whole builder array; only the
        /// roar pool keeps one Rule per element. The breath pool has start and end Transform
        /// arrays, and the flame pillar pool has a bool array instead of transforms. Each of the
        /// six pools has its own Deactivate method.
        /// </summary>
        public struct EN1518Field {
            /// <summary>
            /// Per-part counts private to EN1518Field, separate from the class-level MAX_ENEMY_1518
            /// counts.
            /// </summary>
            private const int MAX_FLAMEBREATH_OVERLAP_COUNT = 2;
            private const int MAX_FLAMEBREATH_JOINT_COUNT = 4;
            private const int MAX_FIREBALL_SMOKE_COUNT = 4;
            private const int MAX_FIREBALL_FIRE_COUNT = 3;
            private const int MAX_FLAMEPILLAR_PTCL_COUNT = 4;
            private const int MAX_FLAMEPILLAR_RIPPLE_COUNT = 4;
            private const int MAX_FLAMEPILLAR_OVERLAP_COUNT = 2;
            private const int MAX_CHARGE_PTCL_COUNT = 8;
            private const int MAX_SPIRITBALL_CORE_COUNT = 2;
            private const int MAX_SPIRITBALL_FIRE_COUNT = 3;
            private Effect_en_1518_FlameBreathBuilder[] m_breath;
            private Effect_en_1518_FlameBreathBuilder.Rule m_breathRule;
            private Transform[] m_breathStartTransform;
            private Transform[] m_breathEndTransform;
            private Effect_en_1518_FireballBuilder[] m_fireBall;
            private Effect_en_1518_FireballBuilder.Rule m_fireBallRule;
            private Transform[] m_fireBallTransform;
            private Effect_en_1518_FlamePillarBuilder[] m_flamePillar;
            private Effect_en_1518_FlamePillarBuilder.Rule m_flamePillarRule;
            private bool[] m_flamePillarActive;
            private Effect_en_1518_ChargeBuilder[] m_charge;
            private Effect_en_1518_ChargeBuilder.Rule m_chargeRule;
            private Transform[] m_chargeTransform;
            private Effect_en_1518_SpiritBombBuilder[] m_spiritBomb;
            private Effect_en_1518_SpiritBombBuilder.Rule m_spiritBombRule;
            private Transform[] m_spiritBombTransform;
            private Effect_en_1518_RoarBuilder[] m_roar;
            private Effect_en_1518_RoarBuilder.Rule[] m_roarRule;
            private Transform[] m_roarTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Breath(int id) {
            }

            public void Deactivate_Fireball(int id) {
            }

            public void Deactivate_FlamePillar(int id) {
            }

            public void Deactivate_Charge(int id) {
            }

            public void Deactivate_SpiritBomb(int id) {
            }

            public void Deactivate_Roar(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// One spin pool with Rule and Transform arrays. The SPIN and PARTICLE counts are private
        /// to this struct.
        /// </summary>
        public struct EN0301Field {
            private const int MAX_SPIN_SPIN_COUNT = 3;
            private const int MAX_SPIN_PARTICLE_COUNT = 6;
            private Effect_en_0301_SpinBuilder[] m_spin;
            private Effect_en_0301_SpinBuilder.Rule[] m_spinRule;
            private Transform[] m_spinTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Spin(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// The laser charge pool keeps one Transform array. The laser pool keeps start and end
        /// Transform arrays, the same pairing used by the breath pools in EN1518Field and
        /// EN1116Field.
        /// </summary>
        public struct EN0106Field {
            private const int MAX_LASERCHARGE_RIPPLE_COUNT = 4;
            private Effect_en_0106_LaserChargeBuilder[] m_laserCharge;
            private Effect_en_0106_LaserChargeBuilder.Rule[] m_laserChargeRule;
            private Transform[] m_laserChargeTransform;
            private Effect_en_0106_LaserBuilder[] m_laser;
            private Effect_en_0106_LaserBuilder.Rule[] m_laserRule;
            private Transform[] m_laserStartTransform;
            private Transform[] m_laserEndTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_LaserCharge(int id) {
            }

            public void Deactivate_Laser(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// Four pools in two shapes. Impact and blast use int indexes and have no Deactivate
        /// method. Missile and shockwave carry Transform arrays and have Deactivate_Missile and
        /// Deactivate_Shockwave.
        /// </summary>
        public struct EN0102Field {
            private const int MAX_IMPACT_OVERLAP_COUNT = 2;
            private const int MAX_BLAST_VERTEX_COUNT = 10;
            private const float BLAST_CIRCLE_RATE = 90f;
            private const int MAX_SHOCKWAVE_SPHERE_COUNT = 3;
            private const int MAX_SHOCKWAVE_VERTEX_COUNT = 9;
            private Effect_en_0102_ImpactBuilder[] m_impact;
            private Effect_en_0102_ImpactBuilder.Rule[] m_impactRule;
            private int m_impactIndex;
            private Effect_en_0102_MissileBuilder[] m_missile;
            private Effect_en_0102_MissileBuilder.Rule[] m_missileRule;
            private Transform[] m_missileTransform;
            private Effect_en_0102_BlastBuilder[] m_blast;
            private Effect_en_0102_BlastBuilder.Rule[] m_blastRule;
            private int m_blastIndex;
            /// <summary>
            /// Uses EffectSphereShockwaveBuilder, the same builder type EN0107Field uses for its
            /// tackle pool.
            /// </summary>
            private EffectSphereShockwaveBuilder[] m_shockwave;
            private EffectSphereShockwaveBuilder.Rule[] m_shockwaveRule;
            private Transform[] m_shockwaveTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Missile(int id) {
            }

            public void Deactivate_Shockwave(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// The rotation pool uses EffectWhirlwindBuilder with Rule and Transform arrays.
        /// </summary>
        public struct EN1108Field {
            private const int MAX_ROTATION_WIND_COUNT = 4;
            private const int MAX_ROTATION_VERTEX_COUNT = 8;
            private EffectWhirlwindBuilder[] m_rotation;
            private EffectWhirlwindBuilder.Rule[] m_rotationRule;
            private Transform[] m_rotationTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Spin(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// Both pools keep a single Rule value rather than one per element. The muzzle flash pool
        /// has an int index; the gun bullet pool has a Transform array and Deactivate_GunBullet.
        /// </summary>
        public struct EN1505Field {
            private const int MAX_MUZZLEFLASH_OVERLAP_COUNT = 2;
            private const int MAX_GUNBULLET_SMOKE_COUNT = 5;
            /// <summary>
            /// Per its name, 0.2 seconds: a quarter of ENEMY_HEALING_LIFESPAN_SEC's 0.8 (0.8 / 4 =
            /// 0.2).
            /// </summary>
            private const float GUNBULLET_LIFESPAN_SEC = 0.2f;
            private EffectMuzzleFlash_BaseBuilder[] m_muzzleFlash;
            private EffectMuzzleFlash_BaseBuilder.Rule m_muzzleFlashRule;
            private int m_muzzleFlashIndex;
            /// <summary>
            /// Gun bullets use EffectSmokeTracerBuilder, the same type GroundSmokeField uses for
            /// its smoke and snow tracers.
            /// </summary>
            private EffectSmokeTracerBuilder[] m_gunBullet;
            private EffectSmokeTracerBuilder.Rule m_gunBulletRule;
            private Transform[] m_gunBulletTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_GunBullet(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// Tackle and bug bomb pools, each with Rule and Transform arrays and its own Deactivate
        /// method.
        /// </summary>
        public struct EN0107Field {
            private const int MAX_TACKLE_SPHERE_COUNT = 4;
            private const int MAX_TACKLE_SPHERE_VERTEX = 8;
            private const int MAX_BUGBOMB_SMOKE_COUNT = 3;
            private EffectSphereShockwaveBuilder[] m_tackle;
            private EffectSphereShockwaveBuilder.Rule[] m_tackleRule;
            private Transform[] m_tackleTransform;
            private Effect_en_0107_BugBombBuilder[] m_bugBomb;
            private Effect_en_0107_BugBombBuilder.Rule[] m_bugBombRule;
            private Transform[] m_bugBombTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Tackle(int id) {
            }

            public void Deactivate_BugBomb(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// The shield pool has an int index rather than a Transform array, yet still declares
        /// Deactivate_Shield.
        /// </summary>
        public struct EN1510Field {
            private Effect_en_1510_ShieldBuilder[] m_shield;
            private Effect_en_1510_ShieldBuilder.Rule[] m_shieldRule;
            private int m_shieldIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Shield(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// The charge and beam pools carry Transform arrays and have Deactivate methods. The bomb
        /// burst pool uses an int index and has none.
        /// </summary>
        public struct EN1303Field {
            private Effect_en_1303_BeamChargeBuilder[] m_charge;
            private Effect_en_1303_BeamChargeBuilder.Rule[] m_chargeRule;
            private Transform[] m_chargeTransform;
            private Effect_en_1303_BeamBuilder[] m_beam;
            private Effect_en_1303_BeamBuilder.Rule[] m_beamRule;
            private Transform[] m_beamTransform;
            private Effect_en_1303_BombBurstBuilder[] m_bombBurst;
            private Effect_en_1303_BombBurstBuilder.Rule[] m_bombBurstRule;
            private int m_bombBurstIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_BeamCharge(int id) {
            }

            public void Deactivate_Beam(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// Two muzzle flash builder arrays, each with its own single Rule value, and one int index
        /// field for the two.
        /// </summary>
        public struct EN0105Field {
            private const int MAX_MUZZLEFLASH_OVERLAP_COUNT = 2;
            private EffectMuzzleFlash_BaseBuilder[] m_muzzleFlash0;
            private EffectMuzzleFlash_BaseBuilder.Rule m_muzzleFlash0Rule;
            private EffectMuzzleFlash_BaseBuilder[] m_muzzleFlash1;
            private EffectMuzzleFlash_BaseBuilder.Rule m_muzzleFlash1Rule;
            private int m_muzzleFlashIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Tackle(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// The lightning omen, lightning and electric pools pair their builders with bool arrays;
        /// the sonic pool uses a Transform array. All four pools have Deactivate methods.
        /// </summary>
        public struct EN0110Field {
            private const int LIGHTNING_OMEN_RIPPLE_COUNT = 2;
            private const int LIGHTNING_OMEN_CORE_BILLBOARD_COUNT = 2;
            private const int LIGHTNING_OMEN_LIGHTNING_BILLBOARD_COUNT = 2;
            private const int LIGHTNING_LINE_COUNT = 2;
            private const int LIGHTNING_JOINT_COUNT = 6;
            private const int LIGHTNING_BILLBOARD_COUNT = 3;
            private const int ELECTRIC_SPHERE_COUNT = 2;
            private const int ELECTRIC_DIVIDE_V_COUNT = 6;
            private const int ELECTRIC_DIVIDE_H_COUNT = 6;
            private Effect_en_0110_LightningOmenBuilder[] m_lightningOmen;
            private Effect_en_0110_LightningOmenBuilder.Rule[] m_lightningOmenRule;
            private bool[] m_lightningOmenActive;
            private Effect_en_0110_LightningBuilder[] m_lightning;
            private Effect_en_0110_LightningBuilder.Rule[] m_lightningRule;
            private bool[] m_lightningActive;
            private Effect_en_0110_SonicBuilder[] m_sonic;
            private Effect_en_0110_SonicBuilder.Rule[] m_sonicRule;
            private Transform[] m_sonicTransform;
            private Effect_en_0110_ElectricBuilder[] m_electric;
            private Effect_en_0110_ElectricBuilder.Rule[] m_electricRule;
            private bool[] m_electricActive;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_LightningOmen(int id) {
            }

            public void Deactivate_Lightning(int id) {
            }

            public void Deactivate_Sonic(int id) {
            }

            public void Deactivate_Electric(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// The stamp pool uses an int index. The thrust pool carries a Transform array and has
        /// Deactivate_Thrust.
        /// </summary>
        public struct EN0309Field {
            private const int STAMP_SHOCKWAVE_COUNT = 2;
            private const int STAMP_SHOCKWAVE_VERTEX_COUNT = 12;
            private const int THRUST_SHOCKWAVE_COUNT = 3;
            private const int THRUST_SHOCKWAVE_VERTEX_COUNT = 10;
            private const int THRUST_RIPPLE_COUNT = 2;
            private Effect_en_0309_StampBuilder[] m_stamp;
            private Effect_en_0309_StampBuilder.Rule[] m_stampRule;
            private int m_stampIndex;
            private Effect_en_0309_ThrustBuilder[] m_thrust;
            private Effect_en_0309_ThrustBuilder.Rule[] m_thrustRule;
            private Transform[] m_thrustTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Thrust(int id) {
            }

            public void Deactivate_Tackle(int id) {
            }

            public void Kill() {
            }
        }

        public struct EN1114Field {
            private const int PRESS_SHOCKWAVE_COUNT = 2;
            private const int PRESS_SHOCKWAVE_VERTEX_COUNT = 10;
            private const int PRESS_WIND_COUNT = 3;
            private const int PRESS_WIND_VERTEX_COUNT = 10;
            private Effect_en_1114_PressBuilder[] m_press;
            private Effect_en_1114_PressBuilder.Rule[] m_pressRule;
            private int m_pressIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// Five pools. Attack stun and burst use int indexes. Barrage, cannon bullet and cooling
        /// use Transform arrays. Barrage is the only pool with a single Rule value instead of a
        /// Rule array.
        /// </summary>
        public struct EN1311Field {
            private const int ATTACK_STUN_BRIGHT_COUNT = 1;
            private const int ATTACK_STUN_LIGHTNING_COUNT = 4;
            private const int CANONBULLET_OVERLAP_COUNT = 2;
            private const int CANONBULLET_DIVIDE_COUNT = 2;
            private const int BURST_SHOCKWAVE_RING_COUNT = 2;
            private const int BURST_SHOCKWAVE_VERTEX_COUNT = 10;
            private const int BURST_BURST_BILL_COUNT = 3;
            private const int BURST_SMOKE_BILL_COUNT = 2;
            private Effect_en_1311_AttackStunBuilder[] m_attackStun;
            private Effect_en_1311_AttackStunBuilder.Rule[] m_attackStunRule;
            private int m_attackStunIndex;
            private Effect_en_1311_BarrageBuilder[] m_barrage;
            private Effect_en_1311_BarrageBuilder.Rule m_barrageRule;
            private Transform[] m_barrageTransform;
            private Effect_en_1311_CannonBulletBuilder[] m_cannonBullet;
            private Effect_en_1311_CannonBulletBuilder.Rule[] m_cannonBulletRule;
            private Transform[] m_cannonBulletTransform;
            private Effect_en_1311_BurstBuilder[] m_burst;
            private Effect_en_1311_BurstBuilder.Rule[] m_burstRule;
            private int m_burstIndex;
            private Effect_en_1311_CoolingBuilder[] m_cooling;
            private Effect_en_1311_CoolingBuilder.Rule[] m_coolingRule;
            private Transform[] m_coolingTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Barrage(int id) {
            }

            public void Deactivate_BoosterBase(int id) {
            }

            public void Deactivate_CannonBullet(int id) {
            }

            public void Deactivate_Booster(int id) {
            }

            public void Deactivate_MissileBooster(int id) {
            }

            public void Deactivate_Cooling(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// One breath pool with start and end Transform arrays and a 32-vertex circle count private
        /// to this struct.
        /// </summary>
        public struct EN1116Field {
            private const int MAX_BREATH_CIRCLE_VERTEX_COUNT = 32;
            private const int MAX_BREATH_BILLBOARD_COUNT = 2;
            private Effect_en_1116_BreathBuilder[] m_breath;
            private Effect_en_1116_BreathBuilder.Rule[] m_breathRule;
            private Transform[] m_breathStartTransform;
            private Transform[] m_breathEndTransform;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Breath(int id) {
            }

            public void Kill() {
            }
        }

        public struct EN0304Field {
            private Effect_en_0304_BiteBuilder[] m_bite;
            private Effect_en_0304_BiteBuilder.Rule[] m_biteRule;
            private int m_biteIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// The impact pool uses EffectImpactShockwaveBuilder, the type ShockwaveField's
        /// m_impactShockwave holds, and has neither an index nor transforms. The shockwave pool
        /// carries a Transform array and Deactivate_Shockwave.
        /// </summary>
        public struct EN0306Field {
            private Effect_en_0306_ShockwaveBuilder[] m_shockwave;
            private Effect_en_0306_ShockwaveBuilder.Rule[] m_shockwaveRule;
            private Transform[] m_shockwaveTransform;
            private EffectImpactShockwaveBuilder[] m_impact;
            private EffectImpactShockwaveBuilder.Rule[] m_impactRule;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Deactivate_Shockwave(int id) {
            }

            public void Kill() {
            }
        }

        /// <summary>
        /// Three builder arrays, each with an int index and no Rule array. EN1309Field, EN0108Field
        /// and EN0113Field below have the same shape.
        /// </summary>
        public struct EN1306Field {
            private Effect_en_1306_BladeBuilder[] m_blade;
            private int m_bladeIndex;
            private Effect_en_1306_SlashBuilder[] m_slash;
            private int m_slashIndex;
            private Effect_en_1306_BombBuilder[] m_bomb;
            private int m_bombIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Kill() {
            }

            public void Deactivate_Blade(int id) {
            }
        }

        public struct EN1309Field {
            private Effect_en_1309_LargeBeamBuilder[] m_largeBeam;
            private int m_largeBeamIndex;
            private Effect_en_1309_LargeBeamRunUpBuilder[] m_largeBeamRunUp;
            private int m_largeBeamRunUpIndex;
            private Effect_en_1309_LargeBeamLandInBuilder[] m_largeBeamLandIn;
            private int m_largeBeamLandInIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Kill() {
            }

            public void Deactivate_LargeBeam(int id) {
            }

            public void Deactivate_LargeBeamRunUp(int id) {
            }

            /// <summary>
            /// Vector3 is a Unity struct, so pos arrives as a copy; assignments to it inside the
            /// method stay local.
            /// </summary>
            public void LargeBeamLandInSetPos(int id, Vector3 pos) {
            }

            public void Deactivate_LargeBeamLandIn(int id) {
            }
        }

        public struct EN0108Field {
            private Effect_en_0108_IdelBuilder[] m_idel;
            private int m_idelIndex;
            private Effect_en_0108_InhaleAttackBuilder[] m_inhaleAttack;
            private int m_inhaleAttackIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Kill() {
            }

            public void Deactivate_Idel(int id) {
            }

            public void Deactivate_InhaleAttack(int id) {
            }
        }

        public struct EN0113Field {
            private Effect_en_0113_IdelBuilder[] m_idel;
            private int m_idelIndex;
            private Effect_en_0113_ThrustAttackBuilder[] m_thrustAttack;
            private int m_thrustAttackIndex;
            private bool m_isAlive;

            public void Init() {
            }

            public void Update() {
            }

            public void Kill() {
            }

            public void Deactivate_Idel(int id) {
            }

            public void Deactivate_ThrustAttack(int id) {
            }
        }
    }

    /// <summary>
    /// A single builder array with no Rule data, index or transforms. Init and Update are internal;
    /// Kill is public.
    /// </summary>
    public struct ShockwaveField {
        private EffectImpactShockwaveBuilder[] m_impactShockwave;
        private bool m_isAlive;

        internal void Init() {
        }

        internal void Update() {
        }

        public void Kill() {
        }
    }

    /// <summary>
    /// Step smoke and step snow are single builders rather than arrays, each with its own Rule. Two
    /// dictionaries map a blending shader type to a parameter bundle. Smoke and snow tracers carry
    /// Transform arrays, and dig smoke uses a bool array. Kill is internal here.
    /// </summary>
    public struct GroundSmokeField {
        private const int SMOKETRACER_UNIT_COUNT = 8;
        private const int DIGSMOKE_SMOKE_COUNT = 6;
        private const int DIGSMOKE_STONE_COUNT = 3;
        private EffectStepSmokeBuilder m_stepSmoke;
        private EffectStepSmokeBuilder.Rule m_stepSmokeRule;
        private EffectStepSmokeBuilder m_stepSnow;
        private EffectStepSmokeBuilder.Rule m_stepSnowRule;
        /// <summary>
        /// Keyed by SmokeEffectShaderType. As struct fields, both dictionaries are null until
        /// assigned. Reading an absent key through the indexer throws KeyNotFoundException, while
        /// TryGetValue returns false.
        /// </summary>
        private Dictionary<EffectInstance.GroundSmokeField.SmokeEffectShaderType, EffectInstance.GroundSmokeField.SmokeEffectBuildParam> m_PressEffectBuildParam;
        private Dictionary<EffectInstance.GroundSmokeField.SmokeEffectShaderType, EffectInstance.GroundSmokeField.SmokeEffectBuildParam> m_StepEffectBuildParam;
        private EffectSmokeTracerBuilder[] m_smokeTracer;
        private EffectSmokeTracerBuilder.Rule[] m_smokeTracerRule;
        private Transform[] m_smokeTracerTransform;
        private EffectSmokeTracerBuilder[] m_snowTracer;
        private EffectSmokeTracerBuilder.Rule[] m_snowTracerRule;
        private Transform[] m_snowTracerTransform;
        private EffectDigSmokeBuilder[] m_digSmoke;
        private EffectDigSmokeBuilder.Rule[] m_digSmokeRule;
        private bool[] m_digSmokeActive;
        private bool m_isAlive;

        internal void Init() {
        }

        internal void Update() {
        }

        public void Deactivate_SmokeTracer(int id) {
        }

        public void Deactivate_SnowTracer(int id) {
        }

        public void Deactivate_DigSmoke(int id) {
        }

        internal void Kill() {
        }

        /// <summary>
        /// Max is 2, one past the last blending member, so 0 and 1 are the real values and 2 equals
        /// their count.
        /// </summary>
        public enum SmokeEffectShaderType : int {
            NormalBlending = 0,
            AddtionalBlending = 1,
            Max = 2,
        }

        /// <summary>
        /// Snow is 0, so a zero-initialized field of this type reads as Snow, not Default.
        /// </summary>
        public enum SmokeEffectType : int {
            Snow = 0,
            Default = 1,
        }

        /// <summary>
        /// Plain public-field struct. As a Dictionary value it is handed out by copy:
        /// dict[key].m_MaterialID = x does not compile, and edits made to a local copy must be
        /// stored back with dict[key] = copy.
        /// </summary>
        public struct SmokeEffectBuildParam {
            public EFFECT_MATERIAL m_MaterialID;
            public EffectStepSmokeBuilder m_EffectBuilder;
            public EffectStepSmokeBuilder.Rule m_EffectBuilderRule;
        }
    }

    /// <summary>
    /// Holds four weapon sub-groups as value fields. Its own Init, Update and Kill are internal, so
    /// only code in the same assembly can call them.
    /// </summary>
    public struct WeaponField {
        public EffectInstance.WeaponField.WiredLanceField WiredLance;
        public EffectInstance.WeaponField.DoubleSaberField DoubleSaber;
        public EffectInstance.WeaponField.KatanaField Katana;
        public EffectInstance.WeaponField.BulletBowField BulletBow;
        private bool m_isAlive;

        internal void Init() {
        }

        internal void Update() {
        }

        internal void Kill() {
        }

        /// <summary>
        /// The only struct here with Init and Update but no Kill. Besides those, it exposes per-id
        /// Deactivate, width, colour, Hide and Show calls for its curved-line builder array.
        /// </summary>
        public struct WiredLanceField {
            private const int COMMON_WIRE_DIVIDE_COUNT = 8;
            private EffectCurvedLineBuilder[] m_commonWire;
            private bool m_isAlive;

            internal void Init() {
            }

            internal void Update() {
            }

            public void Deactivate_Wire(int id) {
            }

            public void SetWidth_Wire(int id, float width) {
            }

            /// <summary>
            /// Overloaded: this form takes one Color, the next a start and an end Color, and C#
            /// picks between them by argument count. Color is a Unity struct passed by value.
            /// </summary>
            public void SetColor_Wire(int id, Color color) {
            }

            public void SetColor_Wire(int id, Color startColor, Color endColor) {
            }

            public void Hide(int id) {
            }

            public void Show(int id) {
            }
        }

        /// <summary>
        /// Unlike the other Deactivate methods, Deactivate_Kamaitachi takes no id. The struct's own
        /// MAX_KAMAITACHI is 1.
        /// </summary>
        public struct DoubleSaberField {
            private const int MAX_KAMAITACHI = 1;
            private EffectKamaitachiBuilder[] m_kamaitachi;
            private bool[] m_kamaitachiActivate;
            private bool m_isAlive;

            internal void Init() {
            }

            internal void Update() {
            }

            internal void Kill() {
            }

            public void Deactivate_Kamaitachi() {
            }
        }

        /// <summary>
        /// Two builder arrays, each paired with its own bool array. MAX_NOUTOU and MAX_SLASH are
        /// both 1.
        /// </summary>
        public struct KatanaField {
            private const int MAX_NOUTOU = 1;
            private const int MAX_SLASH = 1;
            private EffectNoutouBuilder[] m_noutou;
            private bool[] m_noutouActivate;
            private EffectKatanaSlashBuilder[] m_slash;
            private bool[] m_slashActivate;
            private bool m_isAlive;

            internal void Init() {
            }

            internal void Update() {
            }

            internal void Kill() {
            }
        }

        /// <summary>
        /// MAX_SHOT is 3, the same value as the class-level MAX_PA_ARROWSHOT.
        /// </summary>
        public struct BulletBowField {
            private const int MAX_SHOT = 3;
            private EffectBulletBowShotBuilder[] m_shot;
            private bool[] m_shotActivate;
            private bool m_isAlive;

            internal void Init() {
            }

            internal void Update() {
            }

            internal void Kill() {
            }

            /// <summary>
            /// Overload of Kill(): a call with an int argument resolves here, and a call with no
            /// argument resolves to the form above.
            /// </summary>
            internal void Kill(int index) {
            }
        }
    }

    /// <summary>
    /// Private nested delegate type: parameterless, returns an EffectInstance, and types the static
    /// getManager field.
    /// </summary>
    private delegate EffectInstance GetEffectManagerRoutine();
}
