/*
 * Small Windows Forms dialog, with controls at fixed positions, that takes a server name and a
 * port and shows the outcome of an SMTP connection test.
 */
using System;
using System.Windows.Forms;

namespace Migrate.Util
{
    /// <summary>
    /// Dialog opened by SMTPMail.ShowTestDialog: asks for the SMTP server and port and tells whether
    /// SMTPMail.TestConnection can reach them.
    /// </summary>
    public class TesteEmail : Form
    {
        private TextBox txtServidor = new TextBox { Left = 80, Top = 10, Width = 200 };
        /// <summary>
        /// The port runs from 0 to 65535 and starts at 25.
        /// </summary>
        private NumericUpDown numPorta = new NumericUpDown { Left = 80, Top = 40, Width = 80, Maximum = 65535, Value = 25 };
        private Button btnTestar = new Button { Left = 180, Top = 40, Width = 100, Text = "Testar" };
        private Label lblResultado = new Label { Left = 10, Top = 75, Width = 270, Height = 40 };

        public TesteEmail()
        {
            Text = "Teste de e-mail";
            ClientSize = new System.Drawing.Size(290, 120);
            Controls.Add(new Label { Left = 10, Top = 13, Width = 70, Text = "Servidor" });
            Controls.Add(new Label { Left = 10, Top = 43, Width = 70, Text = "Porta" });
            Controls.AddRange(new Control[] { txtServidor, numPorta, btnTestar, lblResultado });
            // The test runs on the UI thread, so the dialog does not respond until TestConnection
            // returns.
            btnTestar.Click += Testar;
        }

        private void Testar(object sender, EventArgs e)
        {
            // Each click uses a new SMTPMail; on failure the label shows its ErrorCode in brackets
            // followed by ErrorDescription.
            SMTPMail mail = new SMTPMail();
            if (mail.TestConnection(txtServidor.Text, (int)numPorta.Value))
                lblResultado.Text = "Conexão estabelecida com o servidor.";
            else
                lblResultado.Text = "Falha na conexão [" + mail.ErrorCode + "] " + mail.ErrorDescription;
        }
    }
}
