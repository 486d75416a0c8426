using System.Windows.Forms;

/// <summary>
/// Registration dialog: takes the user name and registration code. It checks nothing itself.
/// </summary>
public partial class ìô : Form
{
    /// <summary>
    /// Sets the user name shown in the dialog.
    /// </summary>
    public void ý(string name)
    {
        userNameTextBox.Text = name;
    }

    /// <summary>
    /// Sets the registration code shown in the dialog.
    /// </summary>
    public void å(string code)
    {
        codeTextBox.Text = code;
    }

    /// <returns>The user name as typed.</returns>
    public string ã()
    {
        return userNameTextBox.Text;
    }

    /// <returns>The registration code as typed.</returns>
    public string ò()
    {
        return codeTextBox.Text;
    }
}
