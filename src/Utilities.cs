/*
 * Shows a password prompt built in code and checks the entry against a SHA-256 hex digest kept in
 * the application's config file. checkPassword builds and shows the dialog, copies the typed text
 * out before the form is disposed, then hashes it with Sha256Hex and compares. The class keeps no
 * state between calls.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PriteVio
{
    public class Utilities
    {
        /// <summary>
        /// Asks for the password in a modal prompt owned by owner. True only when the SHA-256 of
        /// the entry (hex, either case) equals appSettings AdvancedPasswordHash; an empty or
        /// missing setting refuses every entry. A refused entry shows a message; Cancel does not.
        /// </summary>
        public bool checkPassword(Form owner)
        {
            // Declared outside the using block so the text is still held after the prompt and its
            // controls are disposed.
            string entry;
            using (Form prompt = new Form())
            {
                Label lblPassword = new Label();
                TextBox txtPassword = new TextBox();
                Button btnOK = new Button();
                Button btnCancel = new Button();

                lblPassword.AutoSize = true;
                lblPassword.Location = new Point(12, 15);
                lblPassword.Name = "lblPassword";
                lblPassword.Text = "Enter the password:";

                txtPassword.Location = new Point(12, 35);
                txtPassword.Name = "txtPassword";
                txtPassword.PasswordChar = '*';
                txtPassword.Size = new Size(256, 20);

                btnOK.DialogResult = DialogResult.OK;
                btnOK.Location = new Point(112, 68);
                btnOK.Name = "btnOK";
                btnOK.Size = new Size(75, 23);
                btnOK.Text = "OK";

                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Location = new Point(193, 68);
                btnCancel.Name = "btnCancel";
                btnCancel.Size = new Size(75, 23);
                btnCancel.Text = "Cancel";

                prompt.AcceptButton = btnOK;
                prompt.CancelButton = btnCancel;
                prompt.ClientSize = new Size(280, 103);
                prompt.Controls.Add(lblPassword);
                prompt.Controls.Add(txtPassword);
                prompt.Controls.Add(btnOK);
                prompt.Controls.Add(btnCancel);
                prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                prompt.MaximizeBox = false;
                prompt.MinimizeBox = false;
                prompt.Name = "frmPassword";
                prompt.ShowInTaskbar = false;
                prompt.StartPosition = FormStartPosition.CenterParent;
                prompt.Text = "Password";

                // Escape, through CancelButton, or the window's close box also gives a result
                // other than OK, so it takes the silent Cancel path.
                if (prompt.ShowDialog(owner) != DialogResult.OK)
                    return false;
                entry = txtPassword.Text;
            }

            string expected = ConfigurationManager.AppSettings["AdvancedPasswordHash"];
            // Trim ignores stray whitespace around the configured digest. Sha256Hex always yields
            // lower-case hex, so the case-insensitive comparison lets an upper-case setting match.
            if (!string.IsNullOrEmpty(expected) && string.Equals(Sha256Hex(entry), expected.Trim(), StringComparison.OrdinalIgnoreCase))
                return true;

            MessageBox.Show(owner, "The password was refused.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        private static string Sha256Hex(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                // The UTF-8 bytes of the text are hashed, so the stored digest must come from the
                // same encoding. The 32-byte hash becomes 64 hex characters.
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder hex = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }
}
