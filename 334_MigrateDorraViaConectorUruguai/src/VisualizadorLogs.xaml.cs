/*
 * Shows log lines in a window that can be shown and hidden again. Log can be called from any
 * thread: it queues Escrever on the window's dispatcher. Escrever appends a timestamped, colored
 * line to the rich text box, or buffers the text if the window has not loaded yet. Window_Loaded
 * replays that buffer, and closing only hides the window, so the instance and its text are kept.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Migrate.DorraVia.Conector.Uruguai
{
    /// <summary>
    /// Interaction logic for VisualizadorLogs.xaml
    /// </summary>
    public partial class VisualizadorLogs : Window
    {
        /// <summary>
        /// Holds text logged before the first load; no timestamp is kept, so every replayed line
        /// gets the load time.
        /// </summary>
        List<String> strings;
        /// <summary>
        /// Set on first load and never reset, so lines logged while the window is hidden still
        /// reach the text box.
        /// </summary>
        Boolean aberto;
        Action<String, String, bool> funcEscrever;

        public VisualizadorLogs()
        {
            this.InitializeComponent();
            this.strings = new List<String>();
            this.funcEscrever = Escrever;
        }

        public void Log(String log)
        {
            // BeginInvoke returns at once, and Send is the highest dispatcher priority. Passing
            // true for clear makes Escrever check the size cap.
            Dispatcher.BeginInvoke(this.funcEscrever, DispatcherPriority.Send, new Object[] { DateTime.Now.ToString(), log, true });
        }

        private void Escrever(String date, String txt, bool clear)
        {
            if (aberto)
            {
                try
                {
                    if (clear)
                    {
                        // When the text passes a million characters, the whole document is cleared
                        // before the new line is added.
                        if (new TextRange(RtbLogs.Document.ContentStart, RtbLogs.Document.ContentEnd).Text.Length > 1000000)
                            RtbLogs.Document.Blocks.Clear();
                    }

                    // Each piece is written to an empty range at the document end, so it is
                    // appended and its color covers only that piece.
                    TextRange tr = new TextRange(RtbLogs.Document.ContentEnd, RtbLogs.Document.ContentEnd);

                    tr.Text = date;
                    tr.ApplyPropertyValue(TextElement.ForegroundProperty, new SolidColorBrush(Color.FromRgb(43, 145, 175)));
                    tr = new TextRange(RtbLogs.Document.ContentEnd, RtbLogs.Document.ContentEnd);

                    tr.Text = "-";
                    tr.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Black);

                    tr = new TextRange(RtbLogs.Document.ContentEnd, RtbLogs.Document.ContentEnd);

                    tr.Text = txt + Environment.NewLine;
                    tr.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Black);

                    RtbLogs.ScrollToEnd();
                }
                catch (Exception) { throw; }
            }
            else
            {
                strings.Add(txt);
                // When the 101st line is added, the whole buffer is dropped, not only the oldest
                // entry.
                if (strings.Count > 100)
                {
                    strings.Clear();
                }
            }
        }

        /// <summary>
        /// Escreve todas as mensagens que ocorreram antes de abrir a janela
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.aberto = true;
            string now = DateTime.Now.ToString();
            Dispatcher.Invoke(new Action(()=>
            {
                foreach (String s in this.strings)
                {
                    this.Escrever(now, s, false);
                }
            }));
        }

        /// <summary>
        /// O botão fechar do windows foi chamado
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the close keeps this instance alive so it can be shown again.
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// Recebe o evento de teclado para aplicar um atalho para fechar o log
        /// </summary>
        private void WindowKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Hide();
            }
        }

        /// <summary>
        /// Fecha a Window
        /// </summary>
        private void Close(object sender, RoutedEventArgs e)
        {
            Hide();
        }
    }
}
