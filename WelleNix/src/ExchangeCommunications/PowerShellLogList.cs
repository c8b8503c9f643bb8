/*
 * Collects PowerShellLogEntry items in a list and raises a NewLogEntry event once for each added
 * entry. Log builds an entry and passes it to Add, and both AddRange overloads end up in the list
 * overload, so every path adds to the list before it notifies. Each member catches and discards
 * any exception, so a failure leaves the list as far as it got and Count falls back to 0.
 */
using System;
using WelleNix.PowerShellObjects;
using System.Collections.Generic;

namespace WelleNix.ExchangeCommunications
{
	public class PowerShellLogList
	{
		List<PowerShellLogEntry> loglist = new List<PowerShellLogEntry>();

		public PowerShellLogList()
		{
			try
			{
				loglist = new List<PowerShellLogEntry>();
			}
			catch (Exception)
			{
			}
		}

		#region Ereignis
		private delegate void NewLogEntryHandler(object sender, NewLogEntryEventArgs e);     //declare the delegate type
		private event NewLogEntryHandler NewLogEntry;

		/// <summary>
		/// Diese Methode lößt das eigentliche Ereignis aus
		/// </summary>
		/// <param name="e"></param>
		protected void OnNewLogEntry(NewLogEntryEventArgs e)
		{
			if (NewLogEntry != null)
			{
				NewLogEntry(this, e);
			}
		}
		#endregion

		public List<PowerShellLogEntry> Loglist
		{
			get { return loglist; }
			// Replacing the list redirects later Add and Count calls to the new instance; with
			// null, Add throws inside its catch and Count reports 0.
			set { loglist = value; }
		}

		public void Add(PowerShellLogEntry item)
		{
			try
			{
				loglist.Add(item);
				//send Event
				NewLogEntryEventArgs e = new NewLogEntryEventArgs(item);
				this.OnNewLogEntry(e);
			}
			catch (Exception)
			{
			}
		}

		public void AddRange(List<PowerShellLogEntry> loglist)
		{
			try
			{
				// All items are appended first and events then fire in list order, so a handler
				// already sees the whole batch in Loglist.
				this.loglist.AddRange(loglist);

				for (int i = 0; i < loglist.Count; i++)
				{
					//send Event
					NewLogEntryEventArgs e = new NewLogEntryEventArgs(loglist[i]);
					this.OnNewLogEntry(e);
				}
			}
			catch (Exception)
			{
			}
		}

		public void AddRange(PowerShellLogList loglist)
		{
			try
			{
				AddRange(loglist.Loglist);
			}
			catch (Exception)
			{
			}
		}

		public void Clear()
		{
			try
			{
				loglist.Clear();
			}
			catch (Exception)
			{
			}
		}

		public int Count
		{
			get
			{
				int count = 0;
				try
				{
					count = loglist.Count;
				}
				catch (Exception)
				{
				}
				return count;
			}
		}

		public void Log(LogEntryTyp typ, int code, string meldung, Exception exception, CallingMethod method, int thread)
		{
			try
			{
				this.Add(new PowerShellLogEntry(typ, code, meldung, exception, method, thread));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same as the int overload, but the code is passed as a string.
		/// </summary>
		public void Log(LogEntryTyp typ, string code, string meldung, Exception exception, CallingMethod method, int thread)
		{
			try
			{
				this.Add(new PowerShellLogEntry(typ, code, meldung, exception, method, thread));
			}
			catch (Exception)
			{
			}
		}

	}// e.n.d of PowerShellLogList

	public class NewLogEntryEventArgs : EventArgs
	{
		public readonly PowerShellLogEntry LogEntry;

		public NewLogEntryEventArgs(PowerShellLogEntry item)
		{
			LogEntry = item;
		}
	}
}
