/*
 * Closes the product information dialog when its OK button is clicked.
 */
using System;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DPFCore
{
    /// <summary>
    /// DPFAboutForm presents product information.
    /// </summary>
    public partial class DPFAboutForm : Form
    {
        /// <summary>
        /// Subscribed to okButton.Click in InitializeComponent, where the button also sets
        /// DialogResult to OK.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
