/*
 * Tests which results the results list keeps, and its rename, save, import and schema commands.
 * Each list item matches a result tab from index 3 on, after the three fixed tabs. Checking an
 * item sets the matching QAResultCollection entry's Save flag. When a new command runs, unchecked
 * results of earlier commands are dropped, and the update command drops every unchecked result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace QueryAll.Tests
{
    public class ResultsTests
    {
        [Fact]
        public void CheckedResultIsKeptPastLaterCommands()
        {
            MainForm form = UI.Connected();
            UI.Run(form, "select 1 as a");
            ListView results = UI.Get<ListView>(form, "resultsList");
            results.Items[0].Checked = true;
            Assert.True(UI.Get<QAResultCollection>(form, "Results").Item(0).Save);

            UI.Run(form, "select 2 as a");
            UI.Run(form, "select 3 as a");
            // Command 2's unchecked result was dropped when command 3 ran; command 3's result
            // stays as the latest.
            Assert.Equal(new[] { "Command1Result1", "Command3Result1" }, UI.Texts(form, "resultsList"));
            Assert.True(results.Items[0].Checked);
            Assert.False(results.Items[1].Checked);
            TabControl tabs = UI.Get<TabControl>(form, "mainTabControl");
            // Three fixed tabs plus two result tabs.
            Assert.Equal(5, tabs.TabPages.Count);
            Assert.Equal("Command1Result1", tabs.TabPages[3].Text);

            results.Items[0].Checked = false;
            // Update drops every unchecked result, the latest one included, leaving only the three
            // fixed tabs.
            UI.Press(form, "updateResultsToolStripMenuItem");
            Assert.Empty(results.Items);
            Assert.Equal(3, tabs.TabPages.Count);
            UI.Close(form);
        }

        [Fact]
        public void ResultIsRenamedSavedAndImportedChecked()
        {
            // A new folder per run keeps saved files apart; it is deleted at the end.
            string folder = Path.Combine(Path.GetTempPath(), "queryall-results-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MainForm form = UI.Connected();
            UI.Run(form, "select 1 as a, 'one' as b");
            ListView results = UI.Get<ListView>(form, "resultsList");
            UI.Call(form, "resultsList_AfterLabelEdit", results, new LabelEditEventArgs(0, "first"));
            // A label-edit event with no label, as on cancel, keeps "first".
            UI.Call(form, "resultsList_AfterLabelEdit", results, new LabelEditEventArgs(0));
            Assert.Equal("first", UI.Get<TabControl>(form, "mainTabControl").TabPages[3].Text);

            string file = Path.Combine(folder, "one.xml");
            results.Items[0].Selected = true;
            // The File answer types the path into the save dialog and presses its Save button.
            UI.Dialogs(() => UI.Press(form, "saveResultContextMenuItem"), UI.File(file));
            results.Items[0].Checked = true;
            UI.Get<QAOptions>(form, "Options").WorkingDirectory = folder;
            // Saving all checked results writes into WorkingDirectory, naming each file after its
            // result: "first" gives first.xml.
            UI.Dialogs(() => UI.Press(form, "saveAllCheckedResultstoFileToolStripMenuItem"));
            Assert.True(File.Exists(Path.Combine(folder, "first.xml")));

            results.Items[0].Checked = false;
            UI.Run(form, "select 2 as a");
            UI.Dialogs(() => UI.Press(form, "importSavedResultsToolStripMenuItem"), UI.File(file));
            // The unchecked result of the last command goes, the imported one stays checked.
            Assert.Equal(new[] { "first" }, UI.Texts(form, "resultsList"));
            Assert.True(results.Items[0].Checked);
            Assert.Equal("one", UI.Get<QAResultCollection>(form, "Results").Item(0).ResultTable.Rows[0]["b"]);

            results.Items[0].Selected = true;
            // An imported result carries no schema, so a message box is shown instead.
            Assert.Equal(new[] { "No result schema information." }, UI.Dialogs(() => UI.Press(form, "viewResultSchemaToolStripMenuItem")));
            UI.Run(form, "select 3 as a");
            // Item 1 is the result just run, which has a schema table whose ColumnName column
            // lists "a".
            results.Items[1].Selected = true;
            UI.Press(form, "viewResultSchemaToolStripMenuItem");
            Assert.Equal("a", UI.Get<DataGridView>(form, "resultDataGridView").Rows[0].Cells["ColumnName"].Value);
            UI.Press(form, "viewResultToolStripMenuItem");
            Assert.Equal("3", UI.Get<DataGridView>(form, "resultDataGridView").Rows[0].Cells[0].Value);
            // With nothing selected there is nothing to view.
            results.SelectedItems.Clear();
            // The Opening handler is called directly, as the menu would call it on opening, so it
            // can disable the view item.
            UI.Call(form, "resultsContextMenuStrip_Opening", results, new System.ComponentModel.CancelEventArgs());
            Assert.False(UI.Get<ToolStripMenuItem>(form, "viewResultToolStripMenuItem").Enabled);
            UI.Close(form);
            Directory.Delete(folder, true);
        }
    }
}
