using System.Windows.Forms;

/// <summary>
/// Registration dialog: takes the user name and registration code. It checks nothing itself.
/// </summary>
public partial class RegistrationForm : Form
{
    /// <summary>
    /// Sets the user name shown in the dialog.
    /// </summary>
    public void SetUserName(string name)
    {
        userNameTextBox.Text = name;
    }

    /// <summary>
    /// Sets the registration code shown in the dialog.
    /// </summary>
    public void SetRegistrationCode(string code)
    {
        codeTextBox.Text = code;
    }

    /// <returns>The user name as typed.</returns>
    public string GetUserName()
    {
        return userNameTextBox.Text;
    }

    /// <returns>The registration code as typed.</returns>
    public string GetRegistrationCode()
    {
        return codeTextBox.Text;
    }
}
