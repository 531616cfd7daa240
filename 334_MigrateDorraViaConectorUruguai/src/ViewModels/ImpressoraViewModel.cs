/*
 * Edits one print configuration, keeping page and margin sizes in hundredths of an inch internally
 * while showing them in millimetres. PrintUtils reads a printer's paper list through PrintDocument
 * and picks the PaperSize matching a height and width, reusing or adding a single custom entry
 * when none matches. The view model refills TamanhosPapel when the printer or printer type
 * changes, and keeps TamanhoSelecionado in step with the page height and width in both directions.
 * GetConfigImpressao builds a new ConfigImpressao from the edited values and leaves the one passed
 * to the constructor unchanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using Migrate.DorraVia.Conector.Uruguai.Entidades;

namespace Migrate.DorraVia.Conector.Uruguai.ViewModels
{
    public static class PrintUtils
    {
        /// <summary>
        /// A null or empty name leaves PrinterSettings on the system default printer. Both methods
        /// below rely on that fallback.
        /// </summary>
        public static PrintDocument GetPrintDocument(string impressora)
        {
            var doc = new PrintDocument();
            if (!string.IsNullOrEmpty(impressora))
            {
                doc.PrinterSettings.PrinterName = impressora;
            }
            return doc;
        }

        public static IEnumerable<PaperSize> GetTamanhosSuportados(string impressora)
        {
            // Paper sizes without a name are dropped from the list.
            return GetPrintDocument(impressora).PrinterSettings.PaperSizes.Cast<PaperSize>().Where(x => !string.IsNullOrEmpty(x.PaperName));
        }

        /// <summary>
        /// Reads the default page settings of a freshly created PrintDocument for the printer.
        /// </summary>
        public static PaperSize GetTamanhoPadrao(string impressora)
        {
            return GetPrintDocument(impressora).PrinterSettings.DefaultPageSettings.PaperSize;
        }

        /// <summary>
        /// Picks the size for a page of altura by largura hundredths of an inch. An exact match on
        /// both dimensions wins. Otherwise the existing custom entry (RawKind 0) is reused with its
        /// dimensions overwritten. If the list has no custom entry and both values are 0, A4 is
        /// returned when it is listed. In every other case a new custom entry is built and added to
        /// sizes, so the caller's collection grows by one. Example: 0 by 0 with A4 listed returns
        /// A4, while 500 by 300 with no match and no custom entry adds a custom size 300 wide and
        /// 500 high.
        /// </summary>
        public static PaperSize GetTamanho(ObservableCollection<PaperSize> sizes, string impressora, int altura, int largura)
        {
            var one = sizes.Where(x => x.Height == altura && x.Width == largura).FirstOrDefault();
            if (one != null)
                return one;

            var custom = sizes.FirstOrDefault(x => x.RawKind == 0);
            if (custom == null)
            {
                var a4 = sizes.Where(x => x.Kind == PaperKind.A4).FirstOrDefault();
                if (altura == 0 && largura == 0)
                {
                    if (a4 != null)
                    {
                        return a4;
                    }
                }
                custom = new PaperSize();
                custom.PaperName = Textos.GetString("UTamanhoCustom");
                custom.RawKind = 0;
                custom.Width = largura;
                custom.Height = altura;
                sizes.Add(custom);
            }
            else
            {
                // The custom entry is changed in place, so anything holding that same PaperSize
                // object sees the new dimensions.
                custom.Width = largura;
                custom.Height = altura;
            }
            return custom;
        }
    }

    public class ImpressoraViewModel : BaseViewModel
    {
        public ConfigImpressao ConfigImpressao { get; set; }
        public ObservableCollection<string> ImpressorasInstaladas { get; set; }
        public ObservableCollection<PaperSize> TamanhosPapel { get; set; }

        /// <summary>
        /// Reads the installed printer names and copies the configuration into private fields
        /// without raising notifications.
        /// </summary>
        public ImpressoraViewModel(ConfigImpressao conf)
        {
            ConfigImpressao = conf;
            var suppInstaladas = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>();
            ImpressorasInstaladas = new ObservableCollection<string>(suppInstaladas);
            TamanhosPapel = new ObservableCollection<PaperSize>();

            nomeImpressora = conf.NomeImpressora;
            apelidoImpressora = conf.ApelidoImpressora;
            formatoImpressao = conf.FormatoImpressao;
            // A stored format of 0 is treated as unset and shown as the (80 mm) roll format.
            if (formatoImpressao == 0)
            {
                formatoImpressao = FormatoImpressao.Rolo;
            }
            CaminhoLeitorPDF = conf.CaminhoLeitorPDF;
            alturaPagina = conf.AlturaPagina;
            larguraPagina = conf.LarguraPagina;
            margemBottom = ConfigImpressao.MargemBottom;
            margemLeft = ConfigImpressao.MargemLeft;
            margemRight = ConfigImpressao.MargemRight;
            margemTop = ConfigImpressao.MargemTop;
            ajustarMargens = ConfigImpressao.AjustarMargens;
            tipoImpressor = ConfigImpressao.TipoImpressor;
            timeoutImpressao = conf.TimeoutImpressao;
            tamanhoPadrao = conf.TamanhoPadraoImpressora;
            configuracaoMargem = conf.ConfiguracaoMargem;

            // The paper list is loaded only for printers printed through their own driver. For
            // other printer types TamanhosPapel stays empty.
            if (conf.TipoImpressor == TipoImpressor.Nativo)
            {
                UpdatePapeis();
            }
        }

        private void UpdatePapeis()
        {
            // The stored page dimensions are captured before the list is rebuilt and are used
            // afterwards to pick the matching size.
            var alt = alturaPagina;
            var larg = larguraPagina;

            var tamanhos = PrintUtils.GetTamanhosSuportados(nomeImpressora);
            
            // While the guard is false, the TamanhoSelecionado setter ignores every write. A
            // selection change caused by clearing and refilling the list therefore cannot replace
            // the page dimensions.
            tamanhoSelecionado_allowChange = false;

            TamanhosPapel.Clear();
            foreach(var t in tamanhos)
            {
                TamanhosPapel.Add(t);
            }
            tamanhoSelecionado_allowChange = true;

            // The branch taken depends on the stored ConfigImpressao.TamanhoPadraoImpressora, not
            // on the edited TamanhoPadrao property. Either way the property setter runs after the
            // guard is lifted, so alturaPagina and larguraPagina take the chosen size's
            // dimensions.
            if (ConfigImpressao.TamanhoPadraoImpressora)
            {
                TamanhoSelecionado = PrintUtils.GetTamanhoPadrao(nomeImpressora);
            }
            else
            {
                TamanhoSelecionado = PrintUtils.GetTamanho(TamanhosPapel, nomeImpressora, (int)alt, (int)larg);
            }
        }

        private string nomeImpressora { get; set; }
        public string NomeImpressora
        {
            get { return nomeImpressora; }
            set
            {
                if (value != nomeImpressora)
                {
                    nomeImpressora = value;
                    NotifyPropertyChanged("NomeImpressora");
                    NotifyPropertyChanged("Descricao");

                    // For native printers the paper list is rebuilt for the new printer, and the
                    // size matching the current page dimensions is chosen. The backing field is
                    // set directly while the guard is still down, and a single notification
                    // afterwards updates the view.
                    if(TipoImpressor == TipoImpressor.Nativo)
                    {
                        var alt = alturaPagina;
                        var larg = larguraPagina;
                        tamanhoSelecionado_allowChange = false;
                        TamanhosPapel.Clear();
                        foreach (var t in PrintUtils.GetTamanhosSuportados(nomeImpressora))
                        {
                            TamanhosPapel.Add(t);
                        }
                        tamanhoSelecionado = PrintUtils.GetTamanho(TamanhosPapel, value, (int)alt, (int)larg);
                        tamanhoSelecionado_allowChange = true;
                        NotifyPropertyChanged("TamanhoSelecionado");
                    }
                }
            }
        }

        private string apelidoImpressora { get; set; }
        public string ApelidoImpressora
        {
            get { return apelidoImpressora; }
            set
            {
                if (value != apelidoImpressora)
                {
                    apelidoImpressora = value;
                    NotifyPropertyChanged("ApelidoImpressora");
                    NotifyPropertyChanged("Descricao");
                }
            }
        }

        private FormatoImpressao formatoImpressao { get; set; }
        public FormatoImpressao FormatoImpressao
        {
            get { return formatoImpressao; }
            set
            {
                if (value != formatoImpressao)
                {
                    formatoImpressao = value;
                    NotifyPropertyChanged("FormatoImpressao");
                }
            }
        }

        private string caminhoLeitorPDF { get; set; }
        public string CaminhoLeitorPDF
        {
            get { return caminhoLeitorPDF; }
            set
            {
                if (value != caminhoLeitorPDF)
                {
                    caminhoLeitorPDF = value;
                    NotifyPropertyChanged("CaminhoLeitorPDF");
                }
            }
        }

        private ConfiguracaoMargem configuracaoMargem { get; set; }
        public ConfiguracaoMargem ConfiguracaoMargem
        {
            get { return configuracaoMargem; }
            set
            {
                if (value != configuracaoMargem)
                {
                    configuracaoMargem = value;
                    NotifyPropertyChanged("ConfiguracaoMargem");
                }
            }
        }

        private bool tamanhoPadrao { get; set; }
        public bool TamanhoPadrao
        {
            get { return tamanhoPadrao; }
            set
            {
                if (value != tamanhoPadrao)
                {
                    tamanhoPadrao = value;
                    NotifyPropertyChanged("TamanhoPadrao");
                }
            }
        }

        private int timeoutImpressao { get; set; }
        public int TimeoutImpressao
        {
            get { return timeoutImpressao; }
            set
            {
                if(value != timeoutImpressao)
                {
                    timeoutImpressao = value;
                    NotifyPropertyChanged("TimeoutImpressao");
                }
            }
        }

        private TipoImpressor tipoImpressor;
        public TipoImpressor TipoImpressor
        {
            get { return tipoImpressor; }
            set
            {
                if(value != tipoImpressor)
                {
                    tipoImpressor = value;
                    NotifyPropertyChanged("TipoImpressor");
                    // Switching to the native type reloads the paper list, while switching away
                    // leaves the last list and selection as they were.
                    if(tipoImpressor == TipoImpressor.Nativo)
                    {
                        UpdatePapeis();
                    }
                }
            }
        }

        /// <summary>
        /// All six values are in hundredths of an inch, the unit of PaperSize.Width and Height. The
        /// public properties convert to and from millimetres.
        /// </summary>
        private double margemLeft, margemRight, margemTop, margemBottom, alturaPagina, larguraPagina;

        /// <summary>
        /// One hundredth of an inch is 0.254 mm, so 1000 hundredths give 254 mm and to100inch(80)
        /// gives about 314.96.
        /// </summary>
        private double toMM(double inch100)
        {
            return inch100 * 0.2540d;
        }

        private double to100inch(double mm)
        {
            return mm / 0.2540d;
        }
         
        public double MargemLeft
        {
            get { return toMM(margemLeft); }
            set
            {
                // The comparison is made after conversion, so the value in hundredths of an inch
                // decides whether anything changed.
                var newVal = to100inch(value);
                if(newVal != margemLeft)
                {
                    margemLeft = newVal;
                    NotifyPropertyChanged("MargemLeft");
                }
            }
        }
        public double MargemRight
        {
            get { return toMM(margemRight); }
            set
            {
                var newVal = to100inch(value);
                if (newVal != margemRight)
                {
                    margemRight = newVal;
                    NotifyPropertyChanged("MargemRight");
                }
            }
        }

        /// <summary>
        /// When false, the TamanhoSelecionado setter ignores all writes. It is lowered only while
        /// the paper list is being rebuilt.
        /// </summary>
        private bool tamanhoSelecionado_allowChange = true;
        private PaperSize tamanhoSelecionado;
        public PaperSize TamanhoSelecionado
        {
            get { return tamanhoSelecionado; }
            set
            {
                // A non-null size copies its height and width straight into the backing fields. A
                // null size goes through the public AlturaPagina and LarguraPagina setters with 0,
                // and each of those runs PrintUtils.GetTamanho. So unless the dimensions were
                // already 0, the selection ends as whatever GetTamanho returns for the zeroed
                // dimensions.
                if (value != tamanhoSelecionado && tamanhoSelecionado_allowChange)
                {
                    tamanhoSelecionado = value;
                    if (value != null)
                    {
                        alturaPagina = value.Height;
                        larguraPagina = value.Width;
                    }
                    else
                    {
                        this.AlturaPagina = 0;
                        this.LarguraPagina = 0;
                    }
                    NotifyPropertyChanged("AlturaPagina");
                    NotifyPropertyChanged("LarguraPagina");
                }
            }
        }

        public double MargemTop
        {
            get { return toMM(margemTop); }
            set
            {
                var newVal = to100inch(value);
                if (newVal != margemTop)
                {
                    margemTop = newVal;
                    NotifyPropertyChanged("MargemTop");
                }
            }
        }
        public double MargemBottom
        {
            get { return toMM(margemBottom); }
            set
            {
                var newVal = to100inch(value);
                if (newVal != margemBottom)
                {
                    margemBottom = newVal;
                    NotifyPropertyChanged("MargemBottom");
                }
            }
        }
        private bool ajustarMargens;
        public bool AjustarMargens
        {
            get { return ajustarMargens; }
            set
            {
                if (value != ajustarMargens)
                {
                    ajustarMargens = value;
                    NotifyPropertyChanged("AjustarMargens");
                }
            }
        }

        public double AlturaPagina
        {
            get { return toMM(alturaPagina); }
            set
            {
                // Changing one dimension reselects the paper size from both current dimensions,
                // each truncated to whole hundredths of an inch. For example 80 mm becomes 314.96
                // and is passed as 314. A size with no exact match is written into the custom
                // entry.
                var newVal = to100inch(value);
                if (newVal != alturaPagina)
                {
                    alturaPagina = newVal;
                    tamanhoSelecionado = PrintUtils.GetTamanho(TamanhosPapel, nomeImpressora, (int)alturaPagina, (int)larguraPagina);
                    NotifyPropertyChanged("TamanhoSelecionado");
                }
            }
        }
        public double LarguraPagina
        {
            get { return toMM(larguraPagina); }
            set
            {
                // This follows the same reselection as AlturaPagina, now with the new width.
                var newVal = to100inch(value);
                if (newVal != larguraPagina)
                {
                    larguraPagina = newVal;
                    tamanhoSelecionado = PrintUtils.GetTamanho(TamanhosPapel, nomeImpressora, (int)alturaPagina, (int)larguraPagina);
                    NotifyPropertyChanged("TamanhoSelecionado");
                }
            }
        }

        public string Descricao
        {
            get 
            {
                // The alias comes first and the printer name follows in parentheses, with a fixed
                // placeholder for either when it is null or empty. For example, an empty alias and
                // printer P1 give "[Sin Apodo] (P1)".
                return format(ApelidoImpressora, "[Sin Apodo]") + " (" + format(NomeImpressora, "Nenhuma impressora selecionada") + ")";
            }
        }

        private string format(string s, string alternativa)
        {
            if (!string.IsNullOrEmpty(s))
                return s;
            return alternativa;
        }


        /// <summary>
        /// Sizes and margins are copied as raw hundredths of an inch rather than through the
        /// millimetre getters. Id and PontoEmissaoId are taken from the original configuration,
        /// which itself is never modified here.
        /// </summary>
        public ConfigImpressao GetConfigImpressao()
        {
            var c = new ConfigImpressao();
            c.AjustarMargens = this.AjustarMargens;
            c.AlturaPagina = alturaPagina;
            c.LarguraPagina = larguraPagina;
            c.ApelidoImpressora = apelidoImpressora;
            c.FormatoImpressao = this.FormatoImpressao;
            c.CaminhoLeitorPDF = this.CaminhoLeitorPDF;
            c.Id = this.ConfigImpressao.Id;
            c.MargemBottom = margemBottom;
            c.MargemLeft = margemLeft;
            c.MargemRight = margemRight;
            c.MargemTop = margemTop;
            c.NomeImpressora = nomeImpressora;
            c.PontoEmissaoId = this.ConfigImpressao.PontoEmissaoId;
            c.TamanhoPadraoImpressora = tamanhoPadrao;
            c.TimeoutImpressao = timeoutImpressao;
            c.TipoImpressor = this.TipoImpressor;
            c.ConfiguracaoMargem = this.configuracaoMargem;
            return c;
        }
    }
}
