/*
 * Checks a new MainForm that is not connected. It has the fixed tabs, execution and disconnect
 * off, and the side panels shown. The View menu items toggle the split-container panels, and the
 * next-tab command moves through the tabs, wrapping at the end.
 */
using System.Windows.Forms;
using Xunit;

namespace QueryAll.Tests
{
    public class StartAndViewTests
    {
        [Fact]
        public void MainWindowOpensNotConnected()
        {
            MainForm form = UI.NewForm();
            Assert.Equal("Status: Not Connected", UI.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
            // Only the three fixed tabs exist until a result is added.
            Assert.Equal(3, UI.Get<TabControl>(form, "mainTabControl").TabPages.Count);
            Assert.False(UI.Get<Button>(form, "executeBtn").Enabled);
            Assert.False(UI.Get<ToolStripButton>(form, "disconnectBtn").Enabled);
            Assert.True(UI.Get<ToolStripButton>(form, "connectBtn").Enabled);
            // The values table and the execution log are shown after Load.
            Assert.False(UI.Get<SplitContainer>(form, "mainSplitContainer").Panel2Collapsed);
            Assert.False(UI.Get<SplitContainer>(form, "advancedSplitContainer").Panel2Collapsed);
            form.Dispose();
        }

        [Fact]
        public void ViewMenuHidesAndShowsPanelsAndMovesThroughTabs()
        {
            MainForm form = UI.NewForm();
            // Each View item toggles its panel; a second press of the history item shows it again.
            UI.Press(form, "commandHistoryToolStripMenuItem");
            Assert.True(UI.Get<SplitContainer>(form, "historySplitContainer").Panel1Collapsed);
            UI.Press(form, "resultsToolStripMenuItem");
            Assert.True(UI.Get<SplitContainer>(form, "resultsSplitContainer").Panel2Collapsed);
            UI.Press(form, "valuesTableToolStripMenuItem");
            Assert.True(UI.Get<SplitContainer>(form, "mainSplitContainer").Panel2Collapsed);
            UI.Press(form, "objectInspectorandExecutionHistoryToolStripMenuItem");
            Assert.True(UI.Get<SplitContainer>(form, "advancedSplitContainer").Panel2Collapsed);
            UI.Press(form, "commandHistoryToolStripMenuItem");
            Assert.False(UI.Get<SplitContainer>(form, "historySplitContainer").Panel1Collapsed);

            TabControl tabs = UI.Get<TabControl>(form, "mainTabControl");
            // Starting at tab 0, two presses reach tab 2; a third wraps back to 0 as there are
            // three tabs.
            UI.Press(form, "goToNextTabToolStripMenuItem");
            UI.Press(form, "goToNextTabToolStripMenuItem");
            Assert.Equal(2, tabs.SelectedIndex);
            UI.Press(form, "goToNextTabToolStripMenuItem");
            Assert.Equal(0, tabs.SelectedIndex);
            form.Dispose();
        }
    }
}
