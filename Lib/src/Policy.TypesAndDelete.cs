/*
 * Holds the shared state, enums and data folder paths of Policy, plus the delete routine that
 * removes directory objects and reports progress through GuiEvent and the Logger.
 * deleteObjectsMethod walks a list of directory paths. Non-OU entries are removed from their
 * parent at once. For an OU it first collects its descendant OUs with the recursive
 * deleteGetSubOUs, passes each one to deleteBackgroundWorker with a 60-second wait, and then
 * passes the OU itself. The Cancel flag is checked between steps, and the Deleted* and
 * ChangeErrors counters record the outcome for each path.
 */
using Lib;
using Microsoft.Win32;
using WelleNix;
using WelleNix.ExchangeCommunications;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.DirectoryServices;
using System.Drawing.Text;
using System.IO;
using System.Management.Automation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;

namespace Lib
{
	public partial class Policy
	{
		private List<DirectoryEntry> DrEntryList = new List<DirectoryEntry>();
		private bool saved = true;

		private string GCPath = "";

		private string legacyExchangeDNAdministrativeGroup = "";
		private ExchangeVersionIDs exchangeVersion = ExchangeVersionIDs.None;
		private string exchangeCAS = "";

		private bool connectViaManagementShell = true;

		private string userAdProperties = "";
		private BackgroundWorker userbwListFillUserManager = new BackgroundWorker();
		private string contactAdProperties = "";
		private BackgroundWorker contactbwListFillUserManager = new BackgroundWorker();
		private List<string> listMemberContactsList = new List<string>();
		private List<string> listMemberUsersList = new List<string>();
		private BackgroundWorker groupbwListFillUser = new BackgroundWorker();
		private BackgroundWorker groupbwListFillContacts = new BackgroundWorker();
		private List<ChangePropertyAction> changePropertiesList = new List<ChangePropertyAction>();
		private List<string> changeUsersPathList = new List<string>();
		private List<string> changeContactsPathList = new List<string>();
		private List<string> changeGroupsPathList = new List<string>();
		private BackgroundWorker changebwListFillUsers = new BackgroundWorker();
		private BackgroundWorker changebwListFillContacts = new BackgroundWorker();
		private BackgroundWorker changebwListFillGroups = new BackgroundWorker();
		private string changeClassProperties = "";
		private List<string> changeOUsPathList = new List<string>();
		private BackgroundWorker changebwListFillOUs = new BackgroundWorker();

		/// <summary>
		/// One worker is shared by every OU removal. RunWorkerAsync must not be called while it is
		/// busy, so each start is followed by a wait loop that returns only once IsBusy is false.
		/// </summary>
		private BackgroundWorker deleteBackgroundWorker = new BackgroundWorker();

		/// <summary>
		/// The delete code raises every GuiEvent with ObjectTypes.Change, whatever kind of object
		/// is being removed.
		/// </summary>
		public enum ObjectTypes
		{
			OU,
			User,
			Contact,
			Group,
			Policy,
			Change,
			UserMailbox,
		}

		public enum CreateDeep
		{
			ThisOU,
			ThisOuAndSubOus,
			DeepestOus
		}

		public enum GroupTypes : int
		{
			Distribution,
			Security,
			Random,
		}
		public enum GroupScopes : int
		{
			Local,
			LocalDomain,
			Global,
			Universal,
			Random,
		}

		public enum PolicyTypes
		{
			Create,
			Change,
			Delete,
		}

		/// <summary>
		/// Keeps everything up to the last directory separator of the per-version common data path, so the
		/// policies and config folders sit one level above it.
		/// </summary>
		public static string CommonAppDataPathFolder = Application.CommonAppDataPath.Substring(0, Application.CommonAppDataPath.LastIndexOf(Path.DirectorySeparatorChar));
		/// <summary>
		/// With a per-version path such as ...\A\B\1.0, the parent is ...\A\B, so this gives
		/// ...\A\B\policies. The literal backslash is used here rather than
		/// Path.DirectorySeparatorChar.
		/// </summary>
		public static string policiesfolder = Policy.CommonAppDataPathFolder + @"\policies";
		public static string configfolder = Policy.CommonAppDataPathFolder + @"\config";

