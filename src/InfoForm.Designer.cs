partial class InfoForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        pictureBox = new System.Windows.Forms.PictureBox();
        infoLabel = new System.Windows.Forms.Label();
        okButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(pictureBox)).BeginInit();
        SuspendLayout();
        // 
        // pictureBox
        // 
        pictureBox.Location = new System.Drawing.Point(12, 12);
        pictureBox.Name = "pictureBox";
        pictureBox.Size = new System.Drawing.Size(200, 200);
        pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        pictureBox.TabStop = false;
        // 
        // infoLabel
        // 
        infoLabel.Location = new System.Drawing.Point(224, 12);
        infoLabel.Name = "infoLabel";
        infoLabel.Size = new System.Drawing.Size(300, 160);
        // 
        // okButton
        // 
        okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        okButton.Location = new System.Drawing.Point(424, 185);
        okButton.Name = "okButton";
        okButton.Size = new System.Drawing.Size(100, 27);
        okButton.TabIndex = 0;
        okButton.Text = "OK";
        okButton.UseVisualStyleBackColor = true;
        // 
        // InfoForm
        // 
        AcceptButton = okButton;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(536, 224);
        Controls.Add(pictureBox);
        Controls.Add(infoLabel);
        Controls.Add(okButton);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        Name = "InfoForm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Picture information";
        ((System.ComponentModel.ISupportInitialize)(pictureBox)).EndInit();
        ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.PictureBox pictureBox;
    private System.Windows.Forms.Label infoLabel;
    private System.Windows.Forms.Button okButton;
}
