/*
 * Exercises the Uruguay connector's settings view models and print helper against the settings
 * database, which the static constructor deletes and rebuilds once before any test runs. The
 * company tests each make their own company and branch, edit them through EmpresaViewModel, call
 * AlterarEmpresa, and then check two things separately: what Empresa.ExtrairEmpresa reads back and
 * which folders exist on disk. The printer test converts margins between the stored unit and the
 * unit shown. The paper-size test checks how PrintUtils.GetTamanho picks an entry from a PaperSize
 * list, or adds one to it.
 */
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Service;
using Migrate.DorraVia.Conector.Uruguai.ViewModels;
using Xunit;

public class ConectorViewModelsTests
{
    // The settings program's own database (dorraviaconector.db beside the assemblies), made anew
    // with the connector's tables; each test works on rows of its own.
    static ConectorViewModelsTests()
    {
        File.Delete(DB.DatabasePath);
        Startup.StartDatabase(DB.GetConnection());
    }

    static string Pasta(string nome)
    {
        // The fixed dvuy334- prefix plus the caller's name gives each test its own temp folder. A
        // leftover from an earlier run is deleted with its contents, so Directory.Exists checks
        // see only what this run made. The path is returned without being created, which leaves
        // creating it to the code under test.
        var p = Path.Combine(Path.GetTempPath(), "dvuy334-" + nome);
        if (Directory.Exists(p)) Directory.Delete(p, true);
        return p;
    }

    static Empresa EmpresaComFilial(string rut, int codigoFilial)
    {
        var db = DB.GetConnection();
        var emp = new Empresa { IdentificacaoNacional = rut, RazaoSocial = "Empresa " + rut };
        Empresa.NovaEmpresa(db, emp, new Filial { CodigoDorravia = codigoFilial });
        return emp;
    }

    [Fact]
    public void AlterarEmpresaSavesTheCompanyAndBranchFoldersAndCreatesThem()
    {
        var emp = EmpresaComFilial("211000000011", 1);
        var raiz = Pasta("alterar");
        var vm = new EmpresaViewModel(emp);
        Assert.Equal("211000000011", vm.Rut);
        var filial = vm.Filiais.Single();
        // Only with UsarConfEmpresa true does AlterarEmpresa create the company folders; the next
        // test leaves it unset to show the difference.
        vm.UsarConfEmpresa = true;
        vm.DiretorioEntrada = Path.Combine(raiz, "entrada");
        vm.DiretorioSaida = Path.Combine(raiz, "saida");
        filial.UsarConfigFilial = true;
        filial.DiretorioEntrada = Path.Combine(raiz, "filial-entrada");
        // A single call both saves the company and branch settings and creates the folders, which
        // the asserts below check separately.
        vm.AlterarEmpresa();

        var db = DB.GetConnection();
        var salva = Empresa.ExtrairEmpresa(db, emp.Id);
        Assert.True(salva.UsarConfigEmpresa);
        Assert.Equal(Path.Combine(raiz, "saida"), salva.DiretorioSaida);
        var filialSalva = salva.GetFiliais(db).Single();
        Assert.True(filialSalva.UsarConfigFilial);
        Assert.Equal(Path.Combine(raiz, "filial-entrada"), filialSalva.DiretorioEntrada);
        Assert.True(Directory.Exists(Path.Combine(raiz, "entrada")));
        Assert.True(Directory.Exists(Path.Combine(raiz, "saida")));
        Assert.True(Directory.Exists(Path.Combine(raiz, "filial-entrada")));
    }

    [Fact]
    public void CompanyFoldersAreCreatedOnlyWhenTheCompanySettingsAreUsedButBranchFoldersAlways()
    {
        var emp = EmpresaComFilial("212000000012", 2);
        var raiz = Pasta("semconfig");
        var vm = new EmpresaViewModel(emp);
        vm.DiretorioEntrada = Path.Combine(raiz, "entrada");
        // The branch's UsarConfigFilial is never set, yet its folder is still created. The
        // company's input folder is saved but not created, because UsarConfEmpresa is off.
        vm.Filiais.Single().DiretorioSaida = Path.Combine(raiz, "filial-saida");
        vm.AlterarEmpresa();

        Assert.Equal(Path.Combine(raiz, "entrada"), Empresa.ExtrairEmpresa(DB.GetConnection(), emp.Id).DiretorioEntrada);
        Assert.False(Directory.Exists(Path.Combine(raiz, "entrada")));
        Assert.True(Directory.Exists(Path.Combine(raiz, "filial-saida")));
    }

