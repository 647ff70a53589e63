/*
 * Event handlers that connect the main window's controls to the database session (MySession), the
 * Results collection, the parameter editor, the schema browser and the history tree. Results
 * appear in resultsList in the same order as Results. The result tabs come after the first
 * MainTabCount tabs, so tab MainTabCount + k shows Results.Item(k). Schema requests go through
 * doSchema, which runs GetSchema and logs an equivalent code line with AddExecutionLine. The
 * parameter editor is filled by populateParameterOptions with its handlers detached, so the
 * handlers write only user edits to MyParameter. In the history tree, a node's Tag starts with 'C'
 * for a command or 'S' for a session.
 */
namespace QueryAll
{
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Teradata.Client.Provider;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs after resultsList_ItemCheck for the same item. It looks up the result by the item's
        /// list position, so the list order must match the order of Results.
        /// </summary>
        private void resultsList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            int indx = e.Item.Index;
            QAResult qar;
            try
            {
                qar = Results.Item(indx);
                // ItemCheck has already set Save from the new state, so this leaves the box as it
                // is. An index with no matching result throws and is ignored.
                e.Item.Checked = qar.Save;
            }
            catch { }
            return;
        }

        /// <summary>
        /// Shows the first selected result in the shared result grid and puts its name on the group
        /// box. It reads SelectedIndices rather than e.Item. When the event is raised for a
        /// deselection that leaves nothing selected, SelectedIndices[0] throws, the empty catch
        /// swallows it, and the previous view stays. The record count label is filled only for
        /// Teradata sessions and cleared for all others.
        /// </summary>
        private void resultsList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            QAResult qar;
            try
            {
                qar = Results.Item(resultsList.SelectedIndices[0]);
                resultGroupBox.Text = qar.Name;
                LoadDataGridView(resultDataGridView, qar.ResultTable);
                if (MySession.isTeradata) 
                { 
                    label11.Text = "Records Returned = " + qar.RecordsReturned.ToString();
                }
                else
                {
                    label11.Text = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs before ItemChecked and sets the result's Save flag from the box's new state, so
        /// the flag follows every change, whoever makes it. ItemChecked then copies the same
        /// value back onto the checkbox, which changes nothing and raises no further event.
        /// </summary>
        private void resultsList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // This event fires before the ItemChecked event above.
            Results.Item(e.Index).Save = (e.NewValue == CheckState.Checked);
        }

        private void commandHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches to the first tab so the panel being shown or hidden is visible; the panel's
            // collapsed state is the inverse of the menu item's Checked state.
            mainTabControl.SelectedIndex = 0;
            historySplitContainer.Panel1Collapsed = !commandHistoryToolStripMenuItem.Checked;
        }

        /// <summary>
        /// If disconnect returns false while connected, closing is cancelled and the session stays
        /// open. Any exception in this check is swallowed, and closing then goes ahead.
        /// </summary>
        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try 
            { 
                if (MySession.connected) 
                {
                    if (!disconnect()) 
                    {
                        e.Cancel = true;
                        return;
                    }
                } 
            }
            catch { }
        }

        /// <summary>
        /// Enables the apply-timeout button on any text change, but only while connected.
        /// objectBrowserToolStripMenuItem_Click sets this text itself and then disables the button
        /// again, because setting the text raises this handler.
        /// </summary>
        private void commandTOBox_TextChanged(object sender, EventArgs e)
        {
            try 
            { 
                if (MySession.connected) 
                { 
                    changeCommandTO.Enabled = true; 
                } 
            }
            catch { }
        }

        private void commandTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo positions 0, 1 and 2 map to the three CommandType values. Any other index,
            // including -1 when nothing is selected, leaves the session's command type unchanged.
            // The menu handlers and the object browser set SelectedIndex, which brings them
            // through here.
            switch (commandTypeComboBox.SelectedIndex)
            {
                case 0: // Text
                    MySession.SetCommandType(CommandType.Text);
                    break;
                case 1: // StoredProcedure
                    MySession.SetCommandType(CommandType.StoredProcedure);
                    break;
                case 2: // TableDirect       
                    MySession.SetCommandType(CommandType.TableDirect);
                    break;
                default:
                    break;
            }
        }

        private void valueListView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts like the edit button only when that button is enabled, so the
            // button's enabling rules also decide whether the double-click does anything.
            if (editValueBtn.Enabled) { editValueBtn_Click(sender, e); }
        }

        private void parameterListView_DoubleClick(object sender, EventArgs e)
        {
            if (editParBtn.Enabled) { editParBtn_Click(sender, e); }
        }

        private void historyTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode tn = e.Node;
            try
            {
                // Only 'C' nodes are appended to the command text, with the marker character
                // removed. A node whose Tag is null or empty throws, and the empty catch ignores
                // the click.
                if (tn.Tag.ToString()[0] == 'C') 
                {                
                    AppendToSQLCommand(tn.Tag.ToString().Substring(1), true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Scans from the end and returns the index after the last non-space character. For "ab  ",
        /// index 3 and index 2 are spaces and s[1] is 'b', so the result is 2. Only ' ' counts as
        /// padding, not tabs. An empty or all-space string gives 0.
        /// </summary>
        private int StringLengthIgnoreRightPadding(string s)
        {
            for (int i = s.Length - 1; i >= 0; --i)
            {
                if (s[i] != ' ') { return i + 1; }
            }
            return 0;
        }

        private string RemoveRightPadding(string s)
        {
            // For example, "ab  " becomes "ab" and "   " becomes an empty string.
            return s.Substring(0, StringLengthIgnoreRightPadding(s));
        }

        private void reconnectSessionMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode tn = historyTreeView.SelectedNode;
            try
            {
                // A session Tag is 'S', then one digit for the provider index, then the connection
                // string. "S2Data Source=x" gives DbProviderIndex 2 and ConnectionString "Data
                // Source=x". Only a single digit is read.
                if (tn.Tag.ToString()[0] == 'S') 
                { 
                    if (MySession.connected) 
                    {
                        // A connected session must disconnect first. If disconnect returns false,
                        // nothing is changed and no new connection is made.
                        if (disconnect()) 
                        {
                            DbProviderIndex = Convert.ToInt32(tn.Tag.ToString().Substring(1, 1));
                            ConnectionString = tn.Tag.ToString().Substring(2);
                            connect();
                        }
                    }
                    else
                    {
                        DbProviderIndex = Convert.ToInt32(tn.Tag.ToString().Substring(1, 1));
                        ConnectionString = tn.Tag.ToString().Substring(2);
                        connect();
                    }  
                }
            }
            catch { }
        }

        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises commandTypeComboBox_SelectedIndexChanged, which applies
            // CommandType.Text to the session.
            commandTypeComboBox.SelectedIndex = 0;
        }

        private void storedProcedureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Likewise applies CommandType.StoredProcedure through the combo box handler.
            commandTypeComboBox.SelectedIndex = 1;
        }

        private void resultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the history toggle, but for the results panel.
            mainTabControl.SelectedIndex = 0;
            resultsSplitContainer.Panel2Collapsed = !resultsToolStripMenuItem.Checked;
        }

        private void valuesTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern, for the values table panel.
            mainTabControl.SelectedIndex = 0;
            mainSplitContainer.Panel2Collapsed = !valuesTableToolStripMenuItem.Checked;
        }

        private void valueTableContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Copy is offered only when exactly one value row is selected.
            copyValueToolStripMenuItem.Enabled = (valueListView.SelectedIndices.Count == 1);        
        }

        private void copyValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
            { 
                // Copies the second column (sub-item 1) of the selected value row. If there is no
                // selection or no such sub-item, the exception is swallowed and the clipboard is
                // left as it was.
                Clipboard.SetText(valueListView.SelectedItems[0].SubItems[1].Text); 
            }
            catch { }
        }

        private void goToNextTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cycles forward through the tabs and wraps around. With four tabs, index 2 goes to 3,
            // and index 3 goes back to 0.
            if (mainTabControl.SelectedIndex < (mainTabControl.TabPages.Count - 1))
            {
                mainTabControl.SelectedIndex++;
            }
            else
            {
                mainTabControl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns dt's position in DbTypes, which matches the order of dbTypeComboBox's items.
        /// When dt is not in the list, it falls back to 0, the first entry's index.
        /// </summary>
        private int GetDbTypeIndex(DbType dt)
        {
            int i = 0;
            foreach (DbType t in DbTypes)
            {
                if (dt == t) { return i; } else { ++i; }
            }
            return 0;
        }

        /// <summary>
        /// Same lookup as GetDbTypeIndex, over TdTypes for tdTypeComboBox, also falling back to 0.
        /// </summary>
        private int GetTdTypeIndex(TdType tdt)
        {
            int i = 0;
            foreach (TdType t in TdTypes)
            {
                if (tdt == t) 
                { 
                    return i; 
                } 
                else 
                { 
                    ++i; 
                }
            }

            return 0;
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OptionsForm optionsForm = new OptionsForm(Options); 
            // The dialog is modal. Fonts are reapplied after it closes, whatever the dialog result
            // was.
            optionsForm.ShowDialog();
            // UpdateGeneralFonts recurses into each open form's child controls. The result grids
            // are then updated separately with the result font.
            foreach (Form frm in Application.OpenForms)
            {
                UpdateGeneralFonts(frm);
            }
            UpdateResultFonts();
            return;
        }

        private void saveResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save Result to file";
            saveFileDialog.Filter = "XML files (*.xml)|*.xml";
            QAResult qar;
            // On the fixed tabs, the result to save is the one selected in resultsList. On a
            // result tab, the tab index minus MainTabCount gives the result. With MainTabCount 3,
            // tab 5 maps to Results.Item(2).
            if (mainTabControl.SelectedIndex < MainTabCount)
            {
                qar = Results.Item(resultsList.SelectedIndices[0]);
            }
            else
            {
                qar = Results.Item(mainTabControl.SelectedIndex - MainTabCount);
            }
            saveFileDialog.FileName = qar.Name + ".xml";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // WriteSchema stores the table's schema, including its name, in the file.
                // importSavedResultsToolStripMenuItem_Click relies on that name when it reads the
                // file back.
                qar.ResultTable.WriteXml(saveFileDialog.FileName, XmlWriteMode.WriteSchema);
            }
            return;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void saveHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Save History to file";
            sfd.Filter = "Text files (*.txt)|*.txt";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(sfd.FileName);
                // Only the children of the first root node are written, each at level 0; the root
                // itself is not written.
                foreach (TreeNode tn in historyTreeView.Nodes[0].Nodes)
                {
                    writeHistoryToFile(tn, sw, 0);
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Writes each node depth-first, indented two spaces per level. At level 2, "select" is
        /// padded to 10 characters, so it gets 4 leading spaces. Leaves and inner nodes write the
        /// same line; only inner nodes then recurse with level + 1.
        /// </summary>
        private void writeHistoryToFile(TreeNode t, StreamWriter f, int level)
        {
            if (t.Nodes.Count == 0)
            {
                f.WriteLine(t.Text.PadLeft(t.Text.Length + (level * 2)));
                return;
            }
            f.WriteLine(t.Text.PadLeft(t.Text.Length + (level * 2)));
            foreach (TreeNode tn in t.Nodes)
            {
                writeHistoryToFile(tn, f, level + 1);
            }
        }

        private void importSavedResultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Import Saved Results...";
            ofd.Filter = "XML files (*.xml)|*.xml";
            ofd.Multiselect = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                DataTable dt;
                // Each file is read into a fresh table. A file that fails to load shows a message
                // and is skipped, and the remaining files still load.
                foreach (string s in ofd.FileNames)
                {
                    dt = new DataTable();
                    try 
                    { 
                        dt.ReadXml(s); 
                    }
                    catch (Exception) 
                    {
                        MessageBox.Show("Error importing " + s);
                        continue;
                    }
                    
                    // An imported result takes its name from the table name stored in the file. It
                    // is marked for saving and as new.
                    QAResult qar = new QAResult();
                    qar.Name = dt.TableName;
                    qar.ResultTable = dt;
                    qar.Save = true;
                    qar.IsNew = true;
                    Results.Add(qar);
                }
                // The results view is refreshed once, after all the files, and only if the dialog
                // was confirmed.
                UpdateResults();
            }
            return;
        }

        private void resultsList_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Name, TableName and the result's tab title are kept equal. TableName is what import
            // later uses as the name. A cancelled or unchanged edit has no label and changes nothing.
            if (e.Label == null)
            {
                return;
            }
            // e.Item is the list index, which is also the index in Results.
            Results.Item(e.Item).Name = e.Label;
            Results.Item(e.Item).ResultTable.TableName = e.Label;
            // The result's tab sits MainTabCount places after its list index.
            mainTabControl.TabPages[e.Item + MainTabCount].Text = e.Label;
            resultGroupBox.Text = e.Label;
        }

        private void resultsContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Rename, view and view-schema are enabled only when a result is selected.
            editNameToolStripMenuItem.Enabled = (resultsList.SelectedIndices.Count > 0);
            viewResultToolStripMenuItem.Enabled = editNameToolStripMenuItem.Enabled;
            viewResultSchemaToolStripMenuItem.Enabled = editNameToolStripMenuItem.Enabled;
            // The generic text is set first. With no selection, SelectedItems[0] throws, and the
            // item is disabled with that generic text kept.
            saveResultContextMenuItem.Text = "&Save Result to File";
            try
            {
                saveResultContextMenuItem.Text = "&Save " + resultsList.SelectedItems[0].Text + " to File";
                saveResultContextMenuItem.Enabled = true;
            }
            catch
            {
                saveResultContextMenuItem.Enabled = false;
            }
            // Saving all is offered only when at least one result is checked.
            saveAllCheckedResultstoFileToolStripMenuItem.Enabled = (resultsList.CheckedItems.Count > 0);
        }

        private void editNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts an in-place rename of the selected result; resultsList_AfterLabelEdit then
            // applies the new name.
            resultsList.SelectedItems[0].BeginEdit();
        }

        private void fileToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // Uses the same tab-to-result mapping as saveResultToolStripMenuItem_Click. If no
            // result can be found, the throw disables the item and the generic text remains.
            saveresultToolStripMenuItem.Text = "&Save Result";
            try
            {
                if (mainTabControl.SelectedIndex < MainTabCount)
                {
                    saveresultToolStripMenuItem.Text = "&Save " + resultsList.SelectedItems[0].Text;
                }
                else
                {
                    saveresultToolStripMenuItem.Text = "&Save " + Results.Item(mainTabControl.SelectedIndex - MainTabCount).Name;
                }
                saveresultToolStripMenuItem.Enabled = true;
            }
            catch
            {
                saveresultToolStripMenuItem.Enabled = false;
            }
            saveAllResultsToolStripMenuItem.Enabled = (resultsList.CheckedItems.Count > 0);
        }

        private void saveAllResultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = Options.WorkingDirectory;
            folderBrowserDialog.ShowNewFolderButton = true;
            folderBrowserDialog.Description = @"Select the path to the folder where the files are to be saved.";

            DialogResult r = folderBrowserDialog.ShowDialog();
            // The chosen path is saved as the working directory whatever the dialog result was.
            Options.WorkingDirectory = folderBrowserDialog.SelectedPath;
            if (r == DialogResult.OK)
            {
                QAResult qar;
                string fileName;
                foreach (int i in resultsList.CheckedIndices)
                {
                    qar = Results.Item(i);
                    // Each checked result is written as "<Name>.xml" in the working directory. Two
                    // checked results with the same name write the same file, and the later one is
                    // what remains.
                    fileName = Options.WorkingDirectory + "\\" + qar.Name + ".xml";
                    qar.ResultTable.WriteXml(fileName, XmlWriteMode.WriteSchema);
                }
            }
        }

        private void checkAllValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in valueListView.Items) 
            { 
                lvi.Checked = true; 
            }
        }

        private void uncheckAllValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in valueListView.Items) 
            { 
                lvi.Checked = false; 
            }        
        }

        private void uncheckAllResultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unchecking each item raises ItemCheck, which clears that result's Save flag.
            foreach (ListViewItem lvi in resultsList.Items) 
            { 
                lvi.Checked = false; 
            }
        }

        private void checkAllResultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checking each item raises ItemCheck, which sets that result's Save flag.
            foreach (ListViewItem lvi in resultsList.Items)
            {
                lvi.Checked = true;
            }
        }

        private void updateResultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateResults();
        }

        private void valueTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 means the selection was cleared, and nothing is done.
            if (valueTypeComboBox.SelectedIndex == -1) { return; }
            // Position 0 means the value is read from a file. It is accepted only for a Teradata
            // parameter at ValIndex whose TdType is Blob or Clob.
            if (valueTypeComboBox.SelectedIndex == 0)
            {
                // file for blob, clob.
                if (MySession.isTeradata) 
                {
                    TdParameter tdp =(TdParameter)MySession.Parameter(ValIndex);
                    if (tdp.TdType == TdType.Blob || tdp.TdType == TdType.Clob) 
                    {
                        browseBtn.Enabled = true;
                    } 
                    else 
                    {
                        MessageBox.Show("Option only available for TdBlob and TdClob Parameters.");
                        // Resetting to position 1 raises this handler again, which runs the branch
                        // for position 1.
                        valueTypeComboBox.SelectedIndex = 1;
                    }
                }
                else
                {
                    MessageBox.Show("Option only available for TdBlob and TdClob Parameters.");
                    valueTypeComboBox.SelectedIndex = 1;
                }
            }
            else
            {
                // TypeCodes is indexed by the same position as the combo box. For DBNull, the
                // value box is fixed to "DBNull" and disabled, and browseBtn keeps its state.
                if (TypeCodes[valueTypeComboBox.SelectedIndex] == TypeCode.DBNull)
                {
                    valueTextBox.Text = "DBNull";
                    valueTextBox.Enabled = false;
                    return;
                }
                browseBtn.Enabled = false;
                valueTextBox.Enabled = true;
            }
        }

        private void savetoFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveResultToolStripMenuItem_Click(sender, e);
        }

        private void saveHistoryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            saveHistoryToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Does nothing while disconnected. When connected, it lists the first column of each
        /// MetaDataCollections row and logs the equivalent call. Any exception is reported as "Not
        /// connected".
        /// </summary>
        private void populateMetaDataCollectionListView()
        {
            try
            {
                if (MySession.connected)
                {
                    metaDataCollectionListView.Items.Clear();
                    DataTable collectiontable = MySession.GetSchema(DbMetaDataCollectionNames.MetaDataCollections);
                    AddExecutionLine("Connection.GetSchema(DbMetaDataCollectionNames.MetaDataCollections);", false);
                    foreach (DataRow mdcrow in collectiontable.Rows)
                    {
                        metaDataCollectionListView.Items.Add(mdcrow[0].ToString());
                    }
                }
            }
            catch
            {
                MessageBox.Show("Not connected");
            }
        }

        private void getSchemaBtn_Click(object sender, EventArgs e)
        {
            if (!(MySession.connected))
            {
                MessageBox.Show("Not connected");
                return;
            }
            try
            {
                if (MySession.connected)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // With nothing selected, SelectedItems[0] throws ArgumentOutOfRangeException,
                    // which is caught below as "No Metadata Collection Selected."
                    string mdcsname = metaDataCollectionListView.SelectedItems[0].Text;
                    doSchema(mdcsname, null);
                }
                else 
                {
                    MessageBox.Show("Not connected");
                }
            }
            catch (ArgumentOutOfRangeException){
                MessageBox.Show("No Metadata Collection Selected.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
            finally
            {
                // The cursor is restored on success, on an early return and on each caught
                // exception.
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Runs GetSchema and logs it as a line of C#. For schema "Columns" and res {null, "dbo",
        /// "T"}, the line is Connection.GetSchema("Columns", [null, "dbo", "T"]);. A non-null res
        /// must have at least one element, because res[0] is read directly; callers pass null
        /// instead of an empty array. CurrentSchema is set only after the query and logging have
        /// succeeded.
        /// </summary>
        private void doSchema(string schema, string[] res)
        {
            DataTable schematable = MySession.GetSchema(schema, res);
            string line;
            if(res == null) 
            {
                line = "Connection.GetSchema(\"" + schema + "\");";
            } 
            else 
            {
                line = "Connection.GetSchema(\"" + schema + "\", [";
                if(res[0] == null) 
                {
                    line = line + "null";
                } 
                else 
                {
                    line = line + "\"" + res[0] + "\"";
                }
                for(int i = 1; i < res.Length; i++) 
                {
                    if(res[i] == null) 
                    {
                        line = line + ", null";
                    } 
                    else 
                    {
                        line = line + ", \"" + res[i] + "\"";
                    }
                }
                line = line + "]);";
            }
            AddExecutionLine(line, false);
            LoadDataGridView(schemaDataGridView, schematable);
            CurrentSchema = schema;
        }

        private void getSchemaWithRestrictionsBtn_Click(object sender, EventArgs e)
        {
            if (!(MySession.connected))
            {
                MessageBox.Show("Not connected");
                return;
            }
            try
            {
                if (MySession.connected)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // With no restriction rows, this is the same as a plain schema request.
                    if (restrictionsListView.Items.Count == 0)
                    {
                        doSchema(metaDataCollectionListView.SelectedItems[0].Text, null);
                        return;
                    }
                    string[] restrictions = new string[restrictionsListView.Items.Count];
                    int i = 0;
                    foreach (ListViewItem lvi in restrictionsListView.Items)
                    {
                        // A blank restriction value becomes null, meaning no restriction at that
                        // position. Positions follow the order of the rows in the list.
                        if (String.Compare(lvi.Text, string.Empty) == 0) 
                        { 
                            restrictions[i] = null; 
                        }
                        else 
                        { 
                            restrictions[i] = lvi.Text; 
                        }
                        i++;
                    }
                    doSchema(metaDataCollectionListView.SelectedItems[0].Text, restrictions);
                }
                else 
                {
                    MessageBox.Show("Not connected");
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("No Metadata Collection Selected.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the restriction editor for the chosen collection. Clear also removes the
        /// columns, so they are added again. Each row in RestrictionTable whose first column
        /// matches the item's text adds a row with an empty value and the restriction name from the
        /// second column.
        /// </summary>
        private void schemaListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                restrictionsListView.Clear();
                restrictionsListView.Columns.Add("RestrictionValue");
                restrictionsListView.Columns.Add("RestrictionName");

                foreach (DataRow dr in RestrictionTable.Rows)
                {
                    if (String.Compare(dr[0].ToString(), e.Item.Text) == 0)
                    {
                        restrictionsListView.Items.Add(string.Empty).SubItems.Add(dr[1].ToString());
                    }
                }
                metaDataCollectionNameLbl.Text = e.Item.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        private void restrictionsListView_DoubleClick(object sender, EventArgs e)
        {
            if (restrictionsListView.SelectedIndices.Count == 1)
            {
                // Edits only when exactly one row is selected. The edited label becomes that
                // restriction's value.
                restrictionsListView.SelectedItems[0].BeginEdit();
           }
        }

        private void dbTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // DbTypes is indexed by the combo position. An index of -1 throws, and the
                // exception is shown.
                MyParameter.DbType = DbTypes[dbTypeComboBox.SelectedIndex];
                AddExecutionLine("Parameter.DbType = DbType." + dbTypeComboBox.Text + ";", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        private void dirComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                MyParameter.Direction = ParDirs[dirComboBox.SelectedIndex];
                AddExecutionLine("Parameter.Direction = ParameterDirection." + dirComboBox.Text + ";", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        private void tdTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ((TdParameter)MyParameter).TdType = TdTypes[tdTypeComboBox.SelectedIndex];
                AddExecutionLine("Parameter.TdType = TdType." + tdTypeComboBox.Text + ";", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        private void sizeTextBox_TextChanged(object sender, EventArgs e)
        {
            // An empty box is ignored, so clearing it before typing raises no error. Text that is
            // not a number shows the exception and leaves Size unchanged.
            if (sizeTextBox.Text == string.Empty) { return; }
            try
            {
                MyParameter.Size = Convert.ToInt32(sizeTextBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MyParameter.ParameterName = nameTextBox.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Options.WorkingDirectory;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                valueTextBox.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// Handlers are detached while the controls are filled from p. Otherwise each assignment
        /// would write back to MyParameter and log execution lines.
        /// </summary>
        private void populateParameterOptions(DbParameter p)
        {
            // turn off event handlers
            dbTypeComboBox.SelectedIndexChanged -= new EventHandler(dbTypeComboBox_SelectedIndexChanged);
            tdTypeComboBox.SelectedIndexChanged -= new EventHandler(tdTypeComboBox_SelectedIndexChanged);
            dirComboBox.SelectedIndexChanged -= new EventHandler(dirComboBox_SelectedIndexChanged);
            sizeTextBox.TextChanged -= new EventHandler(sizeTextBox_TextChanged);
            nameTextBox.TextChanged -= new EventHandler(nameTextBox_TextChanged);

            dbTypeComboBox.SelectedIndex = GetDbTypeIndex(p.DbType);
            if (MySession.isTeradata)
            {
                TdType tdt = ((TdParameter)p).TdType;
                // The TdType combo box is set only for Teradata sessions, since only then can p be
                // cast to TdParameter.
                tdTypeComboBox.SelectedIndex = GetTdTypeIndex(tdt);
            }
            for (int i = 0; i < ParDirs.Length; i++)
            {
                // Directions are matched by name. When nothing matches, dirComboBox keeps its
                // previous selection.
                if ((ParDirs[i]).ToString() == (p.Direction).ToString()) { dirComboBox.SelectedIndex = i; }
            }
            sizeTextBox.Text = p.Size.ToString();

            nameTextBox.Text = p.ParameterName;

            // turn event handlers back on
            dbTypeComboBox.SelectedIndexChanged += new EventHandler(dbTypeComboBox_SelectedIndexChanged);
            tdTypeComboBox.SelectedIndexChanged += new EventHandler(tdTypeComboBox_SelectedIndexChanged);
            dirComboBox.SelectedIndexChanged += new EventHandler(dirComboBox_SelectedIndexChanged);
            sizeTextBox.TextChanged += new EventHandler(sizeTextBox_TextChanged);
            nameTextBox.TextChanged += new EventHandler(nameTextBox_TextChanged);
        }

        private void viewResultSchemaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the schema in the shared result grid instead of the data. Results with no
            // schema table show a message.
            QAResult qar = Results.Item(resultsList.SelectedIndices[0]);
            if (qar.SchemaTable == null)
            {
                MessageBox.Show("No result schema information.");
                return;
            }
            LoadDataGridView(resultDataGridView, qar.SchemaTable);
        }

        private void UpdateResultFonts()
        {
            resultDataGridView.Font = Options.ResultFont;
            resultDataGridView.DefaultCellStyle.Font = Options.ResultFont;
            // Each grid is reloaded from its own current DataSource so that it picks up the new
            // font.
            LoadDataGridView(resultDataGridView, (DataTable)resultDataGridView.DataSource);
            schemaDataGridView.Font = Options.ResultFont;
            schemaDataGridView.DefaultCellStyle.Font = Options.ResultFont;
            LoadDataGridView(schemaDataGridView, (DataTable)schemaDataGridView.DataSource);
            int cnt = MainTabCount;
            // Result grids are the first control on each tab from MainTabCount onward.
            while (cnt < mainTabControl.TabPages.Count)
            {
                DataGridView grid = (DataGridView)(mainTabControl.TabPages[cnt].Controls[0]);
                grid.Font = Options.ResultFont;
                grid.DefaultCellStyle.Font = Options.ResultFont;
                // Each grid is reloaded so that its rows and columns fit the new font.
                LoadDataGridView(grid, (DataTable)grid.DataSource);
                ++cnt;
            }
        }

        /// <summary>
        /// Applies the general font to c and then to every descendant. If the assignment throws for
        /// one control, that control is skipped, and the finally block still visits its children.
        /// </summary>
        private void UpdateGeneralFonts(Control c)
        {
            try 
            { 
                c.Font = Options.GeneralFont; 
            }
            catch { }
            finally
            {
                foreach (Control chld in c.Controls)
                {
                    UpdateGeneralFonts(chld);
                }
            }
        }

        private void metaDataCollectionListView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click fetches the schema only when a collection is selected.
            if (metaDataCollectionListView.SelectedIndices.Count > 0) { getSchemaBtn_Click(sender, e); }
        }

        private void executeCreateProcedureMenuItem_Click(object sender, EventArgs e)
        {
            execCreateProcedure();
        }

        private void executeReaderMenuItem_Click(object sender, EventArgs e)
        {
            execReader();
        }

        private void executeNonQueryMenuItem_Click(object sender, EventArgs e)
        {
            execNonQuery();
        }

        private void executionHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the panel's own state, without reading any menu check mark.
            advancedSplitContainer.Panel2Collapsed = !advancedSplitContainer.Panel2Collapsed;
        }

        private void viewResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QAResult qar = Results.Item(resultsList.SelectedIndices[0]);            
            LoadDataGridView(resultDataGridView, qar.ResultTable);
        }

        private void executeBtn_Click(object sender, EventArgs e)
        {
            // Positions 0 to 2 of executeComboBox choose reader, non-query or create-procedure
            // execution.
            switch (executeComboBox.SelectedIndex)
            {
                case 0: execReader(); break;
                case 1: execNonQuery(); break;
                case 2: execCreateProcedure(); break;
                default: MessageBox.Show("Invalid selection."); break;
            }
        }

        private void objectBrowserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The object browser is modal. Afterwards, the parameter and value tables are
            // refreshed, and the timeout and command type controls are synced with the session.
            MyObjectsForm.ShowDialog();
            populateParameterTable();
            populateValuesTable();

            try
            {
                commandTOBox.Text = MySession.GetCommandTimeout().ToString();
                // Setting commandTOBox.Text above raises its TextChanged handler, which enables
                // the button, so it is disabled again here.
                changeCommandTO.Enabled = false;
                // Setting the combo index raises its handler, which applies the same command type
                // back to the session.
                switch (MySession.Command.CommandType)
                {
                    case CommandType.Text:
                        commandTypeComboBox.SelectedIndex = 0;
                        break;
                    case CommandType.StoredProcedure:
                        commandTypeComboBox.SelectedIndex = 1;
                        break;
                    case CommandType.TableDirect:
                        commandTypeComboBox.SelectedIndex = 2;
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Follows the usual Form dispose pattern: components are released only on an explicit
            // dispose, and the base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
