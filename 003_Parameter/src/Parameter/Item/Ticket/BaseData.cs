/*
 * Ticket item record shaped like the pass record: fixed, stack-count and effect parts come from
 * the constructor, and Spec adds PaidFunction, EffectDays and EffectValue.
 */
namespace Parameter.Item.Ticket
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Ticket.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Ticket.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.Ticket.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.Ticket.Static();
            Dynamic = new Parameter.Item.Ticket.Dynamic();
            Spec = new Parameter.Item.Ticket.Spec();
		}
	}
}
