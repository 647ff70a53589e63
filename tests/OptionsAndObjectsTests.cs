/*
 * Drives a connected MainForm through its options dialog and its modal object browser, using the
 * UI helpers. Those helpers reach controls and handlers by field and method name, and a timer
 * answers each modal window. The first test edits the live QAOptions object behind the property
 * grid. It then checks that the new fonts reach the result grid, the open result tab and the SQL
 * box at once, and that the save default marks the next result. The second test builds parameters
 * and a transaction, changes command properties inside the browser while it waits, and checks the
 * session and the execution log after OK. It ends by checking that disconnecting empties the
 * browser's tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace QueryAll.Tests
{
    public class OptionsAndObjectsTests
    {
        [Fact]
        public void OptionsDialogEditsTheOptionsAndFontsApplyAtOnce()
        {
            MainForm form = UI.Connected();
            // A result is run first so that a result tab already exists when the fonts change,
            // which tests the "apply at once" case rather than only new tabs.
            UI.Run(form, "select 1 as a");
            // The options window is modal, so the lambda runs as that window's answer from the
            // timer, and closeBtn ends the wait.
            UI.Dialogs(() => UI.Press(form, "optionsToolStripMenuItem"), f =>
            {
                // The asserts after the dialog only pass because these property sets reach the
                // form's own options.
                QAOptions options = (QAOptions)UI.Get<PropertyGrid>(f, "optionsPropertyGrid").SelectedObject;
                options.ResultFont = new Font(FontFamily.GenericMonospace, 13);
                options.GeneralFont = new Font(FontFamily.GenericSansSerif, 11);
                options.SaveResultsByDefault = true;
                UI.Press(f, "closeBtn");
            });
            Assert.Equal(13, UI.Get<DataGridView>(form, "resultDataGridView").DefaultCellStyle.Font.Size);
            // The main tab control starts with three fixed pages, so page 3 is the first result's
            // tab and its first control is that result's grid.
            DataGridView open = (DataGridView)UI.Get<TabControl>(form, "mainTabControl").TabPages[3].Controls[0];
            Assert.Equal(13, open.DefaultCellStyle.Font.Size);
            // Under Mono a cell shows nothing unless its row is tall enough for the font.
            Assert.Equal(open.DefaultCellStyle.Font.Height + 9, open.Rows[0].Height);
            Assert.Equal(11, UI.Get<RichTextBox>(form, "SQLBox").Font.Size);

            // Result 1 was unchecked when the save default changed. As ResultsTests shows, an
            // unchecked earlier result is dropped here, so item 0 and tab 3 now belong to the new
            // result.
            UI.Run(form, "select 2 as a");
            Assert.True(UI.Get<ListView>(form, "resultsList").Items[0].Checked);
            Assert.Equal(13, ((DataGridView)UI.Get<TabControl>(form, "mainTabControl").TabPages[3].Controls[0]).DefaultCellStyle.Font.Size);
            UI.Close(form);
        }

        [Fact]
        public void ObjectBrowserFollowsTheSessionAndChangesProperties()
        {
            MainForm form = UI.Connected();
            Session session = UI.Get<Session>(form, "MySession");
            ObjectsForm browser = UI.Get<ObjectsForm>(form, "MyObjectsForm");
            TreeView tree = browser.GetTreeView();
            Assert.Equal("Connection", tree.Nodes["ConnectionsNode"].Nodes[0].Text);
            // Connecting alone creates one connection node and two command nodes; the second
            // command node is used below to set a transaction.
            Assert.Equal(2, tree.Nodes["CommandsNode"].Nodes.Count);
            ParameterTests.NewParameter(form, "a", DbType.Int32, ParameterDirection.Input);
            ParameterTests.NewParameter(form, "b", DbType.String, ParameterDirection.Input);
            // The transaction node is needed later, when a command's Transaction is set to
            // CurrentTransaction.
            UI.Press(form, "beginTransactionBtn");
            Assert.Single(tree.Nodes["TransactionsNode"].Nodes);

            UI.Get<ListView>(form, "parameterListView").Items[0].Selected = true;
            // Removal asks for confirmation, answered Yes; the first parameter, "a", goes and only
            // "b" remains.
            UI.Dialogs(() => UI.Press(form, "removeBtn"), UI.Answer(DialogResult.Yes));
            Assert.Single(tree.Nodes["ParametersNode"].Nodes);
            List<string> parameterProperties = null;
            // Catching inside the lambda ensures okBtn is always pressed. Otherwise a failed step
            // would leave the browser open, so its error is rethrown by the Assert after the
            // dialog returns.
            Exception failure = null;
            // The browser is modal: the user's steps run while it waits.
            List<string> shown = UI.Dialogs(() => UI.Press(form, "objectBrowserToolStripMenuItem"), f =>
            {
                try
                {
                    // Selecting a tree node fills objectListView with that object's properties.
                    tree.SelectedNode = tree.Nodes["ParametersNode"].Nodes[0];
                    parameterProperties = UI.Texts(browser, "objectListView");

                    tree.SelectedNode = tree.Nodes["CommandsNode"].Nodes[0];
                    ListView properties = UI.Get<ListView>(browser, "objectListView");
                    // Calls the label-edit handler as if the user had typed 33 into the
                    // CommandTimeout row. Row finds that row by property name and type.
                    UI.Call(browser, "objectListView_AfterLabelEdit", properties, new LabelEditEventArgs(Row(properties, "CommandTimeout", "System.Int32"), "33"));
                    // A cancelled edit comes with no label and changes nothing.
                    UI.Call(browser, "objectListView_AfterLabelEdit", properties, new LabelEditEventArgs(Row(properties, "CommandText", "System.String"), null));

                    // CommandType is an enum, so label editing is off. The double click opens a
                    // combo box of its values instead, and changePropertyBtn applies the chosen
                    // one.
                    properties.Items[Row(properties, "CommandType", "System.Data.CommandType")].Selected = true;
                    Assert.False(properties.LabelEdit);
                    UI.Click(browser, "objectListView_DoubleClick");
                    UI.Get<ComboBox>(browser, "propertyValueComboBox").SelectedItem = "StoredProcedure";
                    UI.Press(browser, "changePropertyBtn");

                    // The second command node; its Transaction is set to the session's current
                    // transaction through the same combo route.
                    tree.SelectedNode = tree.Nodes["CommandsNode"].Nodes[1];
                    properties.Items[Row(properties, "Transaction", "Npgsql.NpgsqlTransaction")].Selected = true;
                    UI.Click(browser, "objectListView_DoubleClick");
                    UI.Get<ComboBox>(browser, "propertyValueComboBox").SelectedItem = "CurrentTransaction";
                    UI.Press(browser, "changePropertyBtn");
                }
                catch (Exception e)
                {
                    failure = e;
                }
                UI.Press(f, "okBtn");
            });
            Assert.Null(failure);
            // No message box came up while the browser was open.
            Assert.Empty(shown);
            // Only "b" among the parameter properties proves the remaining parameter is the second
            // one created.
            Assert.Contains("b", parameterProperties);
            Assert.Equal(33, session.Command.CommandTimeout);
            // Each property change is also written to the execution log as a statement.
            Assert.Contains("Command.CommandTimeout = 33;", UI.Texts(form, "executionListView"));
            Assert.Equal(CommandType.StoredProcedure, session.Command.CommandType);
            Assert.Contains("Command.CommandType = System.Data.CommandType.StoredProcedure;", UI.Texts(form, "executionListView"));
            Assert.Equal(session.Command.Transaction, ((IDbCommand)UI.Get<object>(session, "CommandWithParameters")).Transaction);
            // Closing the browser brings the command type box in line with the command.
            Assert.Equal(1, UI.Get<ToolStripComboBox>(form, "commandTypeComboBox").SelectedIndex);

            // Disconnecting asks two questions: the first is answered Yes and the second No.
            UI.Dialogs(() => UI.Press(form, "disconnectBtn"), UI.Answer(DialogResult.Yes), UI.Answer(DialogResult.No));
            Assert.Empty(tree.Nodes["ConnectionsNode"].Nodes);
            Assert.Empty(tree.Nodes["CommandsNode"].Nodes);
            Assert.Empty(tree.Nodes["TransactionsNode"].Nodes);
            // The session is already disconnected, so the form is disposed without UI.Close.
            form.Dispose();
        }

        /// <summary>
        /// Returns the index of the first item whose columns 1 and 2 match name and type, or -1
        /// when no row matches.
        /// </summary>
        static int Row(ListView properties, string name, string type)
        {
            foreach (ListViewItem item in properties.Items)
                if (item.SubItems[1].Text == name && item.SubItems[2].Text == type)
                    return item.Index;
            return -1;
        }
    }
}
