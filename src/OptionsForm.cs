/*
 * Shows a PropertyGrid bound to the QAOptions instance it is given, so edits go straight into that
 * object; the one Close button is both accept and cancel button and returns OK.
 */
using System;
using System.Windows.Forms;

namespace QueryAll
{
    /// <summary>
    /// Edits the options object it is given; the caller applies the fonts when it closes.
    /// </summary>
    public class OptionsForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PropertyGrid optionsPropertyGrid;
        private System.Windows.Forms.Button closeBtn;

        public OptionsForm(QAOptions options)
        {
            InitializeComponent();
            optionsPropertyGrid.SelectedObject = options;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.optionsPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.closeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // optionsPropertyGrid
            // 
            this.optionsPropertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsPropertyGrid.Location = new System.Drawing.Point(0, 0);
            this.optionsPropertyGrid.Name = "optionsPropertyGrid";
            this.optionsPropertyGrid.Size = new System.Drawing.Size(434, 400);
            this.optionsPropertyGrid.TabIndex = 0;
            // 
            // closeBtn
            // 
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeBtn.Location = new System.Drawing.Point(347, 406);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(75, 23);
            this.closeBtn.TabIndex = 1;
            this.closeBtn.Text = "Close";
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.closeBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeBtn;
            this.ClientSize = new System.Drawing.Size(434, 441);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.optionsPropertyGrid);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
