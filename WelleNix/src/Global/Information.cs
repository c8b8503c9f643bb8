using System;

namespace Global
{
	/// <summary>
	/// Static Class stores general information about the code.
	/// This class can be use as reference for code version number.
	/// </summary>
	public static class Information
	{
		/// <summary>
		/// Serves as the code's version reference; update on each release.
		/// </summary>
		public static DateTime published = new DateTime(2015, 9, 18);
	}
}
