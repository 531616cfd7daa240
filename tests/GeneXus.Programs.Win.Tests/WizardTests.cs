/*
 * Opens the installation wizard window in-process and inspects its controls on a machine prepared
 * by Machine. xUnit builds that fixture once for the class and disposes it after the last test.
 * The fixture points Mono's registry at a temp folder, records the module values there, and
 * creates an empty aspnet_regiis.exe. It writes a client config naming a database that does not
 * exist, and makes its folder both the working folder and the config file's location. Open, On,
 * All, Answer and Close belong to the base class. The helpers here find a button by caption and
 * the current tab, both on the form's thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using GeneXus.Configuration;
using Microsoft.Win32;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The installation wizard (uwizard_bkp) as its starters open it, on the machine it is run on before
	/// the database exists: the modules the setup package records in the registry (a registry of the
	/// tests' own, MONO_REGISTRY_PATH), ASP.NET 4.0 where the wizard looks for it, and a database that
	/// is not there yet. Run as root: the wizard restarts itself elevated otherwise.
	/// </summary>
	public class WizardTests : WindowTests, IClassFixture<WizardTests.Machine>
	{
		public sealed class Machine : IDisposable
		{
			/// <summary>
			/// A random 8-hex-digit suffix keeps concurrent or leftover runs apart.
			/// </summary>
			readonly string folder = Path.Combine(Path.GetTempPath(), "gxwizard_" + Guid.NewGuid().ToString("N").Substring(0, 8));

			public Machine()
			{
				// Set before the first Registry access, so Mono keeps the keys under the fixture
				// folder rather than the machine's registry.
				Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(folder, "registry"));
				using (RegistryKey modules = Registry.LocalMachine.CreateSubKey(@"Software\Migrate\DorraVia"))
					foreach (string module in new[] { "DorraVia", "DorraViaWeb", "DorraViaFirma" })
						modules.SetValue(module, "Sim");
				// A folder literally named c: inside the fixture folder, which becomes the working
				// folder below. The file only has to exist, so it is left empty.
				string aspnet = Path.Combine(folder, "c:", "Windows", "Microsoft.NET", "Framework", "v4.0.30319");
				Directory.CreateDirectory(aspnet);
				File.WriteAllText(Path.Combine(aspnet, "aspnet_regiis.exe"), "");
				// The database name matches no existing database, so the wizard sees none yet.
				string db = "Host=127.0.0.1;Port=5432;Username=gxprograms;Password=gxprograms;Database=gxwizard_none";
				File.WriteAllText(Path.Combine(folder, "client.exe.config"), "<configuration><appSettings><add key=\"Connection-Default-ConnectionString\" value=\"" + db
					+ "\" /></appSettings><Default><add key=\"Connection-Default-DBMS\" value=\"sqlserver\" /></Default></configuration>");
				// Both settings are process-wide and shared by every test of the class.
				Directory.SetCurrentDirectory(folder);
				Config.ConfigFileName = Path.Combine(folder, "client.exe.config");
			}

			public void Dispose()
			{
				// Leaves the folder first, so it is not the current directory while it is deleted.
				Directory.SetCurrentDirectory(Path.GetTempPath());
				Directory.Delete(folder, true);
			}
		}

		/// <summary>Starts the wizard as call_wizard does and waits for its window.</summary>
		Form Open()
		{
			// Fails early with a message instead of letting the wizard restart itself elevated.
			Assert.True(new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator), "the wizard needs administrator rights (root)");
			return Open(() =>
			{
				// Same start sequence as the starter: initialise the application with the class,
				// then run the form under a model context built from it.
				java.lang.Class cls = java.lang.Class.FromType(typeof(uwizard_bkp));
				com.genexus.Application.init(cls);
				new uwizard_bkp(-1, new com.genexus.ModelContext(cls)).execute();
			}, "Wizard_BKP");
		}

		/// <summary>
		/// Single throws when no button, or more than one, has the caption, so the captions used
		/// here must be unique on the form.
		/// </summary>
		static Button ButtonOf(Form form, string caption) => On(form, () => All(form).OfType<Button>().Single(b => b.Text == caption));

		/// <summary>
		/// Expects exactly one tab control on the form; the text of its selected tab names the
		/// page.
		/// </summary>
		static string Page(Form form) => On(form, () => All(form).OfType<TabControl>().Single().SelectedTab.Text);

		[Fact]
		public void FirstWindowOpensWithItsControls()
		{
			Form wizard = Open();
			try
			{
				List<string> texts = On(wizard, () => All(wizard).Select(c => c.Text).ToList());
				Assert.Equal("Inicial", Page(wizard));
				Assert.Contains("Bienvenido al asistente de instalación de DorraVia", texts);
				Assert.Contains(texts, t => t.StartsWith("Sea bienvenido al asistente de instalación del DorraVia 1."));
				Assert.Contains("El ASP.NET está instalado.", texts);
				Assert.Contains("Usuario", texts);
				Assert.Contains("Nombre o IP del servidor del banco de datos", texts);
				Assert.False(On(wizard, () => ButtonOf(wizard, "Atrás").Enabled));
				Assert.True(On(wizard, () => ButtonOf(wizard, "Continuar").Enabled && ButtonOf(wizard, "Cerrar").Enabled));
			}
			finally
			{
				Close(wizard);
			}
		}

		[Fact]
		public void NextWithTheDatabaseFieldsEmptyShowsTheWizardsMessage()
		{
			Form wizard = Open();
			try
			{
				Button next = ButtonOf(wizard, "Continuar");
				// Clicked on the form's thread through Invoke; from the first page, this moves to
				// the database page.
				wizard.Invoke((Action)next.PerformClick);
				Assert.Equal("Banco de datos", Page(wizard));

				// Continuing with the database fields empty shows this message, and the wizard
				// stays on the database page.
				Assert.Equal("¡Es necesario informar los campos relativos al base de datos!", Answer(wizard, "Continuar"));
				Assert.Equal("Banco de datos", Page(wizard));
			}
			finally
			{
				Close(wizard);
			}
		}
	}
}
