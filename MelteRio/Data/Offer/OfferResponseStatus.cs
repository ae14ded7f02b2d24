/*
 * Outcome of an offer response: completed (0) or error (1).
 */
namespace MelteRio.Data.Offer
{
	public enum OfferResponseStatus
	{
		Completed = 0,
		Error = 1,
	}
}
