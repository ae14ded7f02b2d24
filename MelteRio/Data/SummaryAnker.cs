/*
 * Holds an anchor's force and allowed force. Its text adds the comparison sign only when a
 * correction is flagged.
 */
namespace MelteRio.Data
{
	[System.Serializable]
	public sealed class SummaryAnker
	{
		public double AllowForce { get; internal set; }
		public double Force { get; internal set; }
		public bool NeedCorrect { get; internal set; }
		public override string ToString() => NeedCorrect ? $"{this.Force} {(Force > AllowForce ? '>' : '≤')} {AllowForce}" : Force.ToString();
	}
}
