/*
 * Builds the status-log view from a filtered data view and starts the new-policy wizard.
 * filterResults rebuilds ReportDataView.RowFilter from the toolbar toggles, the date-range combo
 * and the policy combo, then calls loadLogsListView, which clears the list view and adds one item
 * for each row that passes the filter. readMessageLine scans the first lines of a log file for a
 * policy-name line and a direction line. btnBarMainNew_Click resolves unsaved settings, resets the
 * main panes, opens a wizard chosen by policyType, and then reloads the policies with getPolicies.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Lib;
using DevComponents.Editors.DateTimeAdv;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace GUILibrary
{
    public partial class FrmMain : Office2007Form
    {
        /// <summary>
        /// Fills lvGALsyncLoggingMain from ReportDataView, which is already filtered. The groups
        /// are created again on every call, so the old groups are cleared before the new ones are
        /// added.
        /// </summary>
        private void loadLogsListView()
        {
            try
            {
                // The list stays hidden while it is being rebuilt. If the inner block fails
                // partway, its catch logs the error and the list is still shown again, holding
                // whatever items were added before the failure.
                lvGALsyncLoggingMain.Visible = false;
                try
                {
                    lvGALsyncLoggingMain.Items.Clear();
                    exportgroup = new ListViewGroup();
                    exportgroup.Name = "Export Policies";
                    exportgroup.Header = "Export Policies";
                    exportgroup.HeaderAlignment = HorizontalAlignment.Left;
                    importgroup = new ListViewGroup();
                    importgroup.Name = "Import Policies";
                    importgroup.Header = "Import Policies";
                    importgroup.HeaderAlignment = HorizontalAlignment.Left;
                    deletegroup = new ListViewGroup();
                    deletegroup.Name = "Delete Policies";
                    deletegroup.Header = "Delete Policies";
                    lvGALsyncLoggingMain.Groups.Clear();
                    lvGALsyncLoggingMain.Groups.Add(exportgroup);
                    lvGALsyncLoggingMain.Groups.Add(importgroup);
                    lvGALsyncLoggingMain.Groups.Add(deletegroup);
                    // Indexing the DataView goes through RowFilter, so only rows that passed
                    // filterResults show up here.
                    for (int n = 0; n < ReportDataView.Count; n++)
                    {
                        // The first column has empty text and shows only the status icon.
                        ListViewItem lvItem = new ListViewItem("");

                        // The cell value is compared as an object. A direction other than "import"
                        // or "export", including a null cell, leaves the item ungrouped. No row is
                        // ever put in the delete group here.
                        if (ReportDataView[n]["direction"].Equals("import"))
                            lvItem.Group = importgroup;
                        if (ReportDataView[n]["direction"].Equals("export"))
                            lvItem.Group = exportgroup;

                        // Any icon value other than these three leaves ImageIndex at its default
                        // of -1, so the item shows no image.
                        switch (ReportDataView[n]["icon"].ToString())
                        {
                            case "errors":
                                lvItem.ImageIndex = 1;
                                break;
                            case "canceled":
                                lvItem.ImageIndex = 3;
                                break;
                            case "completed":
                                lvItem.ImageIndex = 2;
                                break;
                        }
                        // The sub-items must be added in the list view's column order, with the
                        // log file path last. A DBNull cell becomes an empty string.
                        lvItem.SubItems.Add(ReportDataView[n]["policyname"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["policyfile"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["direction"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["starttime"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["operation"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["errors"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["analysed"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["add"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["edit"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["delete"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["freebusy"].ToString());
                        lvItem.SubItems.Add(ReportDataView[n]["logfile"].ToString());

                        lvGALsyncLoggingMain.Items.Add(lvItem);
                    }
                }
                catch (Exception e)
                {
                    Lib.Logger.Log(Lib.LogEintragTyp.Error, 10052, "FrmGUIsync -> loadLogsListView -> Error: Set lvItem.SubItem... ", e, new CallingMethod(), Lib.Logger.iThreadID);
                }
                lvGALsyncLoggingMain.Visible = true;
            }
            catch (Exception e)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10053, "FrmGUIsync -> loadLogsListView -> Error: Set lvGALsyncLoggingMain... ", e, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Builds the filter in stages. Each stage writes its own clause into RowFilter, and when
        /// the text gathered so far in filter is not empty, that text is joined in front with AND.
        /// Example: with only Errors checked, the first stage gives "icon&lt;&gt;'errors'". The
        /// canceled stage adds no clause, so RowFilter still holds that text and the join repeats
        /// it: "icon&lt;&gt;'errors' AND icon&lt;&gt;'errors'". This has the same meaning.
        /// </summary>
        private void filterResults()
        {
            try
            {
                // With no data view loaded, nothing is filtered and the list is not reloaded.
                if (ReportDataView != null)
                {
                    // Clears the filter left from the last run, so filter starts out empty.
                    ReportDataView.RowFilter = "";
                    string filter = ReportDataView.RowFilter;

                    //Filter.Errors
                    if (btnBarLogErrors.Checked)
                        ReportDataView.RowFilter = "icon<>'errors'";
                    // A checked toolbar button hides the rows with that icon; it does not show
                    // only those rows.
                    if (filter != "")
                        ReportDataView.RowFilter = filter + " AND " + ReportDataView.RowFilter;
                    filter = ReportDataView.RowFilter;

                    if (btnBarLogCanceled.Checked)
                        ReportDataView.RowFilter = "icon<>'canceled'";
                    if (filter != "")
                        ReportDataView.RowFilter = filter + " AND " + ReportDataView.RowFilter;
                    filter = ReportDataView.RowFilter;

                    if (btnBarLogCompleted.Checked)
                        ReportDataView.RowFilter = "icon<>'completed'";
                    if (filter != "")
                        ReportDataView.RowFilter = filter + " AND " + ReportDataView.RowFilter; ;
                    filter = ReportDataView.RowFilter;

                    //Filter.TimeSpan
                    if (cboBarLogFilterDate.SelectedItem != null)
                    {
                        // Each range sets a lower bound on starttime, worked out from the current
                        // time and written as text. "Today" and the longer ranges start at
                        // midnight; for example, "Last week" gives midnight seven days before
                        // today. "Yesterday" also sets an upper bound at today's midnight. Text
                        // that matches no case adds no clause.
                        switch (cboBarLogFilterDate.SelectedItem.ToString())
                        {
                            case "Last 10 minutes":
                                ReportDataView.RowFilter = "starttime >= '" + (DateTime.Now.Subtract(new TimeSpan(0, 0, 10, 0))) + "'";
                                break;
                            case "Today":
                                ReportDataView.RowFilter = "starttime >= '" + DateTime.Now.Date + "'";
                                break;
                            case "Yesterday":
                                ReportDataView.RowFilter = "starttime >= '" + DateTime.Now.Date.Subtract(new TimeSpan(1, 0, 0, 0)) + "'";
                                ReportDataView.RowFilter = ReportDataView.RowFilter + " AND starttime <= '" + DateTime.Now.Date + "'";
                                break;
                            case "Last hour":
                                ReportDataView.RowFilter = "starttime >= '" + (DateTime.Now.Subtract(new TimeSpan(0, 1, 0, 0))) + "'";
                                break;
                            case "Last week":
                                ReportDataView.RowFilter = "starttime >= '" + DateTime.Now.Date.Subtract(new TimeSpan(7, 0, 0, 0)) + "'";
                                break;
                            case "Last month":
                                ReportDataView.RowFilter = "starttime >= '" + DateTime.Now.Date.Subtract(new TimeSpan(31, 0, 0, 0)) + "'";
                                break;
                            case "Last year":
                                ReportDataView.RowFilter = "starttime >= '" + DateTime.Now.Date.Subtract(new TimeSpan(365, 0, 0, 0)) + "'";
                                break;
                        }
                    }
                    // Joins the date clause after the icon clauses.
                    if (filter != "")
                        ReportDataView.RowFilter = filter + " AND " + ReportDataView.RowFilter;
                    filter = ReportDataView.RowFilter;

                    //Filter Policy
                    if (cboBarLogPolicy.SelectedItem != null)
                    {
                        string currentPolicy = cboBarLogPolicy.SelectedItem.ToString();
                        // Single quotes are doubled so that the name stays a valid string literal
                        // in the filter expression. For example, Sales' list becomes 'Sales''
                        // list'.
                        if (!string.IsNullOrEmpty(currentPolicy))
                            ReportDataView.RowFilter = "policyname = '" + currentPolicy.Replace("'", "''") + "'";
                    }
                    if (filter != "")
                        ReportDataView.RowFilter = filter + " AND " + ReportDataView.RowFilter;

                    // Rebuilds the list from the view as it is now filtered.
                    loadLogsListView();
                }
            }
            catch (Exception e)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10054, "FrmGUIsync -> filterResults -> Error: Global Error... ", e, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Returns two entries: [0] is the policy name and [1] is the direction. An entry stays
        /// null if its line does not turn up among the first six lines.
        /// </summary>
        private string[] readMessageLine(string fileName)
        {
            String[] AstrResult = new String[2];
            FileStream filestream = null;
            StreamReader sr = null;
            try
            {
                filestream = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                sr = new StreamReader(filestream);
                // Only the first six lines are checked. The header message lines are expected
                // there.
                for (int i = 0; i < 6; i++)
                {
                    int pos = 0;
                    int lastpos = 0;
                    String strmessage = String.Empty;
                    try
                    {
                        // At the end of the file ReadLine returns null, so IndexOf throws. The
                        // inner catch logs this once for each missing line, and the loop keeps
                        // going.
                        string line = sr.ReadLine();
                        pos = line.IndexOf("<message>");
                        lastpos = line.LastIndexOf("</message>");
                        // pos > 0 requires at least one character before the tag on the line.
                        if (pos > 0 && lastpos > 0 && pos < lastpos)
                        {
                            // The substring keeps the opening tag and drops the closing one. For
                            // example, "…<message>Direction: export</message>" gives
                            // "<message>Direction: export", and the Replace below turns that into
                            // "export".
                            strmessage = line.Substring(pos, lastpos - pos);
                            if (strmessage.StartsWith("<message>Direction:"))
                                AstrResult[1] = strmessage.Replace("<message>Direction: ", "");
                            if (strmessage.StartsWith("<message>PolicyName:"))
                                AstrResult[0] = strmessage.Replace("<message>PolicyName: ", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        Lib.Logger.Log(Lib.LogEintragTyp.Error, 10056, "FrmGUIsync -> readMessageLine -> Error: fill strmessage ... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
                    }
                }
            }
            catch (Exception ex)
            {
                // If the file cannot be opened, the error text takes the policy-name slot and the
                // direction stays null.
                AstrResult[0] = "Error: " + (ex.InnerException ?? ex).Message;
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10057, "FrmGUIsync -> readMessageLine -> Error: Initialize Function ... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
            finally
            {
                // Each close is guarded separately. If opening failed, sr or filestream is still
                // null here; the call then throws, and the matching catch logs the exception.
                try
                {
                    sr.Close();
                    sr.Dispose();
                    sr = null;
                }
                catch (Exception ex)
                {
                    Lib.Logger.Log(Lib.LogEintragTyp.Error, 10058, "FrmGUIsync -> readMessageLine -> Error: Dispose Function ... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
                }
                try
                {
                    filestream.Close();
                    filestream.Dispose();
                    filestream = null;
                }
                catch (Exception ex)
                {
                    Lib.Logger.Log(Lib.LogEintragTyp.Error, 10059, "FrmGUIsync -> readMessageLine -> Error: Dispose Function ... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
                }
            }
            return AstrResult;
        }

        /// <summary>
        /// The name of each value except All is passed as text to FrmWizard. All uses the
        /// constructor with no arguments.
        /// </summary>
        enum PolicyType { All, Create, Change, Delete };

        private void btnBarMainNew_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    checkPolicy();
                    // If the settings were not saved, the user can save them. Choosing No marks
                    // them as saved without writing them, and saveButtons is then called.
                    if (!Config.Saved)
                    {
                        if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Do you want save this settings?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                            Config.save();
                        else
                        {
                            Config.Saved = true;
                            saveButtons();
                        }
                    }
                    // If no tree node is selected, this throws. The inner catch logs it and skips
                    // the rest of the control setup, but the wizard below still opens.
                    lblHeader.Text = advTreeMain.SelectedNode.Text;
                    lblHeaderIcon.Image = advTreeMain.SelectedNode.Image;
                    // Because policy has just been cleared, the first branch runs. It hides the
                    // details pane, its splitter and the Run and Test buttons.
                    policy = null;
                    tabControlMain.Visible = true;
                    if (policy == null)
                    {
                        expandableSplitter2.Visible = false;
                        tabControlDetails.Visible = false;
                        btnBarMainRun.Visible = false;
                        btnBarMainTest.Visible = false;
                    }
                    else
                    {
                        tabControlDetails.Visible = true;
                        expandableSplitter2.Visible = true;
                        btnBarMainRun.Visible = true;
                    }

                    tabItemGALsyncSettings.Visible = true;
                    tabItemGALsyncPolicies.Visible = true;
                    tabControlDetails.Dock = DockStyle.Bottom;
                    
                    // These settings of the toolbar buttons are the final state. Run and Test are
                    // hidden again, whichever branch ran above.
                    btnBarMainNew.Visible = true;
                    btnBarMainDelete.Visible = false;
                    btnBarMainClone.Visible = false;
                    btnBarMainRun.Visible = false;
                    btnBarMainTest.Visible = false;
                }
                catch (Exception ex)
                {
                    Lib.Logger.Log(Lib.LogEintragTyp.Error, 10059, "FrmGUIsync -> btnBarMainNew_Click -> Error: Set Control Properties ... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
                }

                // The layout refresh has its own guard, so a failure here does not stop the wizard
                // from opening.
                try      { barMain.RecalcLayout(); }
                catch (Exception ex)
                {
                    Lib.Logger.Log(Lib.LogEintragTyp.Error, 10060, "FrmGUIsync -> btnBarMainNew_Click -> Error: RecalcLayout ... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
                }
                // ShowDialog blocks until the wizard closes, and then the form is disposed.
                // policyType decides whether a type name is passed to the wizard.
                switch (this.policyType)
                {
                    case PolicyType.All:
                        FrmWizard frm = new FrmWizard();
                        frm.ShowDialog();
                        frm.Dispose();
                        break;
                    case PolicyType.Create:
                        frm = new FrmWizard(PolicyType.Create.ToString());
                        frm.ShowDialog();
                        frm.Dispose();
                        break;
                    case PolicyType.Change:
                        frm = new FrmWizard(PolicyType.Change.ToString());
                        frm.ShowDialog();
                        frm.Dispose();
                        break;
                    case PolicyType.Delete:
                        frm = new FrmWizard(PolicyType.Delete.ToString());
                        frm.ShowDialog();
                        frm.Dispose();
                        break;
                }

                // The policy list is reloaded only after the wizard has been closed.
                getPolicies();
            }
            catch (Exception ex)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10061, "FrmGUIsync -> btnBarMainNew_Click -> Error: Global Function Error ... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }

        }

        /// <summary>
        /// Closes the main form.
        /// </summary>
        private void btnHBFileClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