		/// <summary>
		/// Returns the paths of all OUs below rootDir, each parent listed before its own
		/// descendants. On Cancel or on an exception it returns the paths gathered so far, so the
		/// caller may get a partial list.
		/// </summary>
		private List<string>
			deleteGetSubOUs(DirectoryEntry rootDir)
		{
			List<string> subOuPaths = new List<string>();

			// This runs on the calling thread, so pumping the message queue keeps the UI
			// responsive during long directory searches.
			Application.DoEvents();
			try
			{
				if (this.GuiEvent != null)
				{
					this.GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Search for childOUs of: " + rootDir.Path + "!"));
				}
			}
			catch (Exception ex)
			{
				Logger.Log(LogEintragTyp.Error, 20627, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
			}
			try
			{
				DirectorySearcher searcher = new DirectorySearcher();
				searcher.SearchRoot = rootDir;
				searcher.Filter = "(objectClass=organizationalUnit)";
				// OneLevel returns only direct child OUs. Deeper levels come from the recursion
				// below.
				searcher.SearchScope = SearchScope.OneLevel;
				// A nonzero PageSize makes the searcher request paged results. SizeLimit still
				// caps each one-level search at 8000 entries.
				searcher.PageSize = 500;
				searcher.SizeLimit = 8000;
				searcher.PropertiesToLoad.Clear();

				foreach (SearchResult rs in searcher.FindAll())
				{
					if (Cancel == true)
					{
						return subOuPaths;
					}
					Application.DoEvents();
					subOuPaths.Add(rs.Path);
					DirectoryEntry subOu = new DirectoryEntry(rs.Path);
					// The children are scanned only to find out whether this OU holds at least one
					// OU. The break makes the recursion run once for each found OU, not once for
					// each OU child.
					foreach (DirectoryEntry item in subOu.Children)
					{
						if (Cancel == true)
						{
							return subOuPaths;
						}
						Application.DoEvents();
						if (item.SchemaClassName == "organizationalUnit")
						{
							// The recursion runs its own one-level search from rs.Path, so all
							// deeper OUs are collected there and appended after their parent.
							subOuPaths.AddRange(deleteGetSubOUs(new DirectoryEntry(rs.Path)));
							break;
						}
					}
				}
			}
			catch (Exception ex2)
			{
				Logger.Log(LogEintragTyp.Error, 20628, "Error getting SubOUs of: " + rootDir + "!", ex2, new CallingMethod(), Logger.iThreadID);
				return subOuPaths;
			}
			return subOuPaths;
		}

		/// <summary>
		/// Deletes each path in Objectlist and counts successes by objectKind: 0 users, 1
		/// contacts, 2 groups, 3 OUs. Other values count nothing. The return value is false on
		/// every path.
		/// </summary>
		private bool deleteObjectsMethod(List<string> Objectlist, int objectKind)
		{
			bool tempBool = false;
			// The deadline is reset before each background removal. This starting value is never
			// used for a wait.
			DateTime deadline = DateTime.Now;

			bool removeSuccess = false;
			try
			{
				foreach (string objectPath in Objectlist)
				{
					if (Cancel == true) { return tempBool; }
					// The flag starts true for each path and is cleared only by the per-object
					// catch. A background timeout only logs a warning, so that path is still
					// counted as deleted.
					removeSuccess = true;

					DirectoryEntry objectToRemove = new DirectoryEntry(objectPath);
					try
					{
						// Leaf objects are removed synchronously through the parent's Children
						// collection. CommitChanges writes the removal to the directory.
						if (objectToRemove.SchemaClassName != "organizationalUnit")
						{
							DirectoryEntry parent = objectToRemove.Parent;
							parent.Children.Remove(objectToRemove);
							parent.CommitChanges();
						}
						else
						{
							Logger.Log(LogEintragTyp.FullDetailed, 20629, "Remove Objects -> Start to remove OU: " + objectPath + "!", null, new CallingMethod(), Logger.iThreadID);
							try
							{
								if (this.GuiEvent != null)
								{
									this.GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Remove Objects -> Start to remove OU: " + objectPath + "!"));
								}
							}
							catch (Exception ex)
							{
								Logger.Log(LogEintragTyp.Error, 20630, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
							}
							//OUs!
							List<string> tempSubOUlist = new List<string>();
							// The descendant OUs are gathered before anything is removed, so that
							// the OU is empty of child OUs when it is finally passed to the
							// worker.
							tempSubOUlist = deleteGetSubOUs(objectToRemove);

							if (Cancel == true)
							{
								return tempBool;
							}

							DeleteObjectLengthCompare DOLC = new DeleteObjectLengthCompare();
							// The removals follow the ordering defined by
							// DeleteObjectLengthCompare, not the parent-first order that
							// deleteGetSubOUs returns.
							tempSubOUlist.Sort(DOLC);

							foreach (string tempStrforOU in tempSubOUlist)
							{
								if (Cancel == true)
								{
									return tempBool;
								}
								// Sub-OUs that also appear in Objectlist are skipped here, because
								// the outer loop handles them as their own entries and counts them
								// there.
								if (Objectlist.Exists(delegate(string s) { if (s == tempStrforOU) { return true; } return false; }) == false)
								{
									
										// Paths are cut to keep log lines short. A 120-character
										// OU path logs only its first 80 characters, and the
										// sub-OU only its first 30.
										Logger.Log(LogEintragTyp.FullDetailed, 20631, "SubOUremoval: remove OU: " + (objectPath.Length > 80 ? objectPath.Substring(0, 80) : objectPath) + ", Remove SubOU:" + (tempStrforOU.Length > 30 ? tempStrforOU.Substring(0, 30) : tempStrforOU)+ "!", null, new CallingMethod(), Logger.iThreadID);
										try
										{
											if (this.GuiEvent != null)
											{
												// SubMessage is set before the event is raised, so a
												// handler can read the sub-OU detail along with the
												// main message.
												this.SubMessage = "Remove SubOU:" + (tempStrforOU.Length > 80 ? tempStrforOU.Substring(0, 80) : tempStrforOU) + "!";
												this.GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Remove Objects -> " + (objectPath.Length > 80 ? objectPath.Substring(0, 80) : objectPath) + "!"));
											}
										}
										catch (Exception ex)
										{
											Logger.Log(LogEintragTyp.Error, 20632, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
										}

										// Each sub-OU removal gets 60 seconds. After that the worker
										// is asked to cancel and the loop waits until it stops.
										deadline = DateTime.Now;
										deadline = deadline.AddSeconds(60);
										// RunWorkerAsync throws if the worker is still busy. That
										// exception is outside this try, so it is caught by the
										// per-object handler and the object is counted as an error.
										deleteBackgroundWorker.RunWorkerAsync(new DirectoryEntry(tempStrforOU));
										try
										{
											// Waits while pumping messages until the worker
											// finishes or the 60 seconds pass, whichever comes
											// first.
											while ((deleteBackgroundWorker.IsBusy == true) && deadline > DateTime.Now)
											{
												Application.DoEvents();
											}
											if (deleteBackgroundWorker.IsBusy == true)
											{
												deleteBackgroundWorker.CancelAsync();
												// After CancelAsync this second loop has no
												// deadline. It returns only when the worker actually
												// stops.
												while (deleteBackgroundWorker.IsBusy == true) { Application.DoEvents(); }
											}
										}
										catch
										{
											Logger.Log(LogEintragTyp.Warning, 20633, "Removing Sub-OU: " + objectPath + "... delete failed.", null, new CallingMethod(), Logger.iThreadID);
										}
									
								}
							}


							// The OU itself is passed to the worker last, after its sub-OUs, using
							// the same 60-second pattern.
							deadline = DateTime.Now;
							deadline = deadline.AddSeconds(60);
							deleteBackgroundWorker.RunWorkerAsync(objectToRemove);
							try
							{
								while ((deleteBackgroundWorker.IsBusy == true) && deadline > DateTime.Now)
								{
									Application.DoEvents();
								}
								// Here a timeout is detected by checking the clock rather than
								// IsBusy. If the worker finishes just as the deadline passes, the
								// OU is still logged as too slow, and CancelAsync is called on a
								// worker that is no longer running.
								if (deadline < DateTime.Now)
								{
									Logger.Log(LogEintragTyp.Warning, 20634, "Removing OU: " + objectPath + "took too long!", null, new CallingMethod(), Logger.iThreadID);
									try
									{
										if (this.GuiEvent != null)
										{
											this.GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Wait for Cancel Thread... (Timeout...)"));
										}
									}
									catch (Exception ex)
									{
										Logger.Log(LogEintragTyp.Error, 20635, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
									}
									deleteBackgroundWorker.CancelAsync();
									while (deleteBackgroundWorker.IsBusy == true) { Application.DoEvents(); }
								}
							}
							catch (Exception ex)
							{
								Logger.Log(LogEintragTyp.Warning, 20636, "Removing OU: " + objectPath + "took too long!", ex, new CallingMethod(), Logger.iThreadID);
							}
						}
					}
					catch (Exception ex)
					{
						Logger.Log(LogEintragTyp.Error, 20637, "Error running Delete Policy Methods on " + objectPath + " ...", ex, new CallingMethod(), Logger.iThreadID);
						removeSuccess = false;
					}
					// objectKind selects the counter. For values outside 0 to 3 nothing is
					// counted, but the success is still logged and reported.
					if (removeSuccess == true)
					{
						switch (objectKind)
						{
							case 0:
								this.DeletedUsers++;
								break;
							case 1:
								this.DeletedContacts++;
								break;
							case 2:
								this.DeletedGroups++;
								break;
							case 3:
								this.DeletedOUs++;
								break;

						}
						Logger.Log(LogEintragTyp.FullDetailed, 20638, "Remove Objects -> AD-Object: " + objectPath + " deleted!", null, new CallingMethod(), Logger.iThreadID);
						try
						{
							if (this.GuiEvent != null)
							{
								this.GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Delete Objects -> AD-Object: " + objectPath + " deleted..."));
							}
						}
						catch (Exception ex)
						{
							Logger.Log(LogEintragTyp.Error, 20639, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
						}
					}
					else
					{
						// All failures go into ChangeErrors, whatever objectKind is, so this
						// counter is not split by object type.
						this.ChangeErrors++;
						Logger.Log(LogEintragTyp.Error, 20640, "Remove Objects -> AD-Object: " + objectPath + " deleting Error, please read the logfile!", null, new CallingMethod(), Logger.iThreadID);
						try
						{
							if (this.GuiEvent != null)
							{
								this.GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, false, "Remove Objects -> AD-Object: " + objectPath + " deleting Error, please read the logfile!"));
							}
						}
						catch (Exception ex)
						{
							Logger.Log(LogEintragTyp.Error, 20641, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
						}
					}

				}

				// This is reached only after the loop has finished without Cancel, so an empty
				// list logs a warning instead of passing silently.
				if (Objectlist.Count == 0)
				{
					Logger.Log(LogEintragTyp.Warning, 20642, "No Objects in removelist (Type:" + objectKind + ")...", null, new CallingMethod(), Logger.iThreadID);
					try
					{
						if (this.GuiEvent != null)
						{
							this.GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Warning: No Objects in removelist (Type:" + objectKind + ")..."));
						}
					}
					catch (Exception ex)
					{
						Logger.Log(LogEintragTyp.Error, 20643, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
					}
				}
			}
			catch (Exception ex)
			{
				// Catches errors from outside the per-object handling. For example, a null
				// Objectlist makes the foreach throw, and it ends up here with a logged error and
				// a false result.
				Logger.Log(LogEintragTyp.Error, 20644, "Error running Change Policy Methods...", ex, new CallingMethod(), Logger.iThreadID);
				return tempBool;
			}

			return tempBool;
		}
	}
}
