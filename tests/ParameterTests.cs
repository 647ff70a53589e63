/*
 * Tests the parameters tab: creating, editing, cancelling and removing parameters; entering,
 * copying and checking values; and converting value types. NewParameter is also used by the object
 * browser test. Values selects tab 0 and calls its Enter handler so the value list matches the
 * current parameters; callers fetch it again after each change. EditValue selects a value row,
 * opens the editor, picks a value type by combo index, sets the text and saves. Each test starts
 * from UI.Connected and ends with UI.Close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace QueryAll.Tests
{
    public class ParameterTests
    {
        /// <summary>New, then fills the editor and presses Done, as on the parameters tab.</summary>
        internal static void NewParameter(MainForm form, string name, DbType type, ParameterDirection direction)
        {
            UI.Press(form, "newParBtn");
            // The combo items are enum names, so the enum's ToString selects the matching entry.
            UI.Get<ComboBox>(form, "dbTypeComboBox").SelectedItem = type.ToString();
            UI.Get<ComboBox>(form, "dirComboBox").SelectedItem = direction.ToString();
            UI.Get<TextBox>(form, "nameTextBox").Text = name;
            UI.Press(form, "doneParBtn");
        }

        static ListView Values(MainForm form)
        {
            UI.Get<TabControl>(form, "mainTabControl").SelectedIndex = 0;
            UI.Click(form, "tabPage1_Enter");
            return UI.Get<ListView>(form, "valueListView");
        }

        /// <summary>
        /// type is an index into valueTypeComboBox. In these tests, 3 reads dash-separated hex
        /// bytes, 2 reads one hex byte, 15 gives DBNull and 0 is the file option.
        /// </summary>
        static void EditValue(MainForm form, int index, int type, string text)
        {
            Values(form).Items[index].Selected = true;
            UI.Press(form, "editValueBtn");
            UI.Get<ComboBox>(form, "valueTypeComboBox").SelectedIndex = type;
            UI.Get<TextBox>(form, "valueTextBox").Text = text;
            UI.Press(form, "saveValueBtn");
        }

        [Fact]
        public void NewEditCancelAndRemoveParameters()
        {
            MainForm form = UI.Connected();
            NewParameter(form, "p", DbType.Int32, ParameterDirection.Input);
            ListView parameters = UI.Get<ListView>(form, "parameterListView");
            Assert.Single(parameters.Items);
            Assert.Equal("Int32", parameters.Items[0].Text);
            Assert.Equal("p", parameters.Items[0].SubItems[1].Text);
            // After Done, the editor's type combo is disabled until another New or Edit.
            Assert.False(UI.Get<ComboBox>(form, "dbTypeComboBox").Enabled);
            Assert.Contains("Parameter.DbType = DbType.Int32;", UI.Texts(form, "executionListView"));

            parameters.Items[0].Selected = true;
            // Edit loads the selected parameter back into the editor, as the name check shows.
            UI.Press(form, "editParBtn");
            Assert.Equal("p", UI.Get<TextBox>(form, "nameTextBox").Text);
            UI.Get<TextBox>(form, "nameTextBox").Text = "q";
            UI.Get<ComboBox>(form, "dirComboBox").SelectedItem = "InputOutput";
            // The Done menu item saves like the Done button, updating the selected row's name and
            // direction.
            UI.Press(form, "doneParMenuItem");
            Assert.Equal("q", parameters.Items[0].SubItems[1].Text);
            Assert.Equal("InputOutput", parameters.Items[0].SubItems[2].Text);

            // While a new parameter is being edited, newParBtn is disabled. toolStripMenuItem1
            // ends editing with no row added and re-enables it.
            UI.Press(form, "newParMenuItem");
            Assert.False(UI.Get<ToolStripButton>(form, "newParBtn").Enabled);
            UI.Press(form, "toolStripMenuItem1");
            Assert.True(UI.Get<ToolStripButton>(form, "newParBtn").Enabled);
            Assert.False(UI.Get<TextBox>(form, "nameTextBox").Enabled);
            Assert.Single(parameters.Items);

            parameters.Items[0].Selected = true;
            UI.Dialogs(() => UI.Press(form, "removeBtn"), UI.Answer(DialogResult.Yes));
            Assert.Empty(parameters.Items);
            UI.Close(form);
        }

        [Fact]
        public void CheckedValuesAreSentAndOutputValuesComeBack()
        {
            MainForm form = UI.Connected();
            NewParameter(form, "p", DbType.Int32, ParameterDirection.Input);
            NewParameter(form, "q", DbType.Int32, ParameterDirection.Output);
            // Row 0 is p; index 7 with "42" stores the value that the query later adds 1 to.
            EditValue(form, 0, 7, "42");
            ListView values = Values(form);
            Assert.Equal("42", values.Items[0].SubItems[1].Text);
            // The output parameter's value row carries the tag "O".
            Assert.Equal("O", values.Items[1].Tag);
            values.Items[0].Selected = true;
            UI.Press(form, "copyValueToolStripMenuItem");
            Assert.Equal("42", Clipboard.GetText());

            NewParameter(form, "unused", DbType.Int32, ParameterDirection.Input);
            values = Values(form);
            UI.Press(form, "checkAllValuesToolStripMenuItem");
            // Check all, then uncheck "unused": only p and q go to the command, hence the count of
            // 2.
            values.Items[2].Checked = false;
            // The result column is named q, like the output parameter, and q's value row then
            // shows 43 (42 + 1).
            UI.Run(form, "select @p + 1 as q");
            Assert.Equal(2, UI.Get<Session>(form, "MySession").Command.Parameters.Count);
            Assert.Equal("43", UI.Get<DataGridView>(form, "resultDataGridView").Rows[0].Cells[0].Value);
            Assert.Equal("43", Values(form).Items[1].SubItems[1].Text);

            Values(form).Items[1].Selected = true;
            // Editing an output parameter's value is refused with a message box.
            Assert.Equal(new[] { "Cannot edit value of output parameter" }, UI.Dialogs(() => UI.Press(form, "editValueBtn")));
            UI.Press(form, "uncheckAllValuesToolStripMenuItem");
            Assert.Empty(Values(form).CheckedItems);
            UI.Close(form);
        }

        [Fact]
        public void ValueTypesConvertOrAreRefused()
        {
            MainForm form = UI.Connected();
            NewParameter(form, "p", DbType.Binary, ParameterDirection.Input);
            // Hex bytes without dashes are refused; the editor stays open, so it is cancelled
            // before the next edit.
            var texts = UI.Dialogs(() => EditValue(form, 0, 3, "0102"));
            Assert.Equal(new[] { "Invalid byte array format" }, texts);
            UI.Press(form, "cancelValueBtn");
            // Each dash-separated pair is read as hex: 0A gives 10 and FF gives 255.
            EditValue(form, 0, 3, "0A-FF");
            Assert.Equal(new byte[] { 10, 255 }, UI.Get<Session>(form, "MySession").GetValue(0));

            // Type 2 reads the text as one hex byte: "ff" gives 255.
            EditValue(form, 0, 2, "ff");
            Assert.Equal((byte)255, UI.Get<Session>(form, "MySession").GetValue(0));

            Values(form).Items[0].Selected = true;
            UI.Press(form, "editValueBtn");
            // Choosing type 15 fills the text box with "DBNull", and saving stores DBNull.Value.
            UI.Get<ComboBox>(form, "valueTypeComboBox").SelectedIndex = 15;
            Assert.Equal("DBNull", UI.Get<TextBox>(form, "valueTextBox").Text);
            UI.Press(form, "saveValueMenuItem");
            Assert.Equal(DBNull.Value, UI.Get<Session>(form, "MySession").GetValue(0));

            // Files are for Teradata Blob and Clob parameters only.
            Values(form).Items[0].Selected = true;
            UI.Press(form, "editValueMenuItem");
            texts = UI.Dialogs(() => UI.Get<ComboBox>(form, "valueTypeComboBox").SelectedIndex = 0);
            Assert.Equal(new[] { "Option only available for TdBlob and TdClob Parameters." }, texts);
            // After the refusal, the combo moves back to index 1.
            Assert.Equal(1, UI.Get<ComboBox>(form, "valueTypeComboBox").SelectedIndex);
            UI.Press(form, "cancelValueMenuItem");

            UI.Close(form);
        }
    }
}
