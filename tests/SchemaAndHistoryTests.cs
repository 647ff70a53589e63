/*
 * Tests the schema tab and the command history. The first test creates a temp table through a
 * non-query run. It then picks the Columns collection and compares its schema row count with and
 * without a table name restriction, checking the logged GetSchema call. The second test sends a
 * history command back to the SQL box by double click and by append, collapses and expands the
 * tree, and saves the history to a file. It then reconnects from a session node.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace QueryAll.Tests
{
    public class SchemaAndHistoryTests
    {
        [Fact]
        public void SchemaOfACollectionWithAndWithoutRestrictions()
        {
            MainForm form = UI.Connected();
            // Passing false runs execNonQuery. A PostgreSQL temp table exists only in this
            // session's connection.
            UI.Run(form, "create temp table queryall_schema_test (i int)", false);
            UI.Get<TabControl>(form, "mainTabControl").SelectedIndex = 2;
            ListView collections = UI.Get<ListView>(form, "metaDataCollectionListView");
            // Getting a schema with no collection selected shows a message box.
            var texts = UI.Dialogs(() => UI.Press(form, "getSchemaBtn"));
            Assert.Equal(new[] { "No Metadata Collection Selected." }, texts);

            collections.Items[UI.Texts(form, "metaDataCollectionListView").IndexOf("Columns")].Selected = true;
            ListView restrictions = UI.Get<ListView>(form, "restrictionsListView");
            Assert.Equal("Columns", UI.Get<Label>(form, "metaDataCollectionNameLbl").Text);
            Assert.True(restrictions.Items.Count >= 3);
            // Restriction rows keep the restriction name in column 1; the third one restricts by
            // table name.
            Assert.Equal("TableName", restrictions.Items[2].SubItems[1].Text);

            UI.Press(form, "getSchemaToolStripMenuItem");
            DataGridView grid = UI.Get<DataGridView>(form, "schemaDataGridView");
            int all = ((DataTable)grid.DataSource).Rows.Count;
            // The restriction's value is the item's own text.
            restrictions.Items[2].Text = "queryall_schema_test";
            UI.Press(form, "getSchemaWithRestrictionsBtn");
            Assert.True(all > 1);
            // The table has one column, i, so the restricted schema has one row.
            Assert.Equal(1, ((DataTable)grid.DataSource).Rows.Count);
            // The log shows unset restrictions as null, in order, before the table name.
            Assert.Contains("Connection.GetSchema(\"Columns\", [null, null, \"queryall_schema_test\"", UI.Texts(form, "executionListView")[UI.Texts(form, "executionListView").Count - 1]);
            UI.Close(form);
        }

        [Fact]
        public void HistoryCommandsGoBackToTheSqlBoxAndToAFile()
        {
            MainForm form = UI.Connected();
            UI.Run(form, "select 1 as a");
            TreeView history = UI.Get<TreeView>(form, "historyTreeView");
            TreeNode command = UI.Get<TreeNode>(form, "CommandNode");
            RichTextBox sql = UI.Get<RichTextBox>(form, "SQLBox");
            sql.Text = "other";
            // Two clicks make this a double click that puts the command's SQL back into the box.
            UI.Call(form, "historyTreeView_NodeMouseDoubleClick", history, new TreeNodeMouseClickEventArgs(command, MouseButtons.Left, 2, 0, 0));
            Assert.Equal("select 1 as a", sql.Text);
            history.SelectedNode = command;
            UI.Press(form, "appendSQLcommandToolStripMenuItem");
            // Append adds the SQL with no separator.
            Assert.Equal("select 1 as aselect 1 as a", sql.Text);

            UI.Press(form, "collapseAllToolStripMenuItem");
            Assert.False(history.Nodes[0].IsExpanded);
            UI.Press(form, "expandAllToolStripMenuItem");
            Assert.True(command.Parent.IsExpanded);

            string file = Path.Combine(Path.GetTempPath(), "queryall-history-" + Guid.NewGuid().ToString("N") + ".txt");
            UI.Dialogs(() => UI.Press(form, "saveHistoryToolStripMenuItem"), UI.File(file));
            string[] lines = File.ReadAllLines(file);
            // The first line ends with the connection string, and each command line starts with a
            // two-space indent and its number.
            Assert.EndsWith(UI.ConnectionString, lines[0]);
            Assert.StartsWith("  1: select 1 as a [RA: ", lines[1]);
            File.Delete(file);

            // Reconnecting a session node ends the current session first.
            history.SelectedNode = history.Nodes[0].Nodes[0];
            UI.Dialogs(() => UI.Press(form, "reconnectToolStripMenuItem"), UI.Answer(DialogResult.Yes));
            // Reconnecting adds a second session node under the first root node.
            Assert.Equal(2, history.Nodes[0].Nodes.Count);
            Assert.True(UI.Get<Session>(form, "MySession").connected);
            UI.Close(form);
        }
    }
}
