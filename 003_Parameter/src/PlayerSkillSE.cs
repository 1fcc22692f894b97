/*
 * Groups the SndPlayers used for player skill sounds. Six charge-group classes each hold two
 * SndPlayer fields, m_ChargeCmp and m_ChargeLp, and take the owning PlayerSkillSE in their
 * constructors. TechniqueSE extends BaseSE with a jagged SndPlayer array that is addressed by an
 * integer sound type through NoteOnSe and NoteOnSeFromScratch. The component keeps one instance of
 * each charge group, one TechniqueSE field per named technique, and cached GameObject and
 * Transform references. It exposes setup calls keyed by a special-attack ID or a PlayerAct, plus
 * ClearSkillSE.
 */
using UnityEngine;

public class PlayerSkillSE : MonoBehaviour
{
	/// <summary>
	/// FoieGrpSE and the five group classes after it declare identical members, so a change to one
	/// shape usually applies to all six.
	/// </summary>
	public class FoieGrpSE
	{
		private SndPlayer m_ChargeCmp;

		private SndPlayer m_ChargeLp;

		public FoieGrpSE(PlayerSkillSE plSkillSE)
		{
		}

		public void NoteOnCharge(bool bPlay)
		{
		}

		public void NoteOnChargeCmp()
		{
		}
	}

	public class GrantzGrpSE
	{
		private SndPlayer m_ChargeCmp;

		private SndPlayer m_ChargeLp;

		public GrantzGrpSE(PlayerSkillSE plSkillSE)
		{
		}

		public void NoteOnCharge(bool bPlay)
		{
		}

		public void NoteOnChargeCmp()
		{
		}
	}

	public class BartaGrpSE
	{
		private SndPlayer m_ChargeCmp;

		private SndPlayer m_ChargeLp;

		public BartaGrpSE(PlayerSkillSE plSkillSE)
		{
		}

		public void NoteOnCharge(bool bPlay)
		{
		}

		public void NoteOnChargeCmp()
		{
		}
	}

	public class MegidoGrpSE
	{
		private SndPlayer m_ChargeCmp;

		private SndPlayer m_ChargeLp;

		public MegidoGrpSE(PlayerSkillSE plSkillSE)
		{
		}

		public void NoteOnCharge(bool bPlay)
		{
		}

		public void NoteOnChargeCmp()
		{
		}
	}

	public class ZanGrpSE
	{
		private SndPlayer m_ChargeCmp;

		private SndPlayer m_ChargeLp;

		public ZanGrpSE(PlayerSkillSE plSkillSE)
		{
		}

		public void NoteOnCharge(bool bPlay)
		{
		}

		public void NoteOnChargeCmp()
		{
		}
	}

	public class ZondeGrpSE
	{
		private SndPlayer m_ChargeCmp;

		private SndPlayer m_ChargeLp;

		public ZondeGrpSE(PlayerSkillSE plSkillSE)
		{
		}

		public void NoteOnCharge(bool bPlay)
		{
		}

		public void NoteOnChargeCmp()
		{
		}
	}

	/// <summary>
	/// The two methods are virtual so that a BaseSE reference reaches TechniqueSE's overrides. On a
	/// SndPlayer, a plain play request for a sound already playing is skipped, and only the
	/// from-scratch request restarts it.
	/// </summary>
	public class BaseSE
	{
		public BaseSE()
		{
		}

		public virtual void NoteOnSe(int seType)
		{
		}

		public virtual void NoteOnSeFromScratch(int seType)
		{
		}
	}

	public class TechniqueSE : BaseSE
	{
		/// <summary>
		/// A jagged array: each outer entry is its own SndPlayer array and may differ in length,
		/// and every entry is null until it is assigned.
		/// </summary>
		private SndPlayer[][] m_SndPlayer;

		public TechniqueSE(PlayerSkillSE plSkillSE, string[] seNameArray, int seNum)
		{
		}

		public override void NoteOnSe(int seType)
		{
		}

		public override void NoteOnSeFromScratch(int seType)
		{
		}
	}

	private FoieGrpSE m_FoieGrpSE;

	private GrantzGrpSE m_GrantzGrpSE;

	private BartaGrpSE m_BartaGrpSE;

	private MegidoGrpSE m_MegidoGrpSE;

	private ZanGrpSE m_ZanGrpSE;

	private ZondeGrpSE m_ZondeGrpSE;

	private TechniqueSE m_FoieSE;

	private TechniqueSE m_GifoieSE;

	private TechniqueSE m_RestaSE;

	private TechniqueSE m_RafoieSE;

	private TechniqueSE m_SafoieSE;

	private TechniqueSE m_ShiftaSE;

	private TechniqueSE m_ZanSE;

	private TechniqueSE m_GizanSE;

	private TechniqueSE m_RazanSE;

	private TechniqueSE m_SazanSE;

	private TechniqueSE m_NazanSE;

	private TechniqueSE m_ZondeSE;

	private TechniqueSE m_RazondeSE;

	private TechniqueSE m_ZondielSE;

	private TechniqueSE m_GizondeSE;

	private TechniqueSE m_SazondeSE;

	private TechniqueSE m_BartaSE;

	private TechniqueSE m_GibartaSE;

	private TechniqueSE m_RabartaSE;

	private TechniqueSE m_SabartaSE;

	private TechniqueSE m_DebandSE;

	private TechniqueSE m_MegidoSE;

	private TechniqueSE m_SamegidoSE;

	private TechniqueSE m_GimegidoSE;

	private TechniqueSE m_RamegidoSE;

	private TechniqueSE m_MegibarseSE;

	private TechniqueSE m_GrantzSE;

	private TechniqueSE m_GigrantzSE;

	private TechniqueSE m_RagrantzSE;

	private TechniqueSE m_AntiSE;

	private GameObject m_ThisGO;

	private Transform m_ThisTransform;

	/// <summary>
	/// Unity calls Awake before Start and Start before the first Update. Setup and the three
	/// SpAttackID setup methods are public entry points that Unity does not call by itself.
	/// </summary>
	private void Awake()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void TechniqueChargeSeSetup(Definition.SpAttackID spAtkID)
	{
	}

	public void TechniqueSeSetup(Definition.SpAttackID spAtkID)
	{
	}

	public void PlayerSeSetup(Definition.SpAttackID spAtkID)
	{
	}

	public void Setup(PlayerAct plAct)
	{
	}

	public void ClearSkillSE()
	{
	}
}
