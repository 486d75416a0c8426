namespace DPFCore
{
    partial class DPFAboutForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components= null;
        
        public DPFAboutForm()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }

        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void ReleaseResources()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPFAboutForm));
            okButton = new System.Windows.Forms.Button();
            copyrightLabel = new System.Windows.Forms.Label();
            productLabel = new System.Windows.Forms.Label();
            versionLabel = new System.Windows.Forms.Label();
            dpfLinkLabel = new System.Windows.Forms.LinkLabel();
            LogoPictureBox = new System.Windows.Forms.PictureBox();
            sloganLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(LogoPictureBox)).BeginInit();
            SuspendLayout();
            // 
            // okButton
            // 
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Location = new System.Drawing.Point(233, 180);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(100, 27);
            okButton.TabIndex = 0;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(okButton_Click);
            // 
            // copyrightLabel
            // 
            copyrightLabel.AutoSize = true;
            copyrightLabel.Location = new System.Drawing.Point(230, 96);
            copyrightLabel.Name = "copyrightLabel";
            copyrightLabel.Size = new System.Drawing.Size(296, 65);
            copyrightLabel.TabIndex = 1;
            copyrightLabel.Text = "© 2007 by Jordan Q. Vale. Idea of Desktop Picture Frame\r\nimage showing technology.\r\n\r\n© 2008 by Jordan Q. Vale. Desktop Picture Frame.\r\nAll rights reserved.";
            // 
            // productLabel
            // 
            productLabel.AutoSize = true;
            productLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
            productLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            productLabel.Location = new System.Drawing.Point(226, 7);
            productLabel.Name = "productLabel";
            productLabel.Size = new System.Drawing.Size(324, 36);
            productLabel.TabIndex = 2;
            productLabel.Text = "Desktop Picture Frame ";
            // 
            // versionLabel
            // 
            versionLabel.AutoSize = true;
            versionLabel.Location = new System.Drawing.Point(230, 43);
            versionLabel.Name = "versionLabel";
            versionLabel.Size = new System.Drawing.Size(68, 13);
            versionLabel.TabIndex = 3;
            versionLabel.Text = "version 2.1.1";
            // 
            // dpfLinkLabel
            // 
            dpfLinkLabel.AutoSize = true;
            dpfLinkLabel.Location = new System.Drawing.Point(432, 43);
            dpfLinkLabel.Name = "dpfLinkLabel";
            dpfLinkLabel.Size = new System.Drawing.Size(94, 13);
            dpfLinkLabel.TabIndex = 4;
            dpfLinkLabel.TabStop = true;
            dpfLinkLabel.Text = "http://www.picture-frame.example";
            // 
            // LogoPictureBox
            // 
            LogoPictureBox.Image = (System.Drawing.Image)resources.GetObject("LogoPictureBox.Image");
            LogoPictureBox.InitialImage = (System.Drawing.Image)resources.GetObject("LogoPictureBox.InitialImage");
            LogoPictureBox.Location = new System.Drawing.Point(20, 7);
            LogoPictureBox.Name = "LogoPictureBox";
            LogoPictureBox.Size = new System.Drawing.Size(200, 200);
            LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            LogoPictureBox.TabIndex = 5;
            LogoPictureBox.TabStop = false;
            // 
            // sloganLabel
            // 
            sloganLabel.ForeColor = System.Drawing.Color.LimeGreen;
            sloganLabel.Location = new System.Drawing.Point(230, 67);
            sloganLabel.Name = "sloganLabel";
            sloganLabel.Size = new System.Drawing.Size(309, 23);
            sloganLabel.TabIndex = 6;
            sloganLabel.Text = "Simply the perfect way to show pictures on the desktop!";
            sloganLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DPFAboutForm
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(554, 220);
            Controls.Add(sloganLabel);
            Controls.Add(LogoPictureBox);
            Controls.Add(dpfLinkLabel);
            Controls.Add(versionLabel);
            Controls.Add(productLabel);
            Controls.Add(copyrightLabel);
            Controls.Add(okButton);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "DPFAboutForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "About Desktop Picture Frame";
            ((System.ComponentModel.ISupportInitialize)(LogoPictureBox)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label copyrightLabel;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.LinkLabel dpfLinkLabel;
        private System.Windows.Forms.PictureBox LogoPictureBox;
        private System.Windows.Forms.Label sloganLabel;
    }
}