    [Fact]
    public void AFolderThatCannotBeCreatedLeavesTheCompanyUnsaved()
    {
        var emp = EmpresaComFilial("213000000013", 3);
        var raiz = Pasta("erro");
        Directory.CreateDirectory(raiz);
        var arquivo = Path.Combine(raiz, "arquivo");
        // An ordinary file named arquivo sits where a directory would have to be, so creating
        // arquivo/entrada under it throws an IOException.
        File.WriteAllText(arquivo, "x");
        var vm = new EmpresaViewModel(emp);
        vm.UsarConfEmpresa = true;
        vm.DiretorioEntrada = Path.Combine(arquivo, "entrada");
        Assert.ThrowsAny<IOException>(() => vm.AlterarEmpresa());
        var salva = Empresa.ExtrairEmpresa(DB.GetConnection(), emp.Id);
        // The throw comes before anything is saved, so the stored company still has
        // UsarConfigEmpresa false and no input folder.
        Assert.False(salva.UsarConfigEmpresa);
        Assert.Null(salva.DiretorioEntrada);
    }

    [Fact]
    public void PrinterEditsGoBackInHundredthsOfAnInchOnTheSameRecord()
    {
        var conf = new ConfigImpressao { Id = 7, PontoEmissaoId = 1, NomeImpressora = "caja", TipoImpressor = TipoImpressor.Diretorio, MargemLeft = 100, TamanhoPadraoImpressora = true, TimeoutImpressao = 30 };
        var vm = new ImpressoraViewModel(conf);
        // An unset format is shown as the roll format.
        Assert.Equal(FormatoImpressao.Rolo, vm.FormatoImpressao);
        // Margins are stored in hundredths of an inch and shown in millimetres: the stored 100 is
        // 100 / 100 × 25.4 = 25.4 mm.
        Assert.Equal(25.4, vm.MargemLeft, 6);
        vm.MargemTop = 12.7;
        vm.ApelidoImpressora = "mostrador";
        var salva = vm.GetConfigImpressao();
        // GetConfigImpressao builds a new object but carries over Id 7 and PontoEmissaoId 1, so
        // saving it updates the same record.
        Assert.NotSame(conf, salva);
        Assert.Equal(7, salva.Id);
        Assert.Equal(1, salva.PontoEmissaoId);
        // The 12.7 mm set above goes back as 12.7 / 25.4 × 100 = 50 hundredths of an inch.
        Assert.Equal(50, salva.MargemTop, 6);
        Assert.Equal(100, salva.MargemLeft, 6);
        Assert.Equal("mostrador", salva.ApelidoImpressora);
        Assert.Equal(FormatoImpressao.Rolo, salva.FormatoImpressao);
        Assert.True(salva.TamanhoPadraoImpressora);
    }

    [Fact]
    public void GetTamanhoMatchesAnExactSizeElseResizesOrAddsTheCustomOne()
    {
        var a4 = new PaperSize("A4", 827, 1169) { RawKind = (int)PaperKind.A4 };
        var carta = new PaperSize("Carta", 850, 1100) { RawKind = (int)PaperKind.Letter };
        var tamanhos = new ObservableCollection<PaperSize> { a4, carta };
        // The height is passed first: (1100, 850) matches Carta, which is 850 wide and 1100 high.
        Assert.Same(carta, PrintUtils.GetTamanho(tamanhos, "caja", 1100, 850));
        // A 0 by 0 request gives the A4 entry, which is first in the list.
        Assert.Same(a4, PrintUtils.GetTamanho(tamanhos, "caja", 0, 0));
        // No entry is 2000 by 315, so a custom size with RawKind 0 is appended and the count goes
        // from 2 to 3.
        var custom = PrintUtils.GetTamanho(tamanhos, "caja", 2000, 315);
        Assert.Equal(3, tamanhos.Count);
        Assert.Equal(0, custom.RawKind);
        Assert.Equal(2000, custom.Height);
        // A second unmatched size reuses that custom entry and changes its height to 500, rather
        // than adding a fourth entry.
        Assert.Same(custom, PrintUtils.GetTamanho(tamanhos, "caja", 500, 315));
        Assert.Equal(3, tamanhos.Count);
        Assert.Equal(500, custom.Height);
    }
}
