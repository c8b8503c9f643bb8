/*
 * Categories a log entry can carry, from Error to Summary.
 */
namespace WelleNix.ExchangeCommunications
{
	public enum LogEntryTyp
	{
		Blank
		, Error
		, Warning
		, Information
		, System
		, ProcessData
		, DirectoryData
		, Summary
	}
}
