/*
 * Runs SQL through a connected main window and checks how results, the command history tree,
 * transactions and command settings appear afterwards. The queries use the database's own
 * functions, such as generate_series, decode and repeat. The options are changed on the window's
 * own QAOptions instance before a run, so that run uses the new values. Each test closes or
 * disposes its window at the end.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace QueryAll.Tests
{
    public class ExecutionTests
    {
        /// <summary>
        /// The grid that shows the rows of the selected result.
        /// </summary>
        static DataGridView Grid(MainForm form)
        {
            return UI.Get<DataGridView>(form, "resultDataGridView");
        }

        [Fact]
        public void ReaderShowsEachResultWithNullStringAndRowLimit()
        {
            MainForm form = UI.Connected();
            QAOptions options = UI.Get<QAOptions>(form, "Options");
            // Both options are set before executing so this run applies them.
            options.MaxRows = 2;
            options.NullString = "<nil>";
            // Two statements give two results. The first yields five rows cut to two by MaxRows,
            // and its n column is always null.
            UI.Get<RichTextBox>(form, "SQLBox").Text = "select g, null::text as n from generate_series(1,5) g; select 'x  ' as y";
            UI.Press(form, "executeReaderMenuItem");

            // Results are named by command number, then by result number within that command.
            Assert.Equal(new[] { "Command1Result1", "Command1Result2" }, UI.Texts(form, "resultsList"));
            TabControl tabs = UI.Get<TabControl>(form, "mainTabControl");
            Assert.Equal("Command1Result2", tabs.TabPages[4].Text);
            DataTable first = UI.Get<QAResultCollection>(form, "Results").Item(0).ResultTable;
            Assert.Equal(2, first.Rows.Count);
            // The null in row 2 is stored as the NullString text, not as DBNull.
            Assert.Equal("<nil>", first.Rows[1]["n"]);
            // The last result of the run is the one selected and shown.
            Assert.Equal("Command1Result2", UI.Get<GroupBox>(form, "resultGroupBox").Text);
            // The value 'x  ' comes back as x, so trailing spaces are trimmed.
            Assert.Equal("x", Grid(form).Rows[0].Cells[0].Value);
            Assert.StartsWith("Records Affected: ", UI.Get<ToolStripStatusLabel>(form, "raLabel").Text);
            TreeNode command = UI.Get<TreeNode>(form, "CommandNode");
            Assert.StartsWith("1: select g", command.Text);
            // Outside a transaction, the command node hangs directly under the connection node.
            Assert.Equal(UI.Get<TreeNode>(form, "ConnectionNode"), command.Parent);
            UI.Close(form);
        }

        [Fact]
        public void ByteValuesShowAsDashedHexAndLongValuesGoToNumberedFiles()
        {
            // A new folder, so the expected files can be read and then deleted along with it.
            string folder = Path.Combine(Path.GetTempPath(), "queryall-files-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MainForm form = UI.Connected();
            QAOptions options = UI.Get<QAOptions>(form, "Options");
            UI.Run(form, "select decode('0102030405060708090a0b0c', 'hex') as b");
            // Under the thresholds, a byte column shows two hex digits per byte, joined by dashes.
            Assert.Equal("01-02-03-04-05-06-07-08-09-0A-0B-0C", Grid(form).Rows[0].Cells[0].Value);

            // Worked example: repeat('ab', 10) has 20 characters, over the clob limit of 10, and
            // the 12-byte value is over the blob limit of 5. Both values therefore go to files.
            options.ClobThreshold = 10;
            options.BlobThreshold = 5;
            options.ClobDirectory = folder;
            options.BlobDirectory = folder;
            UI.Run(form, "select repeat('ab', 10) as c, decode('0102030405060708090a0b0c', 'hex') as b");
            // Each cell shows the file name in place of the value.
            Assert.Equal("Saved to clob0.txt", Grid(form).Rows[0].Cells[0].Value);
            Assert.Equal("Saved to blob0.bin", Grid(form).Rows[0].Cells[1].Value);
            // The files hold the whole value: text for the clob and the raw bytes for the blob.
            Assert.Equal("abababababababababab", File.ReadAllText(Path.Combine(folder, "clob0.txt")));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, File.ReadAllBytes(Path.Combine(folder, "blob0.bin")));
            UI.Close(form);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void NonQueryShowsRecordsAffectedAndErrorsUnderItsCommand()
        {
            MainForm form = UI.Connected();
            UI.Run(form, "create temp table t (i int)", false);
            // Selects the second execute choice, which this test drives as a non-query. Three
            // inserted rows give Records Affected: 3, shown both in the status bar and on the
            // command node.
            UI.Get<ComboBox>(form, "executeComboBox").SelectedIndex = 1;
            UI.Get<RichTextBox>(form, "SQLBox").Text = "insert into t values (1), (2), (3)";
            UI.Press(form, "executeBtn");
            Assert.Equal("Records Affected: 3", UI.Get<ToolStripStatusLabel>(form, "raLabel").Text);
            Assert.EndsWith("[RA: 3]", UI.Get<TreeNode>(form, "CommandNode").Text);

            // A failing insert shows its message, records 0 affected, and adds the error under the
            // command node as a child with image index 10.
            var texts = UI.Run(form, "insert into missing values (1)", false);
            Assert.Contains("missing", texts[0]);
            TreeNode command = UI.Get<TreeNode>(form, "CommandNode");
            Assert.EndsWith("[RA: 0]", command.Text);
            Assert.Equal(10, command.Nodes[0].ImageIndex);
            Assert.Contains("missing", command.Nodes[0].Text);
            UI.Close(form);
        }

        [Fact]
        public void TransactionsShowCommittedGreenAndRolledBackRedUntilRemoved()
        {
            MainForm form = UI.Connected();
            UI.Run(form, "create temp table t (i int)", false);
            // Begin enables Commit, and commands run inside the transaction hang under its node.
            UI.Press(form, "beginTransactionMenuItem");
            Assert.True(UI.Get<ToolStripButton>(form, "commitBtn").Enabled);
            UI.Run(form, "insert into t values (1)", false);
            TreeNode rolledBack = UI.Get<TreeNode>(form, "TransactionNode");
            Assert.Equal(rolledBack, UI.Get<TreeNode>(form, "CommandNode").Parent);
            // Rollback colours the node red and appends Rolled Back; commit colours it green and
            // disables Rollback.
            UI.Press(form, "rollBackBtn");
            Assert.Equal(Color.Red, rolledBack.BackColor);
            Assert.EndsWith("Rolled Back", rolledBack.Text);

            UI.Press(form, "beginTransactionBtn");
            UI.Run(form, "insert into t values (2)", false);
            UI.Press(form, "commitMenuItem");
            TreeNode committed = UI.Get<TreeNode>(form, "TransactionNode");
            Assert.Equal(Color.Green, committed.BackColor);
            Assert.False(UI.Get<ToolStripMenuItem>(form, "rollbackMenuItem").Enabled);

            // Only the committed insert of 2 remains, so the sum is 2.
            UI.Run(form, "select sum(i) as s from t");
            Assert.Equal("2", Grid(form).Rows[0].Cells[0].Value);
            // Removing rolled-back transactions detaches their nodes, so TreeView becomes null,
            // while committed nodes stay in the tree.
            UI.Press(form, "removeRBTransactionsBtn");
            Assert.Null(rolledBack.TreeView);
            Assert.NotNull(committed.TreeView);

            // Calling the commit handler with no transaction open shows one message and nothing
            // else.
            var texts = UI.Dialogs(() => UI.Click(form, "commitBtn_Click"));
            Assert.Equal(new[] { "No transaction in progress." }, texts);
            UI.Close(form);
        }

        [Fact]
        public void CommandTimeoutAndTypeReachTheCommand()
        {
            MainForm form = UI.Connected();
            Session session = UI.Get<Session>(form, "MySession");
            // Typing a new value enables Set; a successful set disables it again.
            UI.Get<ToolStripTextBox>(form, "commandTOBox").Text = "17";
            Assert.True(UI.Get<ToolStripButton>(form, "changeCommandTO").Enabled);
            UI.Press(form, "changeCommandTO");
            Assert.Equal(17, session.Command.CommandTimeout);
            Assert.False(UI.Get<ToolStripButton>(form, "changeCommandTO").Enabled);

            // Text that is not an integer shows a format error and leaves Set enabled.
            UI.Get<ToolStripTextBox>(form, "commandTOBox").Text = "soon";
            Assert.Contains("format", UI.Dialogs(() => UI.Press(form, "changeCommandTO"))[0]);
            Assert.True(UI.Get<ToolStripButton>(form, "changeCommandTO").Enabled);
            // The provider refuses a negative timeout: Set stays enabled.
            UI.Get<ToolStripTextBox>(form, "commandTOBox").Text = "-5";
            UI.Press(form, "changeCommandTO");
            Assert.Equal(17, session.Command.CommandTimeout);
            Assert.True(UI.Get<ToolStripButton>(form, "changeCommandTO").Enabled);

            // The command type can be set from either menu item or from the combo box, where index
            // 2 is TableDirect.
            UI.Press(form, "storedProcedureToolStripMenuItem");
            Assert.Equal(CommandType.StoredProcedure, session.Command.CommandType);
            UI.Press(form, "textToolStripMenuItem");
            Assert.Equal(CommandType.Text, session.Command.CommandType);
            UI.Get<ToolStripComboBox>(form, "commandTypeComboBox").SelectedIndex = 2;
            Assert.Equal(CommandType.TableDirect, session.Command.CommandType);
            UI.Close(form);
        }
    }
}
