/*
 * Drives a one-button database update window. On construction it asks the backend for the
 * installed and available versions and sets the status label and button from the answer. A click
 * sends an update request for the stored target version, then checks again and repeats while a
 * further update is pending, timing the whole chain. A backend error description or an exception
 * during an update ends the run, shows the message and disables the button. The target version and
 * version strings kept by the last check are what the update step sends and displays, so a check
 * must come first.
 */
using System;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Update_UY.ClassesGx;
using Update_UY.GX;

namespace Update_UY
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Target sent with each update request, copied from VersaoBancoNumeric by the last check
        /// that found an update pending.
        /// </summary>
        double NovaVersao { get; set; }
        string VersaoBancoStr { get; set; }
        string VersaoSistemaStr { get; set; }
        /// <summary>
        /// Created only by the outermost Atualizar call, so recursive calls keep timing the whole
        /// chain.
        /// </summary>
        Stopwatch StopWatch { get; set; }

        public MainWindow()
        {
            InitializeComponent();

            VerificarVersao();
        }
        /// <summary>
        /// Returns true only when the database is reachable, not below 42 and an update is pending;
        /// Atualizar uses this to decide whether to run another step.
        /// </summary>
        public bool VerificarVersao()
        {
            var retorno = false;

            SDTParmAtualizacaoDB SDTParmAtualizacaoDB = new SDTParmAtualizacaoDB();
            SDTParmAtualizacaoDB.Acao = 1;
            
            APUPD115 apupd115 = new APUPD115();
            SDTParmAtualizacaoDBRet SDTParmAtualizacaoDBRet = apupd115.Execute(SDTParmAtualizacaoDB);
            VerificaAtualizacao VerificaAtualizacao = SDTParmAtualizacaoDBRet.VerificaAtualizacao;

            // Tested before the pending-update branch, so a reachable database below 42 is blocked
            // even with an update pending: 41 disables the button and returns false.
            if (VerificaAtualizacao.isConexaoBancoDados && VerificaAtualizacao.VersaoBancoNumeric < 42)
            {
                lblStatus.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1B00"));
                lblStatus.Content = "¡Para actualizar es necesario tener al menos la versión 1.36.0.0!";
                DesabilitarBtnAtualizar();
            }
            else if (VerificaAtualizacao.isPrecisaAtualizar && VerificaAtualizacao.isConexaoBancoDados)
            {
                // Kept for Atualizar: the version it sends and the two strings its status and
                // error messages show.
                NovaVersao = VerificaAtualizacao.VersaoBancoNumeric;
                VersaoBancoStr = VerificaAtualizacao.VersaoBancoStr;
                VersaoSistemaStr = VerificaAtualizacao.VersaoSistemaStr;
                lblStatus.Content = "Versión instalada: " + VerificaAtualizacao.VersaoBancoStr + ",  Versión disponible: " + VerificaAtualizacao.VersaoSistemaStr;
                retorno = true;
            }
            else if (VerificaAtualizacao.isConexaoBancoDados && !VerificaAtualizacao.isPrecisaAtualizar)
            {
                lblStatus.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00AE49"));
                lblStatus.Content = "El DorraVia ya está actualizado en la versión " + VerificaAtualizacao.VersaoBancoStr;
                DesabilitarBtnAtualizar();
            }
            else if (!VerificaAtualizacao.isConexaoBancoDados)
            {
                lblStatus.Content = "Falla en la conexión con la base de datos";
                lblStatus.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1B00"));
                DesabilitarBtnAtualizar();
            }

            return retorno;
        }
        /// <summary>
        /// Runs one update step and re-checks; if another is pending it calls itself with
        /// isRecursive true. Only the last call in the chain stops the stopwatch and shows the
        /// elapsed time, and an error is reported by the call where it happens.
        /// </summary>
        void Atualizar(bool isRecursive = false)
        {
            try
            {
                SDTParmAtualizacaoDB SDTParmAtualizacaoDB = new SDTParmAtualizacaoDB();
                SDTParmAtualizacaoDB.Acao = 2;
                SDTParmAtualizacaoDB.AtualizaBD.Version = NovaVersao;

                APUPD115 apupd115 = new APUPD115();

                if (!isRecursive)
                {
                    StopWatch = new Stopwatch();
                    StopWatch.Start();
                }
                lblStatus.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00AE49"));
                lblStatus.Content = "Actualizando " + VersaoBancoStr + " >> " + VersaoSistemaStr + "...";
                // Execute below runs synchronously on this thread, so the wait cursor stays until
                // the backend returns.
                Application.Current.Dispatcher.Invoke(new Action(() => { Mouse.OverrideCursor = Cursors.Wait; }));

                SDTParmAtualizacaoDBRet SDTParmAtualizacaoDBRet = apupd115.Execute(SDTParmAtualizacaoDB);
                Mouse.OverrideCursor = null;
                this.Cursor = Cursors.Arrow;

                // A non-empty error description becomes an exception so the catch block reports
                // code and text together.
                if (!String.IsNullOrEmpty(SDTParmAtualizacaoDBRet.MensagensRetorno.ErrorDsc))
                {
                    throw new Exception("Error: " + SDTParmAtualizacaoDBRet.MensagensRetorno.ErrorCode.ToString() + " - " + SDTParmAtualizacaoDBRet.MensagensRetorno.ErrorDsc);
                }

                // Also refreshes the stored versions and label, so the recursive call updates from
                // the new state.
                if (VerificarVersao())
                {
                    Atualizar(true);
                    return;
                }

                StopWatch.Stop();
                TimeSpan ts = StopWatch.Elapsed;
                // Two digits each for hours, minutes and seconds: 3725 seconds gives 01:02:05;
                // whole days are dropped.
                string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
                MessageBox.Show("¡Actualización finalizada con éxito en " + elapsedTime + "!");
            }
            catch (Exception error)
            {
                // Reset here too, since an exception can skip the reset after Execute.
                Mouse.OverrideCursor = null;

                lblStatus.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1B00"));
                lblStatus.Content = "¡Error en la actualización " + VersaoBancoStr + " >> " + VersaoSistemaStr + "!";

                lblStatusErro.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1B00"));
                lblStatusErro.Text = error.Message;

                DesabilitarBtnAtualizar();
            }
        }
        void Click_Atualizar(object sender, RoutedEventArgs e)
        {
            Atualizar(false);
        }

        void DesabilitarBtnAtualizar()
        {
            this.btnAtualizarOFF.Visibility = Visibility.Visible;
            this.btnAtualizarON.Visibility = Visibility.Hidden;
        }
        void SetDefault()
        {
            lblStatus.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3C4658"));
            lblStatus.Content = "";

            this.btnAtualizarOFF.Visibility = Visibility.Hidden;
            this.btnAtualizarON.Visibility = Visibility.Visible;
        }
        void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        void Close(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// DragMove needs the left button down, hence the check before it.
        /// </summary>
        void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }
    }
}
