/*
 * Drives the main window through its connect, disconnect and close paths. The checks cover status
 * text, enabled controls, the history tree and the keys saved in the per-user config file. A
 * reachable database for the Npgsql provider at UI.ConnectionString is needed for the connect
 * steps to succeed. The UI helpers find controls and fields by name, press buttons and answer the
 * dialogs each action opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace QueryAll.Tests
{
    public class ConnectionTests
    {
        /// <summary>Fills the connect dialog and presses OK.</summary>
        static Action<Form> ConnectWith(int provider, string connectionString)
        {
            // Returned as a handler so that it acts on the connect dialog once that dialog is
            // open, not on the main window.
            return f =>
            {
                UI.Get<ComboBox>(f, "providerComboBox").SelectedIndex = provider;
                UI.Get<ComboBox>(f, "connStrComboBox").Text = connectionString;
                UI.Press(f, "okBtn");
            };
        }

        /// <summary>
        /// Collects the key of every add element in the per-user config, in document order.
        /// </summary>
        static List<string> SavedKeys()
        {
            List<string> keys = new List<string>();
            foreach (XElement add in XDocument.Load(UI.UserConfigPath()).Descendants("add"))
                keys.Add(add.Attribute("key").Value);
            return keys;
        }

        [Fact]
        public void ConnectDialogConnectsAndKeepsEachNewString()
        {
            // Starting with no user config makes the saved keys begin at NpgsqlCn1. The null check
            // keeps File.Delete from throwing when no path is given.
            if (UI.UserConfigPath() != null)
                File.Delete(UI.UserConfigPath());
            MainForm form = UI.NewForm();
            // Differs from the first string only by a timeout, so it counts as a new string to
            // save.
            string second = UI.ConnectionString + ";Timeout=20";
            UI.Dialogs(() => UI.Press(form, "connectBtn"), ConnectWith(UI.NpgsqlIndex(), UI.ConnectionString));

            Assert.Equal("Status: Connected", UI.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
            Assert.True(UI.Get<Button>(form, "executeBtn").Enabled);
            Assert.StartsWith("F5", UI.Get<ComboBox>(form, "executeComboBox").Text);
            // Execute Create Procedure is offered on Teradata only.
            Assert.Equal(2, UI.Get<ComboBox>(form, "executeComboBox").Items.Count);
            Assert.False(UI.Get<ToolStripMenuItem>(form, "executeCreateProcedureMenuItem").Enabled);
            // The first history root; each successful connect adds a child whose text ends with
            // its connection string.
            TreeNode history = UI.Get<TreeView>(form, "historyTreeView").Nodes[0];
            Assert.EndsWith(UI.ConnectionString, history.Nodes[0].Text);
            Assert.Contains("Tables", UI.Texts(form, "metaDataCollectionListView"));
            Assert.Contains("Connection.Open();", UI.Texts(form, "executionListView"));

            // Exercises both the toolbar buttons and the menu items. It disconnects, connects with
            // the second string, disconnects again, then reconnects with the first string.
            UI.Dialogs(() => UI.Press(form, "disconnectBtn"), UI.Answer(DialogResult.Yes));
            UI.Dialogs(() => UI.Press(form, "connectMenuItem"), ConnectWith(UI.NpgsqlIndex(), second));
            UI.Dialogs(() => UI.Press(form, "disconnectMenuItem"), UI.Answer(DialogResult.Yes));
            UI.Dialogs(() => UI.Press(form, "connectBtn"), ConnectWith(UI.NpgsqlIndex(), UI.ConnectionString));

            // Three connects give only two keys: the first string connected twice is not saved
            // again.
            Assert.Equal(new[] { "NpgsqlCn1", "NpgsqlCn2" }, SavedKeys());
            // History keeps every connect, the repeat included.
            Assert.Equal(3, history.Nodes.Count);

            // The dialog offers the saved strings for their own provider only.
            using (connectForm dialog = new connectForm())
            {
                // Set before Show so the Load handler selects this provider and fills its saved
                // strings.
                dialog.dbProviderIndex = UI.NpgsqlIndex();
                dialog.Show();
                ComboBox strings = UI.Get<ComboBox>(dialog, "connStrComboBox");
                // Both strings saved above, in the order they were saved.
                Assert.Equal(2, strings.Items.Count);
                Assert.Contains("Timeout=20", (string)strings.Items[1]);
                // Any other provider empties the list, since no saved key contains its invariant
                // name.
                UI.Get<ComboBox>(dialog, "providerComboBox").SelectedIndex = UI.NpgsqlIndex() == 0 ? 1 : 0;
                Assert.Empty(strings.Items);
            }
            UI.Close(form);
        }

        [Fact]
        public void FailedOrCancelledConnectLeavesTheWindowNotConnected()
        {
            MainForm form = UI.NewForm();
            // An empty connection string fails: the last dialog says Connection Failed and the
            // window stays not connected with Connect enabled.
            var texts = UI.Dialogs(() => UI.Press(form, "connectBtn"), ConnectWith(UI.NpgsqlIndex(), ""));
            Assert.Equal("Connection Failed", texts[texts.Count - 1]);
            Assert.Equal("Status: Not Connected", UI.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
            Assert.True(UI.Get<ToolStripButton>(form, "connectBtn").Enabled);

            // A provider registered here whose assembly isn't installed fails before a session opens.
            DataTable providers = DbProviderFactories.GetFactoryClasses();
            // Takes the first registered provider whose GetFactory call throws.
            int missing = -1;
            for (int i = 0; i < providers.Rows.Count && missing < 0; i++)
                try { DbProviderFactories.GetFactory(providers.Rows[i]); } catch (Exception) { missing = i; }
            texts = UI.Dialogs(() => UI.Press(form, "connectBtn"), ConnectWith(missing, ""));
            Assert.Equal("Connection Failed", texts[texts.Count - 1]);
            Assert.Equal("Status: Not Connected", UI.Get<ToolStripStatusLabel>(form, "statusLabel").Text);

            // Cancelling the dialog leaves the form's ConnectionString empty and the status
            // unchanged.
            UI.Dialogs(() => UI.Press(form, "connectBtn"), UI.Answer(DialogResult.Cancel));
            Assert.Equal("", UI.Get<string>(form, "ConnectionString"));
            Assert.Equal("Status: Not Connected", UI.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
            form.Dispose();
        }

        [Fact]
        public void DisconnectAndCloseAskFirstAndEndAnOpenTransaction()
        {
            MainForm form = UI.Connected();
            // Answering No to the disconnect prompt keeps the session connected.
            UI.Dialogs(() => UI.Press(form, "disconnectBtn"), UI.Answer(DialogResult.No));
            Assert.True(UI.Get<Session>(form, "MySession").connected);

            UI.Press(form, "beginTransactionBtn");
            // Closing with a transaction open: Yes to the first prompt and Cancel to the second
            // keep the window visible and the session connected.
            UI.Dialogs(() => form.Close(), UI.Answer(DialogResult.Yes), UI.Answer(DialogResult.Cancel));
            Assert.True(form.Visible);
            Assert.True(UI.Get<Session>(form, "MySession").connected);

            // Disconnecting with a transaction open takes two Yes answers; the session closes and
            // the transaction node ends in Committed.
            UI.Dialogs(() => UI.Press(form, "disconnectBtn"), UI.Answer(DialogResult.Yes), UI.Answer(DialogResult.Yes));
            Assert.False(UI.Get<Session>(form, "MySession").connected);
            Assert.Equal("Status: Not Connected", UI.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
            Assert.EndsWith("Committed", UI.Get<TreeNode>(form, "TransactionNode").Text);
            Assert.False(UI.Get<ToolStripButton>(form, "disconnectBtn").Enabled);
            form.Dispose();
        }
    }
}
