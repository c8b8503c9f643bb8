/*
 * Holds one Exchange version identifier in a value type; ExchangeVersionIDs lists the known
 * releases plus None.
 */
namespace WelleNix.ExchangeCommunications
{
	public enum ExchangeVersionIDs { Exchange2013, Exchange2010, Exchange2010SP1, Exchange2010SP2, Exchange2007, Exchange2007SP1, Exchange2007SP2, None }

	public struct ExchangeVersion
	{
		private ExchangeVersionIDs exchangeVersionID;

		public ExchangeVersionIDs ExchangeVersionID
		{
			set { exchangeVersionID = value; }
			get { return exchangeVersionID; }
		}
	}
}
