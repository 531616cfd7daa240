/*
 * Edits one printer's settings in a modal dialog and can run a test print with them. The window
 * binds to the `ImpressoraViewModel` it is given and edits that object in place. The caller reads
 * `Cancelado` after the dialog closes to learn whether to keep the changes. A test print runs on a
 * worker task: it loads sync data from the database and adds a sample file entry. It passes the
 * data through `PPDE001.Udp` and sends the returned base64 PDF to `Impressor.ForcarImpressao`. The
 * outcome is reported back on the UI thread.
 */
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Runtime;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.EmissaoOffline;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using Migrate.DorraVia.Conector.Uruguai.Runtime.GX;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Sincronizacao;
using Migrate.DorraVia.Conector.Uruguai.Service;
using Migrate.DorraVia.Conector.Uruguai.ViewModels;
using SQLite;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Migrate.DorraVia.Conector.Uruguai {
    /// <summary>
    /// Interaction logic for EditarImpressora.xaml
    /// </summary>
    public partial class EditarImpressora : Window 
	{
		/// <summary>
		/// The bindings write into this instance directly, so after the dialog closes the caller
		/// finds the edits here whether or not they were saved.
		/// </summary>
		public ImpressoraViewModel ViewModel { get; set; }

	    /// <summary>
	    /// Stops a second test print from starting while one is running. It is set on the UI thread
	    /// and cleared in the worker task's `finally`.
	    /// </summary>
	    private bool Printing { get; set; }

	    public bool Cancelado { get; set; }

		public EditarImpressora (ImpressoraViewModel imp) 
		{
		    // Defaults to true, so any close that does not go through `BtnSalvar_Click`, such as
		    // the title-bar close button, counts as a cancel.
		    Cancelado = true;
		    ViewModel = imp;
			InitializeComponent ();
		    // Set after `InitializeComponent` so the XAML bindings resolve against the view model.
		    DataContext = ViewModel;
		} 

		private void BtnSalvar_Click (object sender, RoutedEventArgs e) {
		    // Printing by PDF conversion needs a reader path. While it is empty, the dialog stays
		    // open and nothing is saved.
		    if (ViewModel.TipoImpressor == TipoImpressor.PorConversaoArquivoPDF && String.IsNullOrEmpty(ViewModel.CaminhoLeitorPDF)) {
		        MessageBox.Show (this, "Escolha um leitor PDF...", Utils.Get("erro"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
		        return;
		    }

		    Fechar (false);
		}

		private void BtnCancelar_Click (object sender, RoutedEventArgs e) {
			Fechar (true);
		}

		private void Window_KeyDown (object sender, KeyEventArgs e) {
		    // Keys already consumed by a focused control are left alone.
		    if (e.Handled) {
		        return;
		    }
			// Enter saves through the same PDF reader check that BtnSalvar_Click makes.
			if (e.Key == Key.Return) {
			    e.Handled = true;
				BtnSalvar_Click (sender, e);
			} else if (e.Key == Key.Escape) {
			    e.Handled = true;
				Fechar (true);
			}
		}

		private void Fechar (bool cancelado) 
		{
		    // The outcome is stored before `Close`, so it is already set when the caller's
		    // `ShowDialog` returns.
		    Cancelado = cancelado;
			Close ();
		}

        private void BtnImpTeste_Click(object sender, RoutedEventArgs e)
        {
            // Same check as saving, because a test print in PDF conversion mode also needs the
            // reader.
            if (ViewModel.TipoImpressor == TipoImpressor.PorConversaoArquivoPDF && String.IsNullOrEmpty(ViewModel.CaminhoLeitorPDF))
            {
                MessageBox.Show(this, "Escolha um leitor PDF...", Utils.Get("erro"), MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);
                return;
            }

            if (Printing) return;
            Printing = true;
            // The panel is hidden again only inside the `Dispatcher.Invoke` at the end of the
            // task.
            LoadingPanel.Visibility = Visibility.Visible;
            
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Stays null only on full success. Any non-null value, even an empty one,
                    // shows the error box.
                    String error = null;
                    SincronizacionPDERespuesta retorno = Sincronizador.FromDatabase(DB.GetConnection());

                    if (retorno != null)
                    {
                        // The sample entry carries the print format's numeric enum value as text.
                        // For example, a format whose value is 2 sends "2".
                        retorno.Arquivos.Add(new Arquivo()
                                                {
                                                    ArqNome = "Ejemplo.pdf",
                                                    ArqConteudo = ((Int32)ViewModel.FormatoImpressao) + "",
                                                    ArqAcao = 3
                                                });
                        var gx = new PPDE001();
                        if (gx.IsGxInstanceOk)
                        {
                            try
                            {
                                var offlinePDE = gx.Udp(retorno);
                                // Only the first returned file is checked, and it must be marked
                                // as processed.
                                if (offlinePDE.Archivos.Count > 0 && offlinePDE.Archivos[0].ArqProcesado)
                                {
                                    // Each CFE overwrites `error`, so only the last one's code and
                                    // description are shown. Any CFE entry at all makes `error`
                                    // non-empty.
                                    if (offlinePDE.Archivos[0].CFEs != null)
                                        foreach (var cfe in offlinePDE.Archivos[0].CFEs)
                                            error = cfe.ErrorCode + " - " + cfe.ErrorDsc;

                                    if (String.IsNullOrEmpty(error))
                                    {
                                        // `ArqRespuesta` holds the PDF as base64, which becomes
                                        // the printable's `Base64RepresentacaoImpressa`.
                                        var pdf = offlinePDE.Archivos[0].ArqRespuesta;
                                        if (String.IsNullOrEmpty(pdf))
                                        {
                                            error = Utils.Get("falhageracaopdfexemplo");
                                        }
                                        else
                                        {
                                            // One copy goes to the printer named in the view
                                            // model, using the view model's timeout.
                                            var imprimivel = new Imprimivel()
                                            {
                                                Base64RepresentacaoImpressa = pdf,
                                                QuantidadeCopias = 1,
                                                ApelidoImpressora = ViewModel.NomeImpressora,
                                                Imprimir = true,
                                                Timeout = ViewModel.TimeoutImpressao
                                            };
                                            var impressor = new Impressor(PontoEmissao.GetPontoEmissao(DB.GetConnection()), null);
                                            // A non-empty `FilErrDesc` on the result is reported
                                            // as the error.
                                            var resultado = impressor.ForcarImpressao(imprimivel, ViewModel.GetConfigImpressao());
                                            if (!String.IsNullOrEmpty(resultado.FilErrDesc))
                                                error = resultado.FilErrDesc;
                                        }
                                    }
                                }
                                else
                                {
                                    error = Utils.Get("falhageracaopdfexemplo");
                                }
                            }
                            catch (Exception ex)
                            {
                                error = Utils.Get("falhatesteimpressao");
                                // `Utils.Get` returns null for a missing key. Then the message is
                                // the exception text alone; otherwise it is "message - exception".
                                if (error == null) error = "";
                                else error += " - ";
                                error += ex.ToString();
                            }
                        }
                        else
                        {
                            error = Utils.Get("errointegracaogx");
                            // The GX instance's last exception is appended in brackets when there
                            // is one.
                            if (gx.LastException != null)
                                error = error + " [" + gx.LastException.ToString() + "]";
                        }
                    }
                    else
                    {
                        error = Utils.Get("errobuscarinfodb");
                    }
                    
                    // `Invoke` is synchronous and `MessageBox.Show` blocks until dismissed. So
                    // `Printing` stays true until the user closes the result box.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        LoadingPanel.Visibility = Visibility.Collapsed;
                        if (error != null)
                            MessageBox.Show(this, Utils.Get("erro") + ": " + error, 
                                Utils.Get("erro"), MessageBoxButton.OK, MessageBoxImage.Hand);
                        else MessageBox.Show(this, Utils.Get("impressaofeita"), Utils.Get("sucesso"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }));
                }
                finally
                {
                    // Runs on every path out of the task, so the test button works again
                    // afterwards.
                    Printing = false;
                }
            });
            	
		}

	    private static bool IsNumeric(string text) {
		    Int32 res;
		    // `TryParse` rejects values outside `Int32`, so "3000000000" gives false.
		    return Int32.TryParse(text, out res);
		}

		/// <summary>
		/// Combines a digits-only check with an `Int32` range check. "123" is true. "-1" fails the
		/// digit check. "" passes `All` but fails `TryParse`, so it is false.
		/// </summary>
		private static bool IsAllowedNumeric(string text) {
		    return
		        text.All(x => x >= '0' && x <= '9') &&
		        IsNumeric(text);
		}

	    private void TextBox_PreviewTextInput (object sender, TextCompositionEventArgs e) { }

	    private void Text_Pasting (object sender, DataObjectPastingEventArgs e) { }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            var result = openFileDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                var caminho = openFileDialog.FileName;
                try
                {
                    // Only an `IOException` is caught. The path is assigned whether or not the
                    // read succeeded.
                    var t = File.ReadAllText(caminho).Length;
                }
                catch (IOException ex) { }
                // The chosen path goes into the `caminhoLeitorPDF` text box.
                caminhoLeitorPDF.Text = caminho;
                caminhoLeitorPDF.Focus();
            }
        }
	}
}
