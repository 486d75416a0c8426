partial class RegistrationForm
{
    public RegistrationForm()
    {
        InitializeComponent();
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        userNameLabel = new System.Windows.Forms.Label();
        userNameTextBox = new System.Windows.Forms.TextBox();
        codeLabel = new System.Windows.Forms.Label();
        codeTextBox = new System.Windows.Forms.TextBox();
        okButton = new System.Windows.Forms.Button();
        cancelButton = new System.Windows.Forms.Button();
        SuspendLayout();
        // 
        // userNameLabel
        // 
        userNameLabel.AutoSize = true;
        userNameLabel.Location = new System.Drawing.Point(12, 15);
        userNameLabel.Name = "userNameLabel";
        userNameLabel.Text = "User name:";
        // 
        // userNameTextBox
        // 
        userNameTextBox.Location = new System.Drawing.Point(120, 12);
        userNameTextBox.Name = "userNameTextBox";
        userNameTextBox.Size = new System.Drawing.Size(260, 20);
        userNameTextBox.TabIndex = 0;
        // 
        // codeLabel
        // 
        codeLabel.AutoSize = true;
        codeLabel.Location = new System.Drawing.Point(12, 45);
        codeLabel.Name = "codeLabel";
        codeLabel.Text = "Registration code:";
        // 
        // codeTextBox
        // 
        codeTextBox.Location = new System.Drawing.Point(120, 42);
        codeTextBox.Name = "codeTextBox";
        codeTextBox.Size = new System.Drawing.Size(260, 20);
        codeTextBox.TabIndex = 1;
        // 
        // okButton
        // 
        okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        okButton.Location = new System.Drawing.Point(174, 78);
        okButton.Name = "okButton";
        okButton.Size = new System.Drawing.Size(100, 27);
        okButton.TabIndex = 2;
        okButton.Text = "OK";
        okButton.UseVisualStyleBackColor = true;
        // 
        // cancelButton
        // 
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(280, 78);
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new System.Drawing.Size(100, 27);
        cancelButton.TabIndex = 3;
        cancelButton.Text = "Cancel";
        cancelButton.UseVisualStyleBackColor = true;
        // 
        // RegistrationForm
        // 
        AcceptButton = okButton;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(392, 117);
        Controls.Add(userNameLabel);
        Controls.Add(userNameTextBox);
        Controls.Add(codeLabel);
        Controls.Add(codeTextBox);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        Name = "RegistrationForm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Register Desktop Picture Frame";
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label userNameLabel;
    private System.Windows.Forms.TextBox userNameTextBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
}
