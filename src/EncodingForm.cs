/*
 * Lists the encodings the runtime reports and preselects the one whose code page matches the
 * constructor argument. OK copies the selected entry's code page into CodePage and closes with
 * DialogResult.OK. Cancel closes with DialogResult.Cancel and leaves CodePage as passed in.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace QueryAll
{
    /// <summary>
    /// Asks for the encoding of a Clob file; CodePage holds the chosen code page on OK.
    /// </summary>
    public class EncodingForm : System.Windows.Forms.Form
    {
        public int CodePage;

        private EncodingInfo[] Encodings;

        private System.Windows.Forms.ListBox encodingListBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;

        public EncodingForm(int codePage)
        {
            InitializeComponent();
            CodePage = codePage;
            Encodings = Encoding.GetEncodings();
            for (int i = 0; i < Encodings.Length; i++)
            {
                // List positions match Encodings indices because items are added in array order,
                // and okBtn_Click relies on this to map the selection back.
                encodingListBox.Items.Add(Encodings[i].CodePage.ToString() + " - " + Encodings[i].DisplayName);
                if (Encodings[i].CodePage == codePage)
                {
                    encodingListBox.SelectedIndex = i;
                }
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            CodePage = Encodings[encodingListBox.SelectedIndex].CodePage;
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.encodingListBox = new System.Windows.Forms.ListBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // encodingListBox
            // 
            this.encodingListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.encodingListBox.Location = new System.Drawing.Point(12, 12);
            this.encodingListBox.Name = "encodingListBox";
            this.encodingListBox.Size = new System.Drawing.Size(310, 290);
            this.encodingListBox.TabIndex = 0;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(166, 311);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 1;
            this.okBtn.Text = "OK";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(247, 311);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "Cancel";
            // 
            // EncodingForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(334, 346);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.encodingListBox);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EncodingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clob File Encoding";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
