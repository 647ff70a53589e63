/*
 * Lets the user pick an ADO.NET provider registered with DbProviderFactories and type or pick a
 * connection string. On load the provider list fills and the caller's index is selected. That
 * selection raises SelectedIndexChanged, which loads the strings saved for that provider from the
 * per-user config. OK copies the choice back into the public fields, while Cancel closes without
 * touching them.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace QueryAll
{
    /// <summary>
    /// Asks for the provider and the connection string. The strings that connected before with
    /// the selected provider are offered from the per-user "Providers" section.
    /// </summary>
    public class connectForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller sets these before showing the dialog to prefill it, and reads them back after
        /// OK.
        /// </summary>
        public string connStr;
        public int dbProviderIndex;
        public string dbInvariantName;

        /// <summary>
        /// Column 0 is the display name and column 2 the invariant name; row order matches the
        /// provider combo box items, so one index serves both.
        /// </summary>
        private DataTable Providers;

        private System.Windows.Forms.Label providerLbl;
        private System.Windows.Forms.ComboBox providerComboBox;
        private System.Windows.Forms.Label connStrLbl;
        private System.Windows.Forms.ComboBox connStrComboBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;

        public connectForm()
        {
            InitializeComponent();
        }

        private void connectForm_Load(object sender, EventArgs e)
        {
            Providers = DbProviderFactories.GetFactoryClasses();
            foreach (DataRow row in Providers.Rows)
            {
                providerComboBox.Items.Add(row[0].ToString());
            }
            // An index past the end leaves nothing selected, so no saved strings are loaded.
            if (dbProviderIndex < providerComboBox.Items.Count)
            {
                providerComboBox.SelectedIndex = dbProviderIndex;
            }
            // Set last, after the selection has refilled the list, so the caller's string is what
            // the box shows.
            connStrComboBox.Text = connStr;
        }

        private void providerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string invariantName = Providers.Rows[providerComboBox.SelectedIndex][2].ToString();
            // Opened again on every provider change, merging roaming and local user files, so
            // strings saved since the last open are included.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            NameValueSection mySection = config.GetSection("Providers") as NameValueSection;
            connStrComboBox.Items.Clear();
            foreach (string item in mySection.Settings.AllKeys)
            {
                // A key is offered when it contains the invariant name anywhere in it, not only as
                // a prefix.
                if (item.Contains(invariantName))
                {
                    connStrComboBox.Items.Add(mySection.Settings[item].Value);
                }
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            connStr = connStrComboBox.Text;
            dbProviderIndex = providerComboBox.SelectedIndex;
            // Taken from the same index as dbProviderIndex, so the two always agree; setting
            // DialogResult closes the modal dialog.
            dbInvariantName = Providers.Rows[dbProviderIndex][2].ToString();
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.providerLbl = new System.Windows.Forms.Label();
            this.providerComboBox = new System.Windows.Forms.ComboBox();
            this.connStrLbl = new System.Windows.Forms.Label();
            this.connStrComboBox = new System.Windows.Forms.ComboBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // providerLbl
            // 
            this.providerLbl.AutoSize = true;
            this.providerLbl.Location = new System.Drawing.Point(12, 15);
            this.providerLbl.Name = "providerLbl";
            this.providerLbl.Size = new System.Drawing.Size(50, 13);
            this.providerLbl.TabIndex = 0;
            this.providerLbl.Text = "Provider:";
            // 
            // providerComboBox
            // 
            this.providerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.providerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.providerComboBox.Location = new System.Drawing.Point(110, 12);
            this.providerComboBox.Name = "providerComboBox";
            this.providerComboBox.Size = new System.Drawing.Size(400, 21);
            this.providerComboBox.TabIndex = 1;
            this.providerComboBox.SelectedIndexChanged += new System.EventHandler(this.providerComboBox_SelectedIndexChanged);
            // 
            // connStrLbl
            // 
            this.connStrLbl.AutoSize = true;
            this.connStrLbl.Location = new System.Drawing.Point(12, 45);
            this.connStrLbl.Name = "connStrLbl";
            this.connStrLbl.Size = new System.Drawing.Size(94, 13);
            this.connStrLbl.TabIndex = 2;
            this.connStrLbl.Text = "Connection String:";
            // 
            // connStrComboBox
            // 
            this.connStrComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.connStrComboBox.Location = new System.Drawing.Point(110, 42);
            this.connStrComboBox.Name = "connStrComboBox";
            this.connStrComboBox.Size = new System.Drawing.Size(400, 21);
            this.connStrComboBox.TabIndex = 3;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(354, 78);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 4;
            this.okBtn.Text = "OK";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(435, 78);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Cancel";
            // 
            // connectForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(522, 113);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.connStrComboBox);
            this.Controls.Add(this.connStrLbl);
            this.Controls.Add(this.providerComboBox);
            this.Controls.Add(this.providerLbl);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "connectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect";
            this.Load += new System.EventHandler(this.connectForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
